// Stand-in for UniStorm (the weather and day-night system): not the package. The weather object
// advances its clock every frame, minutes 0-59 and hours 0-23, from a day length in seconds; the
// weather values are fields set in the scene. The clock sits on the same object.
using UnityEngine;

public class UniStormMobileWeatherSystem_C : MonoBehaviour
{
    /// <summary>
    /// Real seconds for one in-game day: 1440 makes a minute last one second.
    /// </summary>
    public float dayLength = 1440;
    public int hourCounter = 8;
    public int minuteCounter;
    public int temperature = 70;
    public float currentRainIntensity;
    public float currentSnowIntensity;
    public int weatherForecaster;
    float minutePart;

    void Update()
    {
        minutePart += Time.deltaTime * 1440 / dayLength;
        while (minutePart >= 1)
        {
            minutePart -= 1;
            minuteCounter++;
            if (minuteCounter > 59)
            {
                minuteCounter = 0;
                hourCounter = (hourCounter + 1) % 24;
            }
        }
    }
}

public class UniStorm_Clock_C : MonoBehaviour
{
    public bool sleeping;
    public int morningHour = 6;

    /// <summary>
    /// Sets the weather clock to the start of the morning hour.
    /// </summary>
    public void ResetHour()
    {
        UniStormMobileWeatherSystem_C weather = GetComponent<UniStormMobileWeatherSystem_C>();
        weather.hourCounter = morningHour;
        weather.minuteCounter = 0;
    }
}
