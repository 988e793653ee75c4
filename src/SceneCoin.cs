/*
 * Makes a tappable scene object that, when clicked, hides itself, spawns a particle aimed at the
 * coins target, plays a random clip from RandomClips and raises poopTapped with its position.
 * GiveReward is handed to the particle spawn as a callback; it adds Value coins, returns this
 * object to SceneCoinController and plays the coin sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SceneCoin : MonoBehaviour, IPointerClickHandler
{

    public SpriteRenderer Renderer;
    public eSoundClips[] RandomClips;
    public int Value = 1;

    public delegate void PoopedEvent(Vector3 poopPosition);
    public event PoopedEvent poopTapped;
 
    public void OnPointerClick(PointerEventData eventData)
    {
        OnTap();
    }

    private void OnEnable()
    {
        // Range with ints excludes 101, so 50 of the 101 values pass, just under half; negating
        // the current x scale flips relative to the last state.
        if (UnityEngine.Random.Range(0, 101) < 50)
        {
            transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
        }
    }

    public void OnTap()
    {
        // Deactivating first stops further clicks reaching this object while the reward is
        // pending.
        gameObject.SetActive(false);
        ParticleManager.instance.SpawnParticle(transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, GiveReward);
        // RandomClips must hold at least one clip; the int Range excludes Length, so every index
        // is valid.
        SoundManager.instance.PlaySound(RandomClips[UnityEngine.Random.Range(0, RandomClips.Length)]);
        if (poopTapped != null)
        {
            poopTapped(transform.position);
        }
    }

    private void GiveReward()
    {
        Inventory.AddCoins(Value);
        SceneCoinController.instance.ReturnCoin(this);
        SoundManager.instance.PlaySound(eSoundClips.Coin_get); 
    }
}
