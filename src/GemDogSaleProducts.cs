/*
 * Serializable deal: a cost amount and currency, plus a product amount and currency.
 */
using System;
using Smoother;
using UnityEngine;

[Serializable]
public class GemDogSaleProducts
{
    public int CostValue;
    public eCurrencyType CostType;
    public int ProductValue;
    public eCurrencyType ProductType;

   
}
