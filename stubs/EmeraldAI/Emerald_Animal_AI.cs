// Stand-in for Emerald AI (the animal AI package): not the package. An animal only keeps its
// health, which Damage lowers.
using UnityEngine;

public class Emerald_Animal_AI : MonoBehaviour
{
    public int CurrentHealth = 100;

    public void Damage(int damage)
    {
        CurrentHealth -= damage;
    }
}
