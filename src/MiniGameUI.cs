/*
 * Drives the mini game overlay: an instruction image and localized label per game index, a row of
 * score nodes filled as points come in, a goal node that flashes when a coin is earned, and a cat
 * face shown when a UI slot reports ready. While enabled it hides the currency button and listens
 * for slot events; disabling undoes both and resets MiniGame.Score to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class MiniGameUI : MonoBehaviour
{
    public MiniGameNode[] ScoreNodes;
    public Image ScoreGoalNode;
    public Sprite[] instructionSprites;

    public Sprite[] scoreItem;

    int TotalEnabledNodes = 0;

    public Image instructionsIMG;

    public TextMeshProUGUI label;

    public Color CleanColor;
    public Color FilledColor;

    public CatFaceUI catFace;

    public AnimatedButton currency;

    public void SetInstructions(int value)
    {
        // Out-of-range indices fall back to sprite 0, but the label key still uses the raw value:
        // with 5 sprites, value 7 shows sprite 0 and looks up "MiniGame_7".
        if (value < instructionSprites.Length)
        {
            instructionsIMG.sprite = instructionSprites[value];
            SetScoreNodeImg(value);
        }
        else
        {
            instructionsIMG.sprite = instructionSprites[0];
            SetScoreNodeImg(0);
        }

        label.UpdateText(LanguageWizard.GetGameText("MiniGame_" + value));
    }

    public void OnEnable()
    {
        catFace.gameObject.SetActive(false);

        currency.enabled = false;

        UISlot.OnSlotReady += ShowKitty;
    }
    public void OnDisable()
    {
        UISlot.OnSlotReady -= ShowKitty;

        MiniGame.Score = 0;
        currency.enabled = true;
    }

    void ShowKitty(UISlot slot)
    {
        // Deactivating before reactivating makes Unity run the face's OnDisable and OnEnable
        // again, so it restarts even when already visible.
        catFace.gameObject.SetActive(false);
        catFace.gameObject.SetActive(true);
        catFace.DrawFaceAndMeow(slot.LinkedCatSlot.GetCatSkinID());
    }

    void SetScoreNodeImg(int value)
    {

    }

    public void EnableScoreNodes(int NodesToEnable)
    {
        for(int i = 0; i < ScoreNodes.Length; ++i)
        {
            if(i < NodesToEnable)
            {
                ScoreNodes[i].Show();

                ScoreNodes[i].Clean(CleanColor);
            }
            else
            {
                ScoreNodes[i].Hide();
            }
        }

        // Remembered so ClearNodes only touches the nodes that are shown.
        TotalEnabledNodes = NodesToEnable;
    }

    public void ClearNodes()
    {
        for (int i = 0; i < TotalEnabledNodes; ++i)
        {
            // Nodes below the current score keep their fill; with Score 2 and 5 enabled nodes,
            // only nodes 2, 3 and 4 are cleaned.
            if (MiniGame.Score <= i)
            {
                ScoreNodes[i].Clean(CleanColor);
            }
        }
    }

    public void DrawNode(Sprite sprite, int Index)
    {
        // Indices past the array are ignored instead of throwing.
        if(Index < ScoreNodes.Length)
        {
            ScoreNodes[Index].Fill(sprite, FilledColor);
        }
    }

    public Vector3 GetLastNodePosition()
    {
        return ScoreGoalNode.transform.position;
    }

    public void GotCoin()
    {
        StartCoroutine(GiveCoinAnimation());
    }

    IEnumerator GiveCoinAnimation()
    {
        ScoreGoalNode.color = FilledColor;

        // The goal node stays filled for 0.15 s before it and the score nodes are cleared.
        yield return new WaitForSeconds(0.15f);

        ScoreGoalNode.color = CleanColor;

        ClearNodes();
    }
}
