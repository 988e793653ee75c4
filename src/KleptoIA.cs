using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A cat's walking: it walks between the nodes of its place (a node list of the room's
/// KleptoNodeManager), and at each node it plays its standing pose for a while before the Kitty
/// picks the next move. The pose a place starts with is saved per room and place as
/// "ActualAction_" + room + "-" + place until the node actions are reset.
/// </summary>
public class KleptoIA : MonoBehaviour
{
    /// <summary>
    /// Poses a place may start with.
    /// </summary>
    static readonly KActions[] placeActions = { KActions.stand, KActions.sleep, KActions.happy };

    public KActions standingAction;
    /// <summary>
    /// The place: which node list of the room this cat walks.
    /// </summary>
    public int nodeListItt;

    public Animator animator;
    public float Speed = 1f;
    /// <summary>
    /// How long a pose played without hold lasts before the next move.
    /// </summary>
    public float ActionTime = 4f;

    private List<KleptoNode> nodes;
    private int currentNode;
    private bool moving;
    private Coroutine actionRoutine;

    string PlaceKey
    {
        get { return "ActualAction_" + RoomController.CurrentRoomID + "-" + nodeListItt; }
    }

    /// <summary>
    /// Puts the cat on the first node of its place.
    /// </summary>
    public void Initialize()
    {
        nodes = KleptoNodeManager.instance.GetNodeList(nodeListItt);
        currentNode = 0;
        moving = false;
        if (nodes.Count > 0)
            transform.position = nodes[0].transform.position;
    }

    /// <summary>
    /// Starts the place's saved pose, picking and saving one when none is saved.
    /// </summary>
    public void ResetActions()
    {
        if (!PlayerPrefs.HasKey(PlaceKey))
            PlayerPrefs.SetInt(PlaceKey, (int)placeActions[Random.Range(0, placeActions.Length)]);
        standingAction = (KActions)PlayerPrefs.GetInt(PlaceKey);
        PlayAction(standingAction, false);
    }

    /// <summary>
    /// Walks to another node of the place, picked at random.
    /// </summary>
    public void MoveRandom()
    {
        StopMovement();
        if (nodes == null || nodes.Count < 2)
        {
            PlayAction(standingAction, false);
            return;
        }
        int next = Random.Range(0, nodes.Count - 1);
        currentNode = next >= currentNode ? next + 1 : next;
        moving = true;
        SetAnimation(KActions.walk);
    }

    public void StopMovement()
    {
        moving = false;
        if (actionRoutine != null)
            StopCoroutine(actionRoutine);
        actionRoutine = null;
    }

    /// <summary>
    /// Plays a pose. With hold the cat keeps it until told otherwise; without, the Kitty moves on
    /// after ActionTime.
    /// </summary>
    public void PlayAction(KActions action, bool hold)
    {
        StopMovement();
        SetAnimation(action);
        if (!hold && isActiveAndEnabled)
            actionRoutine = StartCoroutine(NextAfterAction());
    }

    void SetAnimation(KActions action)
    {
        if (animator != null)
            animator.SetTrigger(action.ToString());
    }

    IEnumerator NextAfterAction()
    {
        yield return new WaitForSeconds(ActionTime);
        actionRoutine = null;
        GetComponent<Kitty>().NextAction();
    }

    void Update()
    {
        if (!moving)
            return;
        Vector3 target = nodes[currentNode].transform.position;
        transform.position = Vector3.MoveTowards(transform.position, target, Speed * Time.deltaTime);
        if (transform.position == target)
            PlayAction(standingAction, false);
    }
}
