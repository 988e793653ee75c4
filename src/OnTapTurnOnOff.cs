/*
 * Plays the OnTap and OnTap1 animator states in turn on each accepted tap. A tap is ignored if it
 * comes within waitBetweenTaps seconds of the last one. Each accepted tap raises TapEvent plus
 * either TapEventOn or TapEventOff.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class OnTapTurnOnOff : MonoBehaviour, IPointerClickHandler
{

	public float waitBetweenTaps = 2;

	public Animator animController;

	public float totalSteps = 1;

	public UnityEngine.Events.UnityEvent TapEventOn;
	public UnityEngine.Events.UnityEvent TapEventOff;
	public UnityEngine.Events.UnityEvent TapEvent;

	public bool OnceTapper = false;

	public bool stopOnOneCycle;

	private int step = 0;
	/// <summary>
	/// Holds the earliest time the next tap is accepted; starting at -50 lets the first tap
	/// through.
	/// </summary>
	private float lastTap = -50;
	
	
	public void OnPointerClick(PointerEventData eventData)
	{

		Debug.Log("OnPointerClick, step: " + step);
		
		
		if (Time.time > lastTap)
		{
			Debug.Log("OnPointerClick: 1");
			// With totalSteps at 1, the first tap sets step to 1, so every later tap returns here
			// when stopOnOneCycle is set.
			if(step >= totalSteps && stopOnOneCycle)
			{
				return;
			}
			
			Debug.Log("OnPointerClick: 2");
			if (TapEvent != null)
			{
				TapEvent.Invoke();
			}

			Debug.Log("OnPointerClick: 3");
			lastTap = Time.time + waitBetweenTaps;
			if (animController == null)
			{
				animController = gameObject.GetComponent<Animator>();
			}
			
			Debug.Log("OnPointerClick: 4");
			
			string onTapString = (step == 0 ? "OnTap" : "OnTap1");
			
			Debug.Log("onTapString: " + onTapString);
			animController.Play(onTapString);
			// step only flips between 0 and 1. With totalSteps at 1, step % 1 is always 0, so
			// TapEventOff fires every time. With totalSteps at 2, step 1 fires TapEventOn and step
			// 0 fires TapEventOff.
			step = step == 0 ? 1 : 0;

			Debug.Log("OnPointerClick: 5");
			if (step%totalSteps != 0)
			{
				if (TapEventOn != null)
				{
					TapEventOn.Invoke();
				}

				Debug.Log("OnPointerClick: 5.1");
			}
			else
			{
				if (TapEventOff != null)
				{
					TapEventOff.Invoke();
				}
				Debug.Log("OnPointerClick: 5.2");
			}

			if (OnceTapper)
			{
				Destroy(this);
			}
			
			Debug.Log("OnPointerClick: 6");
		}
	}
}
