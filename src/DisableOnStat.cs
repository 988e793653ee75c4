/*
 * When enabled, fires DisableEvent if the selected stat is used up. For CatsLimit that means
 * unlocked cats already reach MaxCats, for example 5 of 5; Items triggers nothing.
 */
using UnityEngine;
using UnityEngine.Events;

public class DisableOnStat : MonoBehaviour {


    public enum eDataStat{
        CatsLimit,Items
    }

    public eDataStat stat;
    public UnityEvent DisableEvent;

    void OnEnable() {
        switch(stat){
            case eDataStat.CatsLimit:
            CatsLimitCheck();
            break;

            case eDataStat.Items:
            break;
        }
    }


    private void CatsLimitCheck() {
            if(CatManager.MaxCats <= CatManager.UnlockedCats.Count){
                DisableEvent.Invoke();
            }
    }


}
