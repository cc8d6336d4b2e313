/*
 * Spins the object about y and z at speedy and speedz degrees per second, independent of frame
 * rate.
 */
using UnityEngine;

public class pokeball_rotate : MonoBehaviour
{
    public float speedy;
    public float speedz;

    float rotatey;
    float rotatez;

    void Start()
    {
    }

    void Update()
    {
        rotatey += speedy * Time.deltaTime;
        rotatez += speedz * Time.deltaTime;
        transform.rotation = Quaternion.Euler(0, rotatey, rotatez);
    }
}
