/*
 * Pins a particle effect to the object tagged Plane. Go finds the plane, plays the ParticleSystem
 * and sets s; from then on each Update places this object at x - 1, y + 0.299 from the plane.
 */
using UnityEngine;
using UnityEngine.UI;
public class FireControlALIEN : MonoBehaviour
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
            // z is never touched, so the effect keeps its own depth.
            float x = plane.transform.position.x - 1f;
            Vector3 temp = transform.position;
            temp.x = x;
            transform.position = temp;
            float y = plane.transform.position.y + 0.299f;
            temp = transform.position;
            temp.y = y;
            transform.position = temp;
        }
    }
}
