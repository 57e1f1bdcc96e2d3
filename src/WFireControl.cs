/*
 * Plays this particle effect when Go is called, then keeps it trailing the object tagged Plane
 * while keeping its own z.
 */
using UnityEngine;

public class WFireControl : MonoBehaviour {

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
            // Each frame it sits 2.2 units left of and 0.3 units below the plane.
            transform.position = new Vector3(plane.transform.position.x - 2.2f, plane.transform.position.y - 0.3f, transform.position.z);
        }
    }
}
