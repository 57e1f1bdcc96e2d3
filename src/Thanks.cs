/*
 * Destroys its object when clicked, but only after Go has been called.
 */
using UnityEngine;

public class Thanks : MonoBehaviour
{
    public bool yes;

    public void Go()
    {
        
        yes = true;
    }

    void OnMouseDown()
    {
        if (yes)
        {
           
            Destroy(gameObject);
        }
    }
}
