/*
 * Hooks InputManager's tapLeft and tapRight, which split taps by the screen half they started on,
 * to hit checks on the player for that side, and removes both in CloseGame. Each successful hit
 * calls AddToScore twice with one point each, adding two points.
 */
using UnityEngine;

public class Minigame_QuackBox : MiniGame
{
    public Minigame_QuackBoxPlayer Player;
    public Sprite ParticleSprite;

    public override void InitGame(MiniGameController Controller)
    {
        base.InitGame(Controller);

        controller.inputManager.tapLeft += LeftInput;
        controller.inputManager.tapRight += RightInput;
    }

    public override void CloseGame()
    {
        base.CloseGame();

        controller.inputManager.tapLeft -= LeftInput;
        controller.inputManager.tapRight -= RightInput;
    }

    void RightInput()
    {
        if (Player.TriggerRightHit())
        {
            AddToScore(1, Player.transform.position, ParticleSprite);
            AddToScore(1, Player.transform.position, ParticleSprite);
        }
    }

    void LeftInput()
    {
        if (Player.TriggerLeftHit())
        {
            AddToScore(1, Player.transform.position, ParticleSprite);
            AddToScore(1, Player.transform.position, ParticleSprite);
        }
    }
}
