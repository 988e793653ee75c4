/*
 * Activates the new-cat object, then one frame later asks it to purchase the given cat ID.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BuyCatByID : MonoBehaviour
{
    public BFD_NewCat bfdNewCat;
    public void BuyCatID(int value)
    {
        StartCoroutine(BuyCat(value));


    }

    IEnumerator BuyCat(int value)
    {

        bfdNewCat.gameObject.SetActive(true);
        // Waiting a frame lets the newly activated object run Start before CallCatPurchase.
        yield return null;
        bfdNewCat.CallCatPurchase(value);
        yield break;
    }






}
