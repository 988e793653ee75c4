using UnityEngine;

/// <summary>
/// Base of the mini-games. Points fill the score slots of the mini-game UI; filling all ScoreGoal
/// slots wins a coin, and so does a coin picked up in the game. The coins won are paid when the
/// game closes.
/// </summary>
public class MiniGame : MonoBehaviour
{
    /// <summary>
    /// Points towards the next coin, shared with MiniGameUI, which resets it when it hides.
    /// </summary>
    public static int Score;

    public MiniGameController.eMiniGameType type;

    [HideInInspector]
    public MiniGameController controller;

    /// <summary>
    /// Score slots to fill for a coin; at most the number of the UI's score slots.
    /// </summary>
    public int ScoreGoal = 5;

    int coinsWon;

    public virtual void InitGame(MiniGameController Controller)
    {
        controller = Controller;
        Score = 0;
        coinsWon = 0;
        gameObject.SetActive(true);
        controller.miniGameUI.EnableScoreNodes(ScoreGoal);
    }

    public virtual void CloseGame()
    {
        if (coinsWon > 0) Inventory.AddCoins(coinsWon);
        coinsWon = 0;
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Each point fills the next score slot, with a particle flying to it from position. Without
    /// a controller (the bubbles in a room) only the score counts.
    /// </summary>
    public void AddToScore(int value, Vector3 position, Sprite sprite)
    {
        int oldScore = Score;
        Score += value;
        if (controller == null) return;

        MiniGameUI ui = controller.miniGameUI;
        for (int i = oldScore; i < Score; i++)
        {
            ui.DrawNode(sprite, i);
            if (sprite != null && i < ui.ScoreNodes.Length)
                ParticleManager.instance.SpawnParticle(position, sprite, ui.ScoreNodes[i].transform, null);
        }

        if (Score >= ScoreGoal)
        {
            Score = 0;
            AddCoin(ui.GetLastNodePosition());
        }
    }

    /// <summary>
    /// One coin won: it flies to the goal slot, which flashes and clears the slots above the score.
    /// </summary>
    public void AddCoin(Vector3 position)
    {
        coinsWon++;
        MiniGameUI ui = controller.miniGameUI;
        ParticleManager.instance.SpawnParticle(position, ParticleManager.instance.ParticleSprites[0], ui.ScoreGoalNode.transform, () =>
        {
            ui.GotCoin();
            SoundManager.instance.PlaySound(eSoundClips.Coin_get);
        });
    }
}
