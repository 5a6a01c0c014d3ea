using UnityEngine;

public class Rotation : MonoBehaviour {

	
	// Use this for initialization
	void Start ()
    {
        // Gives a 5 degree tilt before the spin starts.
        gameObject.transform.Rotate(new Vector3(0, 0, 5));
        // Speed takes priority over time: 15000 degrees at 20 per second is about 750 s of
        // spinning.
        iTween.RotateTo(gameObject, iTween.Hash("z", -15000f, "speed",20f, "easeType", iTween.EaseType.linear));
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
