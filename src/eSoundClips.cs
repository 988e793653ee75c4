/// <summary>
/// Every sound effect the game plays. The name is also the clip's file name under
/// Resources/Sounds (see SoundManager.GetSoundClip).
/// </summary>
public enum eSoundClips
{
    Pop_Open,
    Coin_1,
    Coin_2,
    Coin_3,
    Coin_get,
    Bell,
    Share,
    Meow_1,
    Meow_2,
    Meow_4,
    Cat_Tap1,
    Cat_Tap2,
    Chomp,
    Enter_Store,
    GemDog_Close,
    ITEM_APPEAR,
    ITEM_APPEAR2,
    ITEM_POOF,
    Potal_Open,
    Portal_Close,
    BFD_LOOP,
    BFD_LOOP_END,
    P_ALCHADEMY_PUZZLE,
    P_CATBERRIES_Shark,
    P_CRYSTAL_PUZZLE_BG,
    P_CRYSTAL_PUZZLE_SFXA,
    P_PUZZLE_FAIL,
    P_PUZZLE_SOLVE,
    TAP_DUST_RR1_POST,
    TAP_METAL_SOFT_RR2_POST,
    TAP_POOP_RR1_POST,
    TAP_SOFT_RR3_POST,
    TAP_SQUISHY_RR1_POST
}
