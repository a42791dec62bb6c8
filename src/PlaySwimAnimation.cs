/*
 * Plays the arm swim animation at half speed while this object's position differs from the one
 * recorded last frame, and stops it once the position stays the same.
 */
using UnityEngine;

public class PlaySwimAnimation : MonoBehaviour
{
  public GameObject SwimmingArms;
  Vector3 currentPosition;
  bool moving;
  // Start is called before the first frame update
  void Start()
  {
    currentPosition = transform.position;
  }

  // Update is called once per frame
  void Update()
  {
    if (transform.position != currentPosition)
    {
      moving = true;
      if (moving == true)
      {
        SwimmingArms.GetComponent<Animation>()["Swimanim"].speed = 0.5f;
        SwimmingArms.GetComponent<Animation>().Play("Swimanim");
      }
    }
    else
    {
      moving = false;
      if (moving == false)
      {
        SwimmingArms.GetComponent<Animation>().Stop("Swimanim");
      }
    }
  }

  /// <summary>
  /// Runs after all Update calls this frame, so the stored position includes movement applied
  /// earlier in the frame and the next comparison measures one frame's change.
  /// </summary>
  void LateUpdate()
  {
    currentPosition = transform.position;
  }
}
