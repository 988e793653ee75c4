/*
 * Shows one-time in-app gem deals and hides each deal once it is bought. OnEnable and each unlock
 * redraw the cards from saved flags. A purchase attaches success and failure handlers to the store
 * manager before buying. On success, the product's store index selects a gem amount, particles are
 * spawned with a callback that grants the gems, and the matching card is saved as bought.
 */
using System.Collections.Generic;
using HyperStore;
using UnityEngine;
using UnityEngine.Purchasing;

public class GemDogSpecialDeals : MonoBehaviour
{
    public StoreProduct[] DogDeals;

    /// <summary>
    /// Maps a store index to a card index, so store index 9 unlocks card 1.
    /// </summary>
    Dictionary<int, int> FixedIndexes = new Dictionary<int, int>() { { 8, 0 }, { 9, 1 }, { 10, 2 } };

    private eSoundClips[] allCoins = new eSoundClips[] { eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get };

    void OnEnable()
    {
        DrawCards();
    }

    public void UnlockCard(int ID)
    {
        // Stores 1 under the deal key for this card ID; DrawCards reads it back to hide the card.
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.GemDogDeals_, ID, 1);
        DrawCards();
    }

    void DrawCards()
    {
        for (int i = 0; i < DogDeals.Length; i++)
        {
            // A card stays visible only while its flag is 0, so after UnlockCard(2), DogDeals[2]
            // is hidden.
            DogDeals[i].gameObject.SetActive(HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.GemDogDeals_, i) == 0);
        }
    }

    /// <summary>
    /// Handlers are added per attempt, at most once, and removed on success or failure, so each
    /// purchase fires its reward once.
    /// </summary>
    public void TryPurchaseDeal(StoreProduct IapButton)
    {
        HyperStoreManager.successCall -= SpecialDealSuccess;
        HyperStoreManager.failCall -= SpecialDealFailed;
        HyperStoreManager.successCall += SpecialDealSuccess;
        HyperStoreManager.failCall += SpecialDealFailed;
        IapButton.BuyProductID();
        SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
    }

    void SpecialDealSuccess(Product product)
    {
        HyperStoreManager.successCall -= SpecialDealSuccess;
        HyperStoreManager.failCall -= SpecialDealFailed;

        int Index = HyperStoreManager.GetIndexWithID(product);

        switch (Index)
        {
            case 8:
                // Indexes 8, 9 and 10 grant 90, 185 and 360 gems through the particle callback,
                // not directly here.
                ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, 0.1f, () => TriggerGemsReward(90), () => PlayCoinSound(), () => PlayCoinSound());
                break;
            case 9:
                ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, 0.1f, () => TriggerGemsReward(185), () => PlayCoinSound(), () => PlayCoinSound());
                break;
            case 10:
                ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, 0.1f, () => TriggerGemsReward(360), () => PlayCoinSound(), () => PlayCoinSound());

                break;
        }
        // The card is saved as bought right away, before any particle callback runs.
        UnlockCard(FixedIndexes[Index]);
    }

    void TriggerGemsReward(int value)
    {
        Inventory.AddGem(value);
        PlayCoinSound();
    }

    void TriggerCoinsReward(int value)
    {
        Inventory.AddCoins(value);
        PlayCoinSound();

    }

    void PlayCoinSound()
    {
        // Random.Range with int arguments excludes the maximum, so each of the four clips can be
        // picked.
        SoundManager.instance.PlaySound(allCoins[Random.Range(0, allCoins.Length)]);
    }
   


    /// <summary>
    /// Only detaches the handlers, leaving the cards and inventory unchanged.
    /// </summary>
    void SpecialDealFailed(Product product)
    {
        HyperStoreManager.successCall -= SpecialDealSuccess;
        HyperStoreManager.failCall -= SpecialDealFailed;


    }
}
