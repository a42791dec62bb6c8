using System;
using UnityEngine;
using UnityEngine.UI;

public class SurvivalTime : MonoBehaviour {

    public bool StopTime;

		public float timer;
		public string timerFormatted;

		public float BestSurvivalTime;

		public Text BestSurvivalTimeText;

		public GameObject DeathScreen;
			
		// Use this for initialization
		void Start () {

			// Reads the stored "timer" value. This is 0 when nothing has been saved.
			BestSurvivalTime = PlayerPrefs.GetFloat ("timer");
		}

		public void playerdead () {

			StopTime = true;
		}

		// Update is called once per frame
		void Update () {

        if (StopTime == false)
        {
            timer += Time.deltaTime;
            TimeSpan time = TimeSpan.FromSeconds(timer);
            // Shows hours and minutes only; for example, 3725 seconds gives "01h:02m". Days are
            // dropped, so Hours wraps at 24.
            timerFormatted = string.Format("{0:D2}h:{1:D2}m", time.Hours, time.Minutes);
        }
        else if (StopTime == true)
        {
            DeathScreen.SetActive(true);
            // Runs every frame after death and stores this run's time only when it beats the
            // stored best.
            if (timer > PlayerPrefs.GetFloat("timer"))
                PlayerPrefs.SetFloat("timer", timer);
            BestSurvivalTime = PlayerPrefs.GetFloat("timer");
            BestSurvivalTimeText.text = timerFormatted.ToString();
        }

    }
}
