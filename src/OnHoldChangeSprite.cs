/*
 * Swaps a sprite between idle and hold images and resets it to idle whenever enabled.
 */
using UnityEngine;

public class OnHoldChangeSprite : MonoBehaviour
{
	public SpriteRenderer spRenderer;
	public Sprite idle;
	public Sprite hold;
	
	void OnEnable()
	{
		spRenderer.sprite = idle;
	}

	public void isHolding(bool value){
		spRenderer.sprite = value? hold : idle;
	}
}
