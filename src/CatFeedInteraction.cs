using System;
using UnityEngine;

/// <summary>
/// The food bowl. While a cat eats, FoodValue goes from 1 down to 0 over EatSeconds; then the bowl
/// hides and reports the meal eaten.
/// </summary>
public class CatFeedInteraction : MonoBehaviour
{
    /// <summary>
    /// The food left in the bowl; 0 when no cat is eating.
    /// </summary>
    public static float FoodValue;

    public float EatSeconds = 2f;

    private Action eaten;

    public void Serve(Vector3 position, Action onEaten)
    {
        transform.position = position;
        eaten = onEaten;
        FoodValue = 1f;
        gameObject.SetActive(true);
    }

    void Update()
    {
        FoodValue -= Time.deltaTime / EatSeconds;
        if (FoodValue > 0f)
            return;
        FoodValue = 0f;
        gameObject.SetActive(false);
        if (eaten != null)
            eaten();
    }
}
