/*
 * Installs its own node-list set into KleptoNodeManager, whose Awake must have run first.
 */
using System.Collections.Generic;
using UnityEngine;

public class KleptoPolyNavInfo : MonoBehaviour
{
    public List<KleptoNodeList> masterNode = new List<KleptoNodeList>();

    public void SetAsMaster()
    {
        KleptoNodeManager.instance.SetMasterNode(masterNode);
    }
}
