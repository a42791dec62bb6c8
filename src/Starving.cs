using UnityEngine;

/// <summary>
/// Switched on by PlayerVitalsExample while food is empty, and off again once it refills. While
/// on, it calls damageplayer1() on the player's vitals every DamageInterval seconds.
/// </summary>
public class Starving : MonoBehaviour
{
    public float DamageInterval = 5;

    float timer;

    void Update()
    {
        timer += Time.deltaTime;
        if (timer >= DamageInterval)
        {
            timer = 0;
            GetComponent<PlayerVitalsExample>().damageplayer1();
        }
    }
}
