/*
 * Disables the assigned Animator when OnAnimatorDone is called, and does nothing if anim is
 * unassigned.
 */
using UnityEngine;

class AnimatorDone : MonoBehaviour
{
    public Animator anim;
    public void OnAnimatorDone()
    {
        if (anim != null)
            anim.enabled = false;
    }
}
