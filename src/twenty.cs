using UnityEngine;
using System.Collections;

public class twenty : MonoBehaviour {


	// Use this for initialization
	IEnumerator Start () {

        // Lives for 6 seconds, then removes itself.
        yield return new WaitForSeconds(6);
        Destroy(gameObject);

	}
}
