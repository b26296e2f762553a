/*
 * Counts TimeLeft down each frame from the StartTimer value; the last frame can overshoot below
 * zero.
 */
using UnityEngine;

public class Timer : MonoBehaviour
{
    public float TimeLeft;

    public void StartTimer(float seconds)
    {
        TimeLeft = seconds;
    }

    void Update()
    {
        if (TimeLeft > 0)
        {
            TimeLeft -= Time.deltaTime;
        }
    }
}
