/*
 * Dresses a cat figure from a CatData. SetRenderers collects the sprite renderers and
 * sprite-deformer animations under this object, including inactive ones, and drops some of them by
 * name. FillData then tints the mouth and eye renderers and swaps other sprites by looking up each
 * part's lowercased name in the data's texture dictionary. FillData sets SkinID before it calls
 * DressUp, which reads the worn item for each boutique slot under that ID. SetRenderers must run
 * before FillData, because FillData only touches the lists that SetRenderers filled.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class BFDKitty: MonoBehaviour{
	/// <summary>
	/// Copied from CatData.UniqueID in FillData, and used by DressUp as the key for every slot
	/// lookup; changing it alone does not change the clothes until DressUp runs again.
	/// </summary>
	public int SkinID;
    public TextMeshProUGUI NameLabel;
	public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();
	public List<Medvedya.SpriteDeformerTools.SpriteDeformerAnimation> catDeformers = new List<Medvedya.SpriteDeformerTools.SpriteDeformerAnimation>();
	
	/// <summary>
	/// Wearable slot lists assigned in the inspector, not filled by SetRenderers; SetClothes gives
	/// every entry of a list the same sprite and color.
	/// </summary>
	public List<SpriteRenderer> bHatFront;
	public List<SpriteRenderer> bHatSide;
	public List<SpriteRenderer> bMask;
	public List<SpriteRenderer> bNeck;
	public List<SpriteRenderer> bShoesFront;
	public List<SpriteRenderer> bShoesSide;

	public void SetRenderers()
	{
		catRenderers.Clear();
		catDeformers.Clear();
		// The true argument includes components on inactive children, so parts that are hidden now
		// are still captured.
		GetComponentsInChildren(true, catRenderers);
		GetComponentsInChildren(true, catDeformers);

		for (int i = 0; i < catRenderers.Count; i++)
		{
			// Removing at i and then decrementing i re-checks the element that shifted into slot
			// i. With [body, tounge, eyebrows], tounge is removed at i=1, eyebrows moves to index
			// 1, and i-- followed by i++ tests it next; without the decrement it would be skipped.
			// Name matching is case-sensitive.
			if(catRenderers[i].name.Contains("tounge") || catRenderers[i].name.Contains("eyebrows"))
			{
				catRenderers.RemoveAt(i);
				i--;
			}
		}

		for (int i = 0; i < catDeformers.Count; i++)
		{
			// Deformers also drop "mouth" parts, so mouth deformers never get a sprite from
			// FillData, while mouth renderers stay in their list for tinting.
			if(catDeformers[i].name.Contains("tounge") || catDeformers[i].name.Contains("eyebrows") || catDeformers[i].name.Contains("mouth"))
			{
				catDeformers.RemoveAt(i);
				i--;
			}
		}

	}

	public void FillData(CatData data)
	{
		SkinID = data.UniqueID;

		for (int i = 0; i < catRenderers.Count; i++)
		{
			// A null or destroyed entry is skipped rather than dereferenced.
			if(catRenderers[i] == null) continue;
			// Mouth is tested before eyes, so a name containing both gets the face color. Tinted
			// parts skip the sprite lookup below.
			if (catRenderers[i].name.Contains("mouth"))
			{
				catRenderers[i].color = data.faceColor;
				continue;
			}else if (catRenderers[i].name.Contains("eyes"))
			{
				catRenderers[i].color = data.eyesColor;
				continue;
			}


			// Keys are matched against the lowercased object name, so a part named "Body" looks up
			// "body". A part with no matching key keeps its current sprite.
			string stringName = catRenderers[i].name.ToLower();

			if (data.textureDict.ContainsKey(stringName))
				catRenderers[i].sprite = data.textureDict[stringName];
		}

		for (int i = 0; i < catDeformers.Count; i++)
		{
			if(catDeformers[i] == null) continue;
			string stringName = catDeformers[i].name.ToLower();

			if (data.textureDict.ContainsKey(stringName))
				catDeformers[i].sprite = data.textureDict[stringName];
		}

        if(NameLabel != null)
            NameLabel.UpdateText(LanguageWizard.GetCatName(data.UniqueID), 8);
        
        // This runs last because DressUp reads SkinID, which was set at the top of this method.
        DressUp();
        
	}
	
	public void DressUp()
    {
	    SetHat(BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, SkinID));
	    SetMask(BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, SkinID));
	    SetNeck(BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, SkinID));
	    SetShoes(BoutiqueManager.GetCatWear(eBoutiqueTypes.Shoes, SkinID));
    }
    public void SetHat(int hatID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Hat, hatID);
	    // With no item found, the slot is cleared to a null sprite and white color, which removes
	    // any previous clothing.
	    if(toWear != null)
	    {
		    // Hats and shoes have separate front and side renderer lists; mask and neck use only
		    // the front sprite.
		    SetClothes(bHatFront, toWear.GetFrontSprite(), toWear.baseColor);
		    SetClothes(bHatSide, toWear.GetSideSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bHatFront, null, Color.white);
		    SetClothes(bHatSide, null, Color.white);
	    }
    }
    public void SetMask(int maskID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Mask, maskID);
	    if(toWear != null)
	    {
		    SetClothes(bMask, toWear.GetFrontSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bMask, null, Color.white);
	    }
    }
    public void SetNeck(int neckID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Neck, neckID);
	    if(toWear != null)
	    {
		    SetClothes(bNeck, toWear.GetFrontSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bNeck, null, Color.white);
	    }
    }
    public void SetShoes(int shoesID)
    {
	    BoutiqueSObject toWear = BoutiqueManager.GetWereable(eBoutiqueTypes.Shoes, shoesID);
	    if(toWear != null)
	    {
		    SetClothes(bShoesFront, toWear.GetFrontSprite(), toWear.baseColor);
		    SetClothes(bShoesSide, toWear.GetSideSprite(), toWear.baseColor);
	    }else{
		    SetClothes(bShoesFront, null, Color.white);
		    SetClothes(bShoesSide, null, Color.white);
	    }
    }
    void SetClothes(List<SpriteRenderer> spriteList, Sprite cloth, Color baseColor)
    {
	    // Every list entry is dereferenced directly, so these inspector lists must hold no null
	    // entries.
	    for (int i = 0; i < spriteList.Count; i++)
	    {
		    spriteList[i].sprite = cloth;
		    spriteList[i].color = baseColor;
	    }
    }
}
