using UnityEngine;

public class Spin : MonoBehaviour
{
    public float speed = 10f;

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime makes speed degrees per second, regardless of frame rate.
        transform.Rotate(Vector3.up, speed * Time.deltaTime);
    }
}
