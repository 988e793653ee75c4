/*
 * Hides its object on enable unless the unbiased clock's hour is below 2.
 */
using UnityEngine;

public class ShowAtMidnight : MonoBehaviour
{


	private void OnEnable()
	{
		if (UnbiasedTime.Instance.Now().Hour >= 2)
		{
			gameObject.SetActive(false);
		}
	}

}
