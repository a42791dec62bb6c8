using UnityEngine;

/// <summary>
/// The player's health, shown on the "Health" status bar. Food adds to it up to the max; cold,
/// hunger and bad food or water each take a fixed damage. At 0 the survival time ends.
/// </summary>
public class PlayerHealth1 : MonoBehaviour
{
    public float health = 100;
    public float maxhealth = 100;
    public float damage = 10;

    public void Addhealthsmallfood(int healthadded)
    {
        health = Mathf.Min(health + healthadded, maxhealth);
        UltimateStatusBar.UpdateStatus("Health", health, maxhealth);
    }

    public void Freezing()
    {
        TakeDamage();
    }

    public void Hunger()
    {
        TakeDamage();
    }

    public void foodpoisioning()
    {
        TakeDamage();
    }

    public void waterpoisioning()
    {
        TakeDamage();
    }

    public void CheckPlayerCondiotion()
    {
        if (health <= 0)
        {
            FindObjectOfType<SurvivalTime>().playerdead();
        }
    }

    void TakeDamage()
    {
        health = Mathf.Max(health - damage, 0);
        UltimateStatusBar.UpdateStatus("Health", health, maxhealth);
    }
}
