/*
 * Cycles a row of sprite lights through four steps: random colours, answer pattern A, random
 * colours, answer pattern B. Update starts a step only while callNextAnimation is set, then clears
 * it. Each step schedules delayed LightAnimation coroutines for every light. When a coroutine
 * finishes it writes its flag into callNextAnimation. Only the last light's final coroutine passes
 * true, so the next step starts when that one ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SequenceLights : MonoBehaviour
{
    public Color[] colors;
    public SpriteRenderer[] ligths;

    private int animationIndex;
    /// <summary>
    /// Fade time in seconds: alpha changes by deltaTime/0.1 per frame, so each fade in or out takes
    /// about 0.1 s.
    /// </summary>
    float animationTime = 0.1f;
    private bool callNextAnimation = true;

    void Update()
    {
        if(callNextAnimation)
        {
            switch(animationIndex)
            {
                case 0:
                RandomAnimations();
                break;

                case 1:
                AnswerAnimationA();
                break;

                case 2:
                RandomAnimations();
                break;

                case 3:
                AnswerAnimationB();
                break;
            }
            
            animationIndex++;
            // Wraps the step index back to 0 after step 3.
            if(animationIndex > 3)
                animationIndex = 0;
            // Cleared so this step is not scheduled again every frame.
            callNextAnimation = false;
        }
    }

    private void AnswerAnimationA()
    {
        // Light i starts 0.1*i s later, so each colour sweeps along the row.
        float timeIterator = 0.1f;
        float mainLightDuration = 1.5f;
        for(int i = 0, l = ligths.Length; i< l; i++)
        {
            // Each light shows six colours. They start 1.5 + 0.3 = 1.8 s apart, and each lasts
            // about 0.1 + 1.5 + 0.1 s, leaving a short dark gap between them.
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, timeIterator * i));
            StartCoroutine(LightAnimation(ligths[i], colors[4], mainLightDuration, timeIterator * i + mainLightDuration + animationTime * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, timeIterator * i + (mainLightDuration + animationTime * 3) * 2));
            StartCoroutine(LightAnimation(ligths[i], colors[1], mainLightDuration, timeIterator * i + (mainLightDuration + animationTime * 3) * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, timeIterator * i + (mainLightDuration + animationTime * 3) * 4));
            // Only the last light's final colour passes true, letting Update start the next step.
            StartCoroutine(LightAnimation(ligths[i], colors[2], mainLightDuration, timeIterator * i + (mainLightDuration + animationTime * 3) * 5, i == l - 1 ? true : false));
        }
    }

    /// <summary>
    /// The same colour order as pattern A, but every light changes together with no offset.
    /// </summary>
    private void AnswerAnimationB()
    {
        float mainLightDuration = 1.5f;
        for(int i = 0, l = ligths.Length; i< l; i++)
        {
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, 0));
            StartCoroutine(LightAnimation(ligths[i], colors[4], mainLightDuration, mainLightDuration + animationTime * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, (mainLightDuration + animationTime * 3) * 2));
            StartCoroutine(LightAnimation(ligths[i], colors[1], mainLightDuration, (mainLightDuration + animationTime * 3) * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[3], mainLightDuration, (mainLightDuration + animationTime * 3) * 4));
            StartCoroutine(LightAnimation(ligths[i], colors[2], mainLightDuration, (mainLightDuration + animationTime * 3) * 5, i == l - 1 ? true : false));
        }
    }

    private void RandomAnimations()
    {
        // Nine random colours per light, started 0.96 s apart. Random.Range with int bounds
        // returns 0 to 6, so colors needs at least seven entries.
        float mainLightDuration = 0.66f;
        for(int i = 0, l = ligths.Length; i< l; i++)
        {
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, 0));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, mainLightDuration + animationTime * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 2));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 3));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 4));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 5));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 6));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 7));
            StartCoroutine(LightAnimation(ligths[i], colors[Random.Range(0, 7)], mainLightDuration, (mainLightDuration + animationTime * 3) * 8, i == l - 1 ? true : false));
        }
    }

    private IEnumerator LightAnimation(SpriteRenderer sRenderer, Color color, float timeOn, float delay, bool callNextSequence = false)
    {
        // Each coroutine sets alpha to 0 as soon as it starts, before its delay.
        sRenderer.color = new Color(color.r, color.g, color.b, 0);
        // Delays and holds use real time, while the fades below use scaled deltaTime.
        yield return new WaitForSecondsRealtime(delay);
        while(sRenderer.color.a < 1)
        {
            yield return new WaitForEndOfFrame();
            sRenderer.color = new Color(color.r, color.g, color.b, sRenderer.color.a + Time.deltaTime / animationTime);
        }
        yield return new WaitForSecondsRealtime(timeOn);
        while(sRenderer.color.a > 0)
        {
            yield return new WaitForEndOfFrame();
            sRenderer.color = new Color(color.r, color.g, color.b, sRenderer.color.a - Time.deltaTime / animationTime);
        }
        // Non-final coroutines write false here, so only a true write starts the next step.
        callNextAnimation = callNextSequence;
    }
}
