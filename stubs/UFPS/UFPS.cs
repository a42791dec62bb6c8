// Stand-in for UFPS (the first-person controller package): not the package. The controller holds
// its motor acceleration, GetButtonAny hands on to UnityEngine.Input, the remover destroys its
// object LifeTime seconds after it is switched on, and the rest are components that the scripts
// switch on and off.
using UnityEngine;

public class vp_FPController : MonoBehaviour
{
    public float MotorAcceleration = 0.18f;
}

public static class vp_Input
{
    public static bool GetButtonAny(string button)
    {
        return Input.GetButton(button);
    }
}

public class vp_SimpleHUD : MonoBehaviour
{
}

public class vp_SwimmingTrigger : MonoBehaviour
{
}

public class vp_Remover : MonoBehaviour
{
    public float LifeTime = 10;

    float timer;

    void Update()
    {
        timer += Time.deltaTime;
        if (timer >= LifeTime)
        {
            Destroy(gameObject);
        }
    }
}

public class UFPSControlFreak2Input : MonoBehaviour
{
}
