/*
 * Shows one set of objects before a tap and another after it. The tap is remembered in PlayerPrefs
 * under playerPrefForTap, so the state survives restarts.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class PersistentButton : MonoBehaviour, IPointerClickHandler
{
	public GameObject[] toShowBeforeTap;
	public GameObject[] toShowAfterTap;
	public string playerPrefForTap = "Room##_Item##";

	void OnEnable()
	{
		// A missing key reads as 0, so the before-tap objects show.
		ShowItems(PlayerPrefs.GetInt(playerPrefForTap) == 1 );
	}

	void ShowItems(bool hasBeentapped)
	{
		for (int i = 0; i < toShowAfterTap.Length; i++)
		{
			toShowAfterTap[i].SetActive(hasBeentapped);
		}
		for (int i = 0; i < toShowBeforeTap.Length; i++)
		{
			toShowBeforeTap[i].SetActive(!hasBeentapped);
		}
		
	}
	
	public void OnPointerClick(PointerEventData eventData)
	{
		PlayerPrefs.SetInt(playerPrefForTap, 1);
		
		ShowItems(true);
		
	}

	

}
