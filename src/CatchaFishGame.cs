using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CatchaFishGame : MonoBehaviour
{
  public GameObject[] objectPool;  // Array of game objects to be randomized
  private int currentIndex;
  public GameObject Catch;
  public bool FishCaught;

  public void NewRandomObject()
  {
      // The integer Range excludes the upper bound, so the index stays in the array. An empty pool
      // makes the indexing below throw.
      int randomIndex = UnityEngine.Random.Range(0, objectPool.Length);  // Generate a random index within the range of the array

      // currentIndex starts at 0, so the first call disables element 0. If the same index is
      // drawn, it is disabled and then re-enabled.
      objectPool[currentIndex].SetActive(false);  // Disable the previous object
      currentIndex = randomIndex;
      objectPool[currentIndex].SetActive(true);  // Enable the new random object
  }

  /// <summary>
  /// currentIndex is left unchanged.
  /// </summary>
  public void disableButtons()
  {
    foreach(GameObject button in objectPool)
    {
      button.SetActive(false);
    }
  }

  public void CatchFish()
  {
    FishCaught=true;
  }

  float elapsedTime = 0f;  // Time elapsed since last repetition
  float repeatTime = 10f;  // Repeat every 10 seconds

  void Update()
  {
      // Add the time since the last frame to the elapsed time
      elapsedTime += Time.deltaTime;

      // Check if it's time to repeat the function
      if (elapsedTime >= repeatTime)
      {
          // Subtract the repeat time from the elapsed time
          // This allows accurate repeating even if the function call takes longer than the repeat time
          elapsedTime -= repeatTime;

      }
  }

}
