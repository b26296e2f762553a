using UnityEngine;

public class NextCheckPoint : MonoBehaviour
{

    [HideInInspector]
    public GamePlayController gpController;

    /// <summary>
    /// Looked up in Awake so the controller is set before any trigger can fire.
    /// </summary>
    void Awake()
    {
        gpController = FindObjectOfType<GamePlayController>();
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Any collider tagged Player finishes the level, and each entry calls GameComplete again.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag("Player"))
        {

            gpController.GameComplete();

        }

    }
}
