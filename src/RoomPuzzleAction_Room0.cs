/*
 * Runs a scripted sequence when the first room's puzzle is solved. Trigger mutes music, hides the
 * canvas and starts AlienAttackRoutine. That routine fades BlackScreen four times, using curves[k]
 * with colorPairs[k], and shows GreenScreen and the controller between fades. When it ends it
 * restores the canvas and music. It shows the secret popup only if PlayerPrefs "RoomSecret_0" is
 * not yet 1, so both arrays need at least four entries.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ColorPair
{
    public Color MainColor;
    public Color TargetColor;
}
public class RoomPuzzleAction_Room0 : RoomPuzzleAction
{
    public SpriteRenderer BlackScreen;
    public SpriteRenderer GreenScreen;
    public AnimationCurve[] curves;
    public ColorPair[] colorPairs;
    public override void Trigger()
    {
        base.Trigger();
        SoundManager.instance.MuteBGMusic();
        CanvasManager.instance.gameObject.SetActive(false);
        StartCoroutine(AlienAttackRoutine());
    }

    IEnumerator AlienAttackRoutine()
    {
        SoundManager.instance.PlaySound(eSoundClips.P_CRYSTAL_PUZZLE_SFXA);
        BlackScreen.gameObject.SetActive(true);
        RoomPuzzleUI.SceneCatsEnabled(false);
        yield return CurvedFade(curves[0], BlackScreen, colorPairs[0]);
        GreenScreen.gameObject.SetActive(true);
        CanvasManager.instance.focus.CallTarget(controller.transform, null);
        yield return new WaitForSeconds(2f);
        SoundManager.instance.PlaySound(eSoundClips.P_CRYSTAL_PUZZLE_BG);
        controller.gameObject.SetActive(true);
        yield return CurvedFade(curves[1], BlackScreen, colorPairs[1]);
        BlackScreen.gameObject.SetActive(false);
        yield return new WaitForSeconds(5f);
        BlackScreen.gameObject.SetActive(true);
        yield return CurvedFade(curves[2], BlackScreen, colorPairs[2]);
        controller.gameObject.SetActive(false);
        GreenScreen.gameObject.SetActive(false);
        yield return new WaitForSeconds(1f);
        RoomPuzzleUI.SceneCatsEnabled(true);
        yield return CurvedFade(curves[3], BlackScreen, colorPairs[3]);
        CanvasManager.instance.gameObject.SetActive(true);
        SoundManager.instance.UnMuteBGMusic();
        // The flag is set after the check, so the popup appears only on the first completion.
        if (PlayerPrefs.GetInt("RoomSecret_0") != 1)
        {
            PopUpManager.instance.roomUI.gameObject.SetActive(true);
            PopUpManager.instance.roomUI.SecretBFD(0);
        }
        PlayerPrefs.SetInt("RoomSecret_0", 1);

    }
    IEnumerator CurvedFade(AnimationCurve Curve, SpriteRenderer Renderer, ColorPair ColorPairData)
    {
        float t = 0;
        // The fade lasts until the last key's time. t grows by fixedDeltaTime once per rendered
        // frame, so its length is counted in frames, not seconds: a last key at 1.0 with
        // fixedDeltaTime 0.02 takes 50 frames.
        while(t < Curve.keys[Curve.keys.Length - 1].time)
        {
            Renderer.color = Color.Lerp(ColorPairData.MainColor, ColorPairData.TargetColor, Curve.Evaluate(t));
            t += Time.fixedDeltaTime;
            yield return null;
        }
        // Snaps to the exact target, because the loop can stop before the curve reaches 1.
        Renderer.color = ColorPairData.TargetColor;
    }
}
