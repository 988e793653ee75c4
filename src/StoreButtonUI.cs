/*
 * Pays out a store purchase in two parts that are handed to ParticleManager.SpawnBunch along with
 * steps particles: AddStepReward grants one unit of the button's currency, and AddFinalReward
 * grants PurchaseValue minus steps.
 */
using UnityEngine;

public class StoreButtonUI : MonoBehaviour
{
    public eCurrencyType type;
    public int PurchaseValue = 10;
    private int steps = 5;

    public void CalLReward()
    {
        // The currency enum value serves both as the sprite index and as the particle target.
        ParticleManager.instance.SpawnBunch(steps, transform.position, ParticleManager.instance.ParticleSprites[(int)type], (ParticleManager.eParticleTarget)type, 0.1f, AddFinalReward, AddStepReward);
    }

    public void AddStepReward()
    {
        switch (type)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
                break;
            default:
                break;
        }
    }

    public void AddFinalReward()
    {
        // With the default value of 10 and 5 steps this grants 5; a PurchaseValue of 5 or less
        // adds nothing here.
        if (PurchaseValue - steps <= 0)
            return;
        switch (type)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(PurchaseValue - steps);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(PurchaseValue - steps);
                break;
            default:
                break;
        }
    }
}
