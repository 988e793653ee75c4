/*
 * Shows a hand and forwards a left or right punch to the enemy, playing a hit sound and returning
 * true only when the enemy reports the punch landed. Each punch shows its hand for 0.15 seconds,
 * and FixedUpdate hides both hands once that time has passed.
 */
using UnityEngine;

public class Minigame_QuackBoxPlayer : MonoBehaviour
{
    public Animator GameAnimator;
    public Minigame_QuackBoxEnemy Enemy;

    public GameObject LeftHand, RightHand;

    float hideHandsTime;

    public bool TriggerRightHit()
    {
        RightHand.SetActive(true);
        // A second punch inside the window resets this shared deadline, so both hands stay up
        // until 0.15 seconds after the latest punch.
        hideHandsTime = Time.time + 0.15f;
        if (Enemy.TryToHit(Minigame_QuackBoxEnemy.eMiniGameDirection.Right))
        {
            SoundManager.instance.PlaySound(eSoundClips.TAP_POOP_RR1_POST);
            return true;
        }
        return false;
    }

    public bool TriggerLeftHit()
    {
        LeftHand.SetActive(true);
        hideHandsTime = Time.time + 0.15f;
        if (Enemy.TryToHit(Minigame_QuackBoxEnemy.eMiniGameDirection.Left))
        {
            SoundManager.instance.PlaySound(eSoundClips.TAP_POOP_RR1_POST);
            return true;
        }
        return false;
    }

    void FixedUpdate()
    {
        if (LeftHand.activeInHierarchy || RightHand.activeInHierarchy)
        {
            if (hideHandsTime < Time.time)
            {
                LeftHand.SetActive(false);
                RightHand.SetActive(false);
            }
        }
    }
}
