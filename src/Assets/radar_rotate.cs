/*
 * Turns the object about y at speedy degrees per second with a fixed 90-degree x tilt.
 */
using UnityEngine;

public class radar_rotate : MonoBehaviour
{
    public float speedy;
    float rotatey;

    void FixedUpdate()
    {
        rotatey += speedy * Time.deltaTime;
        transform.localRotation = Quaternion.Euler(90, rotatey, 0);
    }
}
