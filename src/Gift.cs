/*
 * Every frame this moves the object down 0.1. While the Plane's Rigidbody2D is non-kinematic it
 * also moves right by X. Once the body turns kinematic, X shrinks by 0.1 per frame and the
 * sideways drift continues only while X is above zero.
 */
using UnityEngine;
using UnityEngine.UI;
public class Gift : MonoBehaviour
{
    public GameObject Planee;
    public float X = 0.4f;
     void Start()
    {
        Planee = GameObject.FindGameObjectWithTag("Plane");
    }

    void Update()
    {
        if (!Planee.GetComponent<Rigidbody2D>().isKinematic)
        {
            float x = transform.position.x + X;
            Vector3 temp = this.transform.position;
            temp.x = x;
            transform.position = temp;
        }
        else if (Planee.GetComponent<Rigidbody2D>().isKinematic)
        {
            if (X > 0)
            {
                // X is lowered before it is used, so starting from 0.4, the first kinematic frame
                // already moves only about 0.3.
                X -= 0.1f;
                float x = transform.position.x + X;
                Vector3 temp = this.transform.position;
                temp.x = x;
                transform.position = temp;


            }

        }
        float y = transform.position.y - 0.1f;
        Vector3 temp2 = this.transform.position;
        temp2.y = y;
        transform.position = temp2;

    }
}
