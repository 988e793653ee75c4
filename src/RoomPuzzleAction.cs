/*
 * Base action run when a room puzzle is solved; Trigger only activates this object.
 */
using UnityEngine;
using UnityEngine.Events;

public class RoomPuzzleAction : MonoBehaviour
{
    public Animator controller;
    public virtual void Trigger()
    {
        gameObject.SetActive(true);
    }
}
