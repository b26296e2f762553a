/*
 * Once StartComsumption runs, drains FuelLeft by one per second of game time until it reaches zero
 * or below.
 */
using UnityEngine;

public class FuelConsumption : MonoBehaviour
{
    public float FuelLeft = 100f;
    bool burning;

    public void StartComsumption()
    {
        burning = true;
    }

    void Update()
    {
        if (burning && FuelLeft > 0)
        {
            FuelLeft -= Time.deltaTime;
        }
    }
}
