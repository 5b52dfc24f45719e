using UnityEngine;

public class NGUI_PTES : MonoBehaviour {

	public GameObject OB_OBB;

	public Camera Worldcam;
	public Camera UIcam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Goes through viewport space so the object keeps the same screen spot under the UI
		// camera.
		Vector3 Viewport_POS = Worldcam.WorldToViewportPoint(OB_OBB.transform.position);

		transform.position = UIcam.ViewportToWorldPoint(Viewport_POS);

		Debug.Log("position 3d: " + OB_OBB.transform.position);
		Debug.Log("position ui: " + Viewport_POS);
	}
}
