/*
 * On scene start, hides the headlights button, timer, fuel gauge and both collectible groups, then
 * reads the saved mode from PlayerPrefs and re-enables only what that mode uses. The timer and
 * fuel objects are activated before their own start methods are called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ModeSelection : MonoBehaviour
{
    public Timer timer;
    public FuelConsumption Fuel;
    public GameObject TimerCollectibles, FuelCollectibles, HeadLightsButton;
    void Start()
    {
        HeadLightsButton.SetActive(false);
        timer.gameObject.SetActive(false);
        Fuel.gameObject.SetActive(false); 

        TimerCollectibles.SetActive(false);
        FuelCollectibles.SetActive(false);

        // Runs after everything is hidden, so each mode starts from an all-off state; mode 0 or
        // any value outside 0 to 3 leaves it that way.
        SelectedMode();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void SelectedMode()
    {
        // GetInt returns 0 when the key was never saved, so an unset mode behaves as free mode.
        int mode = PlayerPrefs.GetInt("Mode");
       

        if(mode == 0)
        {
           FreeMode();
            
        }
        else if (mode == 1)
        {
            TimeMode();

        }
        else if (mode == 2)
        {
            FuelMode();
        }
        else if (mode == 3)
        {
            NightMode();
        }

        
    }

    public void FreeMode()
    {

    }

    public void TimeMode()
    {
        timer.gameObject.SetActive(true);
        timer.StartTimer(3590f);
        TimerCollectibles.SetActive(true);

    }

    public void FuelMode()
    {
        Fuel.gameObject.SetActive(true);
        Fuel.StartComsumption();
        FuelCollectibles.SetActive(true);

    }

    public void NightMode()
    {
        HeadLightsButton.SetActive(true);
    }
}
