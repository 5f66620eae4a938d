// Stand-in for FX Maker's NcCurveAnimation: a curve animation's clock, with no curves to draw.
using UnityEngine;

public class NcCurveAnimation : MonoBehaviour
{
    protected float m_fElapsedTime;

    public float GetElapsedTime()
    {
        return m_fElapsedTime;
    }

    /// <summary>Moves the animation on by the given seconds.</summary>
    public void AdjustfElapsedTime(float fAddElapsedTime)
    {
        m_fElapsedTime += fAddElapsedTime;
    }
}
