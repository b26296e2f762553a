using UnityEngine;

public class FuelConsumption : MonoBehaviour
{
    public float FuelLeft = 100f;
    bool burning;

    public void StartComsumption()
    {
        burning = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Runs only after StartComsumption; the last frame may dip below zero.
        if (burning && FuelLeft > 0)
        {
            FuelLeft -= Time.deltaTime;
        }
    }
}
