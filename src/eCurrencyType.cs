/// <summary>
/// The value also indexes ParticleManager.ParticleSprites and casts to ParticleManager.eParticleTarget
/// (coin 0, gem 1), so keep the order.
/// </summary>
public enum eCurrencyType
{
    coin,
    gem,
    fiat,
    free
}
