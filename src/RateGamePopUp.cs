/*
 * Counts game launches in PlayerPrefs and shows the rate prompt on chosen launches. Start adds one
 * to the stored count, then CheckTimesPlayed opens RateGame when the count is 3, 6, 10 or 15.
 * closeRate hides the prompt and rate opens the store page.
 */
using UnityEngine;

public class RateGamePopUp : MonoBehaviour
{

    public int timesplayed;
    public GameObject RateGame;
    // Use this for initialization
    void Start()
    {
        timesplayed = PlayerPrefs.GetInt("timesplayed");
        timesplayed++;
        PlayerPrefs.SetInt("timesplayed", timesplayed);
        timesplayed = PlayerPrefs.GetInt("timesplayed");

        CheckTimesPlayed();
    }

    public void closeRate()
    {
        RateGame.SetActive(false);
    }

    public void rate()
    {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.CraftingIslandSurvival");
    }

    public void CheckTimesPlayed()
    {
        if (timesplayed == 3)
        {
            RateGame.SetActive(true);
            PlayerPrefs.SetInt("timesplayed", timesplayed);
            timesplayed = PlayerPrefs.GetInt("timesplayed");
        }

        else if (timesplayed == 6)
        {
            RateGame.SetActive(true);
            PlayerPrefs.SetInt("timesplayed", timesplayed);
            timesplayed = PlayerPrefs.GetInt("timesplayed");
        }

        else if (timesplayed == 10)
        {
            RateGame.SetActive(true);
            PlayerPrefs.SetInt("timesplayed", timesplayed);
            timesplayed = PlayerPrefs.GetInt("timesplayed");
        }

        else if (timesplayed == 15)
        {
            // Resetting at 15 makes the next launch store 1. Counting from zero, the prompt
            // therefore repeats on launches 18, 21, 25 and 30.
            timesplayed = 0;
            RateGame.SetActive(true);
            PlayerPrefs.SetInt("timesplayed", timesplayed);
            timesplayed = PlayerPrefs.GetInt("timesplayed");
        }
    }
}
