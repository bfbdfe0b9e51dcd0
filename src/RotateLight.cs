/*
 * Spins the object about its local x axis at speed degrees per second, independent of frame rate.
 */
using UnityEngine;

public partial class RotateLight : MonoBehaviour
{
    public float speed;

    public RotateLight()
    {
        // Default values for the properties.
        speed = -1.0f;
    }

    void Update()
    {
        transform.Rotate(Vector3.right*speed*Time.deltaTime);
    }
}
