using UnityEngine;

public class Thanks : MonoBehaviour
{
    public bool yes;

    public void Go()
    {
        
        // Only after Go() does the handler below destroy this object.
        yes = true;
    }

    void OnMouseDone()
    {
        if (yes)
        {
           
            Destroy(gameObject);
        }
    }
}
