/*
 * Shows the first cat on the share screen. After a one-second wait it loads cat 0's data into the
 * linked Kitty, spawns it, and gives both material slots the share material.
 */
using UnityEngine;
using System.Collections;

public class ShareCatSceneManager : MonoBehaviour {

	public Kitty LinkedKitty;
	public Material ShareCatMaterial;

	IEnumerator Start()
	{
		yield return new WaitForSeconds (1.0f);
		LinkedKitty.FillData (CatManager.GetCat (0));
		LinkedKitty.Spawn ();
		LinkedKitty.SetMaterial (ShareCatMaterial, ShareCatMaterial);
	}

}
