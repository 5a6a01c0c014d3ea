/*
 * Slides a first menu into view one second after start, then swaps it for a second set of labels
 * when mixing runs. Objects are looked up by name and moved only on y, so their x and z stay where
 * the scene put them. The remaining methods load scenes by build index.
 */
using UnityEngine;
using System.Collections;

public class script5_3 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine(main());
	}
	
	IEnumerator main()
	{
		// The first menu appears only after this one-second delay.
		yield return new WaitForSeconds(1.0f);
		// All three moves start in the same frame and run together over 0.5 s.
		iTween.MoveTo(GameObject.Find("colorformat"),iTween.Hash("y",2.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("single"),iTween.Hash("y",0.89f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("mixing"),iTween.Hash("y",0.89f,"time",0.5f,"easetype", iTween.EaseType.linear));
	}

	void mixing()
	{
		// Sends the first three items back up to y 9 or 7 while the three text items come down
		// into view.
		iTween.MoveTo(GameObject.Find("colorformat"),iTween.Hash("y",9.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("single"),iTween.Hash("y",7.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("mixing"),iTween.Hash("y",7.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("pattern_text"),iTween.Hash("y",2.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("rgb_text"),iTween.Hash("y",1.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("cmy_text"),iTween.Hash("y",1.0f,"time",0.5f,"easetype", iTween.EaseType.linear));
	}

	void single()
	{
		// The number is a build index, so reordering scenes in the build settings changes which
		// scene loads.
		Application.LoadLevel(4);
	}

	void rgb()
	{
		Application.LoadLevel(13);
	}

	void cmy()
	{
		Application.LoadLevel(14);
	}


	// Update is called once per frame
	void Update () {
	
	}
}
