/*
 * Turns the fire's light, sound and particles off and on with each Interaction call; IsActive
 * starts false, so the first call puts the fire out.
 */
using UnityEngine;
using EasyBuildSystem.Scripts.Internal.Components.Prefab;
	
/// <summary>
/// The collider lets the interaction raycast hit this object.
/// </summary>
[RequireComponent(typeof(Collider))]
public class SimpleCampfire : MonoBehaviour {
	
	[Header("Campfire Settings")]
	public EbsPrefab Prefab;

    public AudioSource FireAudioSource;
    public Light FireLight;
    public ParticleSystem[] FireParticles;

    private bool IsActive;

    public void Interaction()
    {
        IsActive = !IsActive;

        if (IsActive)
        {
        	if(FireLight != null){
        		FireLight.enabled = false;
        	}
        	if(FireAudioSource != null){
				FireAudioSource.enabled = false;        		
        	}
            
            // Stop halts emission, and particles already emitted live out their lifetime.
            foreach (ParticleSystem fireParticle in FireParticles)
            {
                fireParticle.Stop();
            }
        }
        else
        {
        	if(FireLight != null){
        		FireLight.enabled = true;
        	}
        	if(FireAudioSource != null){
				FireAudioSource.enabled = true;        		
        	}

            foreach (ParticleSystem fireParticle in FireParticles)
            {
                fireParticle.Play();
            }
        }
    }
}
