/*
 * Follows the Plane, staying 4.7 units ahead of it on x. Clicking this object destroys it and
 * sends On to the object tagged Button2. Both objects are found once in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class MenuTouch : MonoBehaviour
{
    public Transform planee;
    public GameObject But;
    void Start()
    {
        planee = GameObject.FindGameObjectWithTag("Plane").transform;
        But = GameObject.FindGameObjectWithTag("Button2");


    }

   
    void Update()
    {
        float x = planee.transform.position.x + 4.7f;
        Vector3 temp = transform.position;
        temp.x = x;
        transform.position = temp;

    }
    void OnMouseDown()
    {
        Destroy(this.gameObject);
        But.gameObject.SendMessage("On");
        

    }

}
