/*
 * Switches between day and night on each F1 release and, every frame, eases the scene light's
 * intensity and the global fog density, fog colour and reflection intensity toward the current
 * set's targets, while the skybox swaps at once.
 */
using UnityEngine;

public class SimpleDayNight : MonoBehaviour
{
    [Header("Base Settings")]
    public Light SceneLight;
    public Color DayFogColor;
    public Material DaySkybox;
    [Header("Night Settings")]
    public float NightIntensity;
    public float NightReflectionIntensity;
    public Color NightFogColor;
    public Material NightSkybox;
    public float LerpTime = 15;
    [Header("Day Settings")]
    public float DayIntensity = 1f;
    public float DayFogDensity = 0.015f;
    public float DayReflectionIntensity = 1f;
    public float NightFogDensity = 0.05f;
    private bool InDay = true;

    void Update()
    {
        // Reads Unity's Input directly, not CF2Input as the interaction scripts do.
        if (Input.GetKeyUp(KeyCode.F1))
        {
            InDay = !InDay;
        }

        if (InDay)
        { 
            // With LerpTime 15 at 60 fps the factor LerpTime*deltaTime is 0.25, closing a quarter
            // of the gap per frame; Mathf.Lerp clamps it at 1, so below 15 fps the values jump to
            // their targets.
            SceneLight.intensity = Mathf.Lerp(SceneLight.intensity, DayIntensity, LerpTime * Time.deltaTime);
            RenderSettings.skybox = DaySkybox;
            RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, DayFogDensity, LerpTime * Time.deltaTime);
            RenderSettings.fogColor = Color.Lerp(RenderSettings.fogColor, DayFogColor, LerpTime * Time.deltaTime);
            RenderSettings.reflectionIntensity = Mathf.Lerp(RenderSettings.reflectionIntensity, DayReflectionIntensity, LerpTime * Time.deltaTime);
        }
        else
        {
           SceneLight.intensity = Mathf.Lerp(SceneLight.intensity, NightIntensity, LerpTime * Time.deltaTime);
           RenderSettings.skybox = NightSkybox;
           RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, NightFogDensity, LerpTime * Time.deltaTime);
           RenderSettings.fogColor = Color.Lerp(RenderSettings.fogColor, NightFogColor, LerpTime * Time.deltaTime);
           RenderSettings.reflectionIntensity = Mathf.Lerp(RenderSettings.reflectionIntensity, NightReflectionIntensity, LerpTime * Time.deltaTime);
        }
    }
}
