/*
 * On the first tap, fires a trigger on one animator and sets a bool on another, each after its own
 * real-time delay, then removes this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class OnTapTriggerTarget : MonoBehaviour, IPointerClickHandler
{

	public Animator self;
	public Animator target;
	public string selfString;
	public string targetString;

	public float delaySelf;
	public float delayTarget;

	public UnityEngine.Events.UnityEvent TapEventOn;
	public UnityEngine.Events.UnityEvent TapEventOff;
	public UnityEngine.Events.UnityEvent TapEvent;

	/// <summary>
	/// Blocks further taps while the delayed coroutines are still pending.
	/// </summary>
	private bool once = false;

	public void OnPointerClick(PointerEventData eventData)
	{
		if (once)
		{
			return;
		}

		once = true;
		
		StartCoroutine(SetSelfTrigger());
		StartCoroutine(SetTargetTrigger());
		
		
		
		
	}

	IEnumerator SetSelfTrigger()
	{
		// Real-time waits keep running even when Time.timeScale is zero.
		yield return new WaitForSecondsRealtime(delaySelf);
		self.SetTrigger(selfString);
		
		
		//kill after action ended
		if (delaySelf >= delayTarget)
		{
			Destroy(this);
		}

	}
	IEnumerator SetTargetTrigger()
	{
		yield return new WaitForSecondsRealtime(delayTarget);
		target.SetBool(targetString, true);
		//kill after action ended
		if (delayTarget > delaySelf)
		{
			Destroy(this);
		}

	}

}
