// Stands in for the cloud save plug-in (plain stand-in for sign-in): nobody is signed in, so comparing saves only logs it.
using UnityEngine;

public class CloudSaveManager : MonoBehaviour
{
    public static CloudSaveManager instance;

    void Awake()
    {
        instance = this;
    }

    public void CompareStuff()
    {
        Debug.Log("Cloud save: nobody is signed in, nothing to compare");
    }
}
