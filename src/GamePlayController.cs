using UnityEngine;

public class GamePlayController : MonoBehaviour
{
    public GameObject CurrentVehicle, LevelCompletePanel;

    /// <summary>
    /// Finishes the level by showing the level complete panel.
    /// </summary>
    public void GameComplete()
    {
        LevelCompletePanel.SetActive(true);
    }
}
