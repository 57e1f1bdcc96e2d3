/*
 * Keeps this object 8 units right of planeeEm on x, both at Start and every frame after. AllowOff
 * clears the static allow flag, whose value every instance shares.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoveCam : MonoBehaviour
{
    public Transform planeeEm;
    public static bool allow = true;

    void Start()
    {
        float x = planeeEm.gameObject.transform.position.x + 8;
        Vector3 temp = this.gameObject.transform.position;
        temp.x = x;
        this.gameObject.transform.position = temp;
    }

    void Update()
    {
        float x = planeeEm.gameObject.transform.position.x + 8;
        Vector3 temp = this.gameObject.transform.position;
        temp.x = x;
        this.gameObject.transform.position = temp;
    }

    public void AllowOff()
    {
        allow = false;

    }
}
