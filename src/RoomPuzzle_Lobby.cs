/*
 * An ingredient sequence. EnterInput sends a sprite particle from the chosen ingredient to the
 * pot. When it lands, AddIngredient shows that sprite on the next pearl, records the code and
 * bumps the pot. After six ingredients CheckCode runs the same fail and solve flow as the other
 * code puzzles: sounds, shake, red or correct pearls, disabled buttons, then reset or the room's
 * action.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class RoomPuzzle_Lobby : RoomPuzzle
{
	//initial setting
	public ScaleTweener potTween;
	public Button[] buttons;
	[SerializeField] private Transform[] Ingredients;
	[SerializeField] private Transform Pot;
	public Image[] Pearls;
	public Color ResetColor;
	public Color CorrectColors;
	public Color IdleColor;
	public Sprite[] Sprites;
	bool Locked = false;
	/// <summary>
	/// Codes index Ingredients and Sprites, so both need at least seven entries.
	/// </summary>
	int[] combination = { 2, 0, 6, 1, 4, 0 };
	public List<int> CurrentInput = new List<int>();
	/// <summary>
	/// Holds the code between EnterInput and the particle's landing callback.
	/// </summary>
	private int lastIngredientID = -1;

	//method
	public override void Purge()
	{
		base.Purge();
	}

	public override void Open(RoomPuzzleUI puzzleUI)
	{
		ResetCode();
		base.Open(puzzleUI);
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].interactable = true;
		}
		Locked = false;
	}

	public void EnterInput(int Code)
	{
		if (Locked == true) return;
		lastIngredientID = Code;
		// Locking until the particle lands keeps only one ingredient in flight, so
		// lastIngredientID cannot be overwritten.
		Locked = true;

		ParticleManager.instance.SpawnParticle(Ingredients[Code].position, Sprites[Code], Pot, AddIngredient);
	}
	void AddIngredient()
	{
		Locked = false;
		// Unlocking happens here, on landing, not when the ingredient is picked.
		Pearls[CurrentInput.Count].gameObject.SetActive(true);
		// Pearls show the ingredient sprite instead of a colour; failure still tints them red.
		Pearls[CurrentInput.Count].sprite = Sprites[lastIngredientID];
		CurrentInput.Add(lastIngredientID);

		if (CurrentInput.Count == combination.Length)
		{
			CheckCode();
		}
		// The tween plays even on the sixth input, while the result animation starts.
		potTween.PlayTween();
	}

	void CheckCode()
	{
		for (int i = 0; i < combination.Length; i++)
		{
			if (combination[i] != CurrentInput[i])
			{
				SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_FAIL);
				StartCoroutine(WrongAnimation());
				FindObjectOfType<RoomPuzzleUI>().ShakeItOff();
				return;
			}
		}

		SoundManager.instance.PlaySound(eSoundClips.P_PUZZLE_SOLVE);
		StartCoroutine(SecredGuessedAnimiation());
	}

	IEnumerator WrongAnimation()
	{
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].interactable = false;
		}

		Locked = true;
		yield return new WaitForSeconds(0.5f);

		for (int i = 0; i < Pearls.Length; i++)
		{
			Pearls[i].color = Color.red;
		}
		yield return new WaitForSeconds(0.5f);

		Locked = false;
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].interactable = true;
		}
		ResetCode();
	}

	IEnumerator SecredGuessedAnimiation()
	{
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].interactable = false;
		}
		Locked = true;
		yield return new WaitForSeconds(0.5f);

		for (int i = 0; i < Pearls.Length; i++)
		{
			Pearls[i].color = CorrectColors;
		}
		yield return new WaitForSeconds(1f);

		Locked = false;
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].interactable = true;
		}

		TriggerSecret();
	}

	public void ResetCode()
	{
		CurrentInput.Clear();
		for (int i = 0; i < Pearls.Length; i++)
		{
			Pearls[i].color = ResetColor;
			Pearls[i].gameObject.SetActive(false);
		}
	}
	public void TriggerSecret()
	{
		Analytics.CustomEvent("Puzzle:_Lobby");
		PuzzleUI.gameObject.SetActive(false);
		RoomController.CurrentRoom.RoomPuzzleObject.Trigger();
		ResetCode();
	}
}
