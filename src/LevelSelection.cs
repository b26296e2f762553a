using UnityEngine;

/// <summary>
/// Has no behaviour yet; its empty Start and Update run every frame for nothing.
/// </summary>
public class LevelSelection : MonoBehaviour
{
    
    void Start()
    {
       

    }

    // Update is called once per frame
    void Update()
    {

    }

}
