/*
 * Publishes itself as a static instance when Start runs, and shows the assigned gem dog window on
 * request.
 */
using Smoother;
using UnityEngine;

public class AnimalEventUI : MonoBehaviour
{
    public GemDogUI GemDogWindow;


    public static AnimalEventUI instance = null;

    void Start()
    {
        instance = this;
    }

    public void EnableGemDogWindow()
    {
        GemDogWindow.gameObject.SetActive(true);
    }
}
