using UnityEngine;

public class Timer : MonoBehaviour
{
    public float TimeLeft;

    public void StartTimer(float seconds)
    {
        TimeLeft = seconds;
    }

    // Update is called once per frame
    void Update()
    {
        if (TimeLeft > 0)
        {
            TimeLeft -= Time.deltaTime;
        }
    }
}
