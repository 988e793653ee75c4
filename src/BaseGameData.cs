/// <summary>
/// Base of the game's saved data entries; subclasses read and write their own unlock flag.
/// </summary>
[System.Serializable]
public class BaseGameData
{
    public virtual bool IsUnlocked()
    {
        return false;
    }

    public virtual void Unlock()
    {
    }
}
