/*
 * Holds one scene-wide set of node lists, reached through the static instance set in Awake, and
 * looks up lists and node positions in it. SetMasterNode replaces the whole set.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ActionPos
{
    public KActions action;
    public int itemIDForAction = -1;
}

[System.Serializable]
public class KleptoNodeList
{
    public List<KleptoNode> knode = new List<KleptoNode>();
}

public class KleptoNodeManager : MonoBehaviour
{
    public static KleptoNodeManager instance;
    public List<KleptoNodeList> masterNode = new List<KleptoNodeList>();

    private void Awake()
    {
        instance = this;
    }

    public List<KleptoNode> GetNodeList(int value)
    {
        // Wraps with modulo: 5 with three lists gives list 2; an empty masterNode throws.
        return masterNode[value%masterNode.Count].knode;
    }

    public int GetNodeListIttWithNode(KleptoNode node)
    {
        for (int i = 0; i < masterNode.Count; i++)
        {
            if (masterNode[i].knode.Contains(node))
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Position inside the first list containing the node, or -1 when none does.
    /// </summary>
    public int GetNodeIttInsideList(KleptoNode node)
    {
        for (int i = 0; i < masterNode.Count; i++)
        {
            if (masterNode[i].knode.Contains(node))
            {
                return masterNode[i].knode.IndexOf(node);
            }
        }
        return -1;
    }

    public void SetMasterNode(List<KleptoNodeList> mNode)
    {
        masterNode = mNode;
    }
}
