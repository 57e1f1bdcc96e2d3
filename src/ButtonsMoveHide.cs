/*
 * Deactivates its own object when Start runs, hiding it.
 */
using UnityEngine;

public class ButtonsMoveHide : MonoBehaviour
{
   void Start () {
		gameObject.SetActive(false);
	 }
}
