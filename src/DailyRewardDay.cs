/*
 * Colours one reward-day tile by whether it is used: entry 0 of the chosen palette goes to the top
 * and front strips, and entry 1 goes to the bottom back strip.
 */
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardDay : MonoBehaviour
{
	public UnityEngine.UI.Image backTop;
	public UnityEngine.UI.Image backBottom;
	public UnityEngine.UI.Image frontBottom;
	public UnityEngine.UI.Image mainSprite;

	/// <summary>
	/// greenColors and purpleColors each need at least two entries, or SetUsed throws.
	/// </summary>
	public Color[] greenColors;
	public Color[] purpleColors;

	public void SetUsed(bool value, Sprite spriteToDraw)
	{

		if (!value)
		{
			backTop.color = purpleColors[0];
			backBottom.color = purpleColors[1];
			frontBottom.color = purpleColors[0];
			mainSprite.sprite = spriteToDraw;
		}
		else
		{
			backTop.color = greenColors[0];
			backBottom.color = greenColors[1];
			frontBottom.color = greenColors[0];
			mainSprite.sprite = spriteToDraw;
		}
	}
}
