/*
 * Animates the fishing cat: PlayPullAnimation shows the pull sprite, tilts the rod and hides line
 * and bobber, and FixedUpdate restores the idle pose once PullDelay of 0.6 s has passed. The
 * line's two points are moved each physics step from rod tip to bobber.
 */
using UnityEngine;

public class Minigame_FishBurgerPlayer : MonoBehaviour
{
    public delegate void ScoredEvent(MiniGameReward reward);

    public event ScoredEvent coinReward;
    public event ScoredEvent fishReward;

    public LineRenderer StringRod;

    public Transform Bobber;
    public Transform EndStick;

    float PullTime = 0;
    float PullDelay = .6f;
    float PullRodRotation;
    public bool Pulling;

    public Sprite IdleSprite;
    public Sprite PullSprite;

    public SpriteRenderer CatRenderer;
    public Transform Rod;

    void FixedUpdate()
    {
        // Each new pull pushes PullTime later, so tapping again restarts the 0.6 s.
        if(Pulling && PullTime < Time.time)
        {
            CatRenderer.sprite = IdleSprite;
            Pulling = false;

            Rod.transform.rotation = Quaternion.identity;
            StringRod.enabled = true;
            Bobber.gameObject.SetActive(true);
        }

        StringRod.SetPosition(0, EndStick.position);
        StringRod.SetPosition(1, Bobber.position);
    }

    public void PlayPullAnimation()
    {
        CatRenderer.sprite = PullSprite;
        PullTime = Time.time + PullDelay;
        Pulling = true;
        Rod.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 18.288f);
        StringRod.enabled = false;
        Bobber.gameObject.SetActive(false);
    }
}
