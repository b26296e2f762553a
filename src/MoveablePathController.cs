/*
 * Makes the player's vehicle ride along with this object by parenting the vehicle from
 * GamePlayController to this transform while a Player-tagged collider is inside the trigger.
 */
using UnityEngine;

public class MoveablePathController : MonoBehaviour
{
    public GamePlayController gpController;

    // Start is called before the first frame update
    void Start()
    {
        // Looked up in Start, so the trigger handlers rely on Start having run first.
        gpController = FindObjectOfType<GamePlayController>();
    }

    // Update is called once per frame
    void Update()
    {

    }


    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            Debug.Log("Inside trgger check");
            gpController.CurrentVehicle.transform.SetParent(gameObject.transform);
        }

    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            // Clearing the parent moves the vehicle back to the scene root, so it stops following
            // this object.
            gpController.CurrentVehicle.transform.SetParent(null);
        }
    }
}
