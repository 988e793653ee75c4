/*
 * Unity component whose empty Start and Update give it no behaviour.
 */
using UnityEngine;

public class AnimalEventNode : MonoBehaviour
{
    #region UnityFunctions
    void Start()
    {
        
    }

    void Update()
    {
        
    }
    #endregion
}
