/*
 * Hides its object on enable unless running on iOS with the third tutorial finished.
 */
using UnityEngine;

public class ARButton : MonoBehaviour
{
    private void OnEnable()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer && TutorialStep.IsThirdTutorialFinsihed)
        {
            
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
