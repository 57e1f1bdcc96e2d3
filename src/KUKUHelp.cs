/*
 * Every frame this object is placed 1.5 left of Planee and 2.1 above it. Start never looks Planee
 * up, so it must be assigned in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
public class KUKUHelp : MonoBehaviour
{
    public GameObject Planee;
    void Start()
    {
        
    }

    void Update()
    {
        float x =  Planee.transform.position.x-1.5f;
        Vector3 temp = this.gameObject.transform.position;
        temp.x = x;
        this.gameObject.transform.position = temp;
        float y = Planee.transform.position.y + 2.1f;
        temp = this.gameObject.transform.position;
        temp.y = y;
        this.gameObject.transform.position = temp;

    }
}
