/*
 * Once, at Start, makes the camera tagged MainCamera this Canvas's world camera.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Menu1 : MonoBehaviour
{

    void Start()
    {
        GetComponent<Canvas>().worldCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>() as Camera;



    }



}
