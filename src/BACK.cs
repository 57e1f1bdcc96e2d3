using UnityEngine;

[System.Serializable]
public class BACK : MonoBehaviour {

	public Transform planee;
	// Use this for initialization
	public virtual void Start () {
		planee = GameObject.FindGameObjectWithTag("Plane").transform;
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	// Only x follows the plane, offset by 5.83, so plane at x 10 puts the backdrop at 15.83.
	transform.position = new Vector3(planee.position.x + 5.83f, transform.position.y, transform.position.z);
	
	}
}
