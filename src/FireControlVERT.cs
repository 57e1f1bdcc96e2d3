/*
 * Pins a particle effect to the object tagged Plane. After Go looks up the plane, plays the
 * ParticleSystem and sets s, each Update keeps this object at x + 0.466523, y + 0.541092 from the
 * plane.
 */
using UnityEngine;
using UnityEngine.UI;
public class FireControlVERT : MonoBehaviour
{
    public GameObject plane;
    public bool s;
    public void Go()
    {
        plane = GameObject.FindGameObjectWithTag("Plane");
        GetComponent<ParticleSystem>().Play();
        s = true;
    }
    void Update()
    {
        if (s)
        {
            // z is left alone; only x and y follow.
            float x = plane.transform.position.x + 0.466523f;
            Vector3 temp = transform.position;
            temp.x = x;
            transform.position = temp;
            float y = plane.transform.position.y + 0.541092f;
            temp = transform.position;
            temp.y = y;
            transform.position = temp;
        }
    }
}
