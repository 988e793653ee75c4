/*
 * Drives the enemy of a left/right punching minigame through animator states. Going Idle starts a
 * coroutine that, after 1 to 3.2 seconds, opens one vulnerable side. TryToHit decides whether a
 * punch lands. FixedUpdate returns any non-idle state to Idle once returnToIdleTime has passed,
 * which restarts the cycle. CurrentState and the returnToIdleTime deadline are the state these
 * methods share.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Minigame_QuackBoxEnemy : MonoBehaviour
{
    public Animator MainAnimator;
    public enum eEnemyState
    {
        Idle = 0, Block, Vulnerable_Left, Vulnerable_Right, Damaged_Right, Damaged_Left
    };

    public eEnemyState CurrentState;

    private float returnToIdleTime;
    /// <summary>
    /// Handle of the running vulnerable coroutine, kept so ReturnToIdle can stop it before starting
    /// a new one; the routine clears it when it finishes.
    /// </summary>
    IEnumerator VulnerableNum;

    void OnEnable()
    {
        ReturnToIdle();
    }

    IEnumerator VulnerableRoutine()
    {
        yield return new WaitForSeconds(Random.Range(1.0f, 3.2f));
        // Even odds between the two vulnerable sides.
        if (Random.Range(0, 100) < 50)
        {
            SetState(eEnemyState.Vulnerable_Right);
        }
        else
        {
            SetState(eEnemyState.Vulnerable_Left);
        }
        returnToIdleTime = Time.time + Random.Range(0.5f, 2.0f);
        VulnerableNum = null;
    }

    public void SetState(eEnemyState state)
    {
        CurrentState = state;
        // The trigger name is the enum member's name, e.g. "Vulnerable_Left", so the animator's
        // triggers must match the enum names exactly.
        MainAnimator.SetTrigger("" + state);
    }

    public void Block()
    {
        SetState(eEnemyState.Block);
        returnToIdleTime = Time.time + 1.0f;
        SoundManager.instance.PlaySound(eSoundClips.TAP_SOFT_RR3_POST);
    }

    public void ReturnToIdle()
    {
        SetState(eEnemyState.Idle);
        if (VulnerableNum != null) StopCoroutine(VulnerableNum);
        VulnerableNum = VulnerableRoutine();
        StartCoroutine(VulnerableNum);
    }
    public enum eMiniGameDirection
    {
        Left, Right
    }

    public bool TryToHit(eMiniGameDirection direction)
    {
        // A punch during Block just blocks again and pushes the block out another second.
        if (CurrentState == eEnemyState.Block)
        {
            Block();
            return false;
        }
        // A punch lands only from the side opposite the open one: Vulnerable_Left needs a Right
        // punch and Vulnerable_Right a Left punch. Every other combination, including a punch
        // while Idle, falls through to Block.
        if (CurrentState == eEnemyState.Vulnerable_Left && direction == eMiniGameDirection.Right)
        {
            SetState(eEnemyState.Damaged_Left);
            returnToIdleTime = Time.time + 1.0f;
            return true;
        }
        if (CurrentState == eEnemyState.Vulnerable_Right && direction == eMiniGameDirection.Left)
        {
            SetState(eEnemyState.Damaged_Right);
            returnToIdleTime = Time.time + 1.0f;
            return true;
        }
        Block();
        return false;
    }

    void BecomeVulnerable()
    {
        Debug.Log("Duck becoming vulnerable");
        returnToIdleTime = Time.time + Random.Range(1.0f, 3.0f);
        SetState(eEnemyState.Vulnerable_Left);
    }

    void FixedUpdate()
    {
        // Idle never times out here; it is left only through the vulnerable coroutine.
        if (CurrentState != eEnemyState.Idle && returnToIdleTime < Time.time) ReturnToIdle();
    }
}
