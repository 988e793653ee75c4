// Stands in for the ads plug-in (plain stand-in for ads): no video is ever ready.
using UnityEngine;

public class HyperAds : MonoBehaviour
{
    public static HyperAds instance;

    void Awake()
    {
        instance = this;
    }

    public bool IsRewardedVideoReady()
    {
        return false;
    }
}
