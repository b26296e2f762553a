using UnityEngine;

public class HideObject : MonoBehaviour
{

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Deactivates the whole GameObject, so its children and scripts stop too until reactivated.
    /// </summary>
    public void Hide()
    {

        this.gameObject.SetActive(false);
    }
}
