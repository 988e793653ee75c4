/*
 * Moves an icon along its parent RectTransform to show how far a timed slot has progressed, and
 * refreshes a time label each fixed step. The slot, found by TravelID, and the parent rect used as
 * the track are each looked up once and cached.
 */
using UnityEngine;
using TMPro;

public class CatTraveler : MonoBehaviour {

    [Range(0, 1)]
    public float TravelValue;
    public GameObject Icon;

    [SerializeField]
    private TextMeshProUGUI timeLabel;

    private RectTransform _path;
    private RectTransform path{
        get{
            if(_path == null){
                _path = (RectTransform)transform.parent;
            }
            return _path;
        }
    }

    public int TravelID;
    private CatSlot _slot;
    private CatSlot slot{
        get{
            if(_slot == null){
                _slot = CatSlotsActions.Instance.GetSlot(TravelID);
            }
            return _slot;
        }
    }

    private void FixedUpdate() {
        UpdatePath();
    }

    private void UpdatePath(){

        if(slot.OnTheft()){
            if(!Icon.activeInHierarchy){
                Icon.SetActive(true);
            }
            timeLabel.text = slot.GetTimeLeft();
            // InverseLerp from total to zero turns remaining seconds into progress. With 600 total
            // and 150 left, TravelValue is 0.75, so the icon sits three quarters of the way from
            // xMin to xMax.
            TravelValue = Mathf.InverseLerp(slot.GetTotalSpanSeconds(),
                                                0, (float)slot.GetSpan().TotalSeconds);
            transform.localPosition = new Vector3(Mathf.Lerp(path.rect.xMin, path.rect.xMax, TravelValue),
                                                  transform.localPosition.y, transform.localPosition.z);
            
        } else{
            if(Icon.activeInHierarchy){
                Icon.SetActive(false);
            }
        }
    }
    
}
