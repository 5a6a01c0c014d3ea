/*
 * Runs a finished-look screen: on start it shows an ad and the mesh named by the chosen color,
 * then waits for seven tap handlers to each hide their button and reveal a matching sticker mesh.
 * The handlers share only the counter, which Update polls every frame; when it reaches seven the
 * home and replay buttons slide into view once. The remaining handlers reload scenes by build
 * index or open a store page.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class script_11 : MonoBehaviour {
	int counter = 0;
	bool slide_in_pending=true;
	void Start () {
		ShowAds.Instance.ShowChartboost();
		// The object name comes from color_manager.getcolor(), so a scene object with exactly that
		// name must exist, or Find yields null and the chain fails.
		GameObject.Find (color_manager.getcolor ()).GetComponent<MeshRenderer>().enabled=true ;
		StartCoroutine(main());
	}



	IEnumerator main ()
	{
		yield return new WaitForSeconds(0.1f);
		
		GameObject.Find("hert1").GetComponent<ScaleBtnEffect>();
		GameObject.Find("hert2").GetComponent<ScaleBtnEffect>();
		GameObject.Find("hert3").GetComponent<ScaleBtnEffect>();
		GameObject.Find("hert4").GetComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Nothing here calls the handlers, so they are reached by name from outside; each disables its
	/// own button so it counts only once.
	/// </summary>
	void heart1(){
		
		// Removing the scale effect and any iTween first keeps them from animating the button
		// again after its scale is zeroed below.
		Destroy(GameObject.Find("hert1").GetComponent<ScaleBtnEffect>());
		Destroy( GameObject.Find("hert1").GetComponent<iTween>());
		counter++;
		GameObject.Find("hert1").GetComponent<tk2dButton>().enabled=false;
		// The Vector2 widens to a Vector3 with z of 0, so the button shrinks to nothing and is
		// hidden.
		GameObject.Find ("hert1").transform.localScale = new Vector2 (0,0);
		GameObject.Find("heart_41").GetComponent<MeshRenderer>().enabled=true;
	}
	void heart2(){

		Destroy(GameObject.Find("hert2").GetComponent<ScaleBtnEffect>());
		Destroy( GameObject.Find("hert2").GetComponent<iTween>());
		counter++;
		GameObject.Find("hert2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("hert2").transform.localScale = new Vector2 (0,0);
		GameObject.Find("heart_13").GetComponent<MeshRenderer>().enabled=true;
	}
	void heart3(){
		Destroy(GameObject.Find("hert3").GetComponent<ScaleBtnEffect>());
		Destroy( GameObject.Find("hert3").GetComponent<iTween>());
		counter++;
		GameObject.Find("hert3").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("hert3").transform.localScale = new Vector2 (0,0);
		GameObject.Find("heart_35").GetComponent<MeshRenderer>().enabled=true;
	}
	void heart4(){

		Destroy(GameObject.Find("hert4").GetComponent<ScaleBtnEffect>());
		Destroy( GameObject.Find("hert4").GetComponent<iTween>());
		counter++;
		GameObject.Find("hert4").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("hert4").transform.localScale = new Vector2 (0,0);
		GameObject.Find("heart_22").GetComponent<MeshRenderer>().enabled=true;
	}
	void blush1()
	{
	Destroy( GameObject.Find("blushees1").GetComponent<iTween>());
	Destroy(GameObject.Find("blushees1").GetComponent<ScaleBtnEffect>());
	counter++;
	GameObject.Find("blushees1").GetComponent<tk2dButton>().enabled=false;
	GameObject.Find ("blushees1").transform.localScale = new Vector2 (0,0);
	GameObject.Find("blush__1").GetComponent<MeshRenderer>().enabled=true;
	}
	void blush2()
	{

	Destroy(GameObject.Find("blushees2").GetComponent<ScaleBtnEffect>());
	Destroy( GameObject.Find("blushees2").GetComponent<iTween>());
	counter++;
	GameObject.Find("blushees2").GetComponent<tk2dButton>().enabled=false;
	GameObject.Find ("blushees2").transform.localScale = new Vector2 (0,0);
	GameObject.Find("fix2").GetComponent<MeshRenderer>().enabled=true;
	}
	void blush3()
	{
		Destroy(GameObject.Find("blussh3").GetComponent<ScaleBtnEffect>());
		Destroy( GameObject.Find("blussh3").GetComponent<iTween>());
		counter++;
		GameObject.Find("blussh3").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("blussh3").transform.localScale = new Vector2 (0,0);
		GameObject.Find("blush__3").GetComponent<MeshRenderer>().enabled=true;
	}
	
	/// <summary>
	/// Build index 0; replay below loads index 2.
	/// </summary>
	void home () {
		Application.LoadLevel (0);		
	}
	
	void replay () {
		Application.LoadLevel (2);		
	}
	
	void rate_us () {
		// Opens the game's store listing in the browser or store app.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.lorrafen.makeup.kit.factory");
	}







	void Update () {

		// Seven handlers each add one and disable their own button, so counter reaches exactly 7
		// once every spot is placed; slide_in_pending keeps the slide-in from restarting on later
		// frames.
		if (slide_in_pending==true && counter == 7) {
			slide_in_pending=false;
			// Only y is animated, over half a second; easeInOutBack slightly overshoots before
			// settling.
			iTween.MoveTo ( GameObject.Find ("home"), 
			               iTween.Hash (  "y",1.9624f, "time", .5f, "easetype",iTween.EaseType.easeInOutBack)
			               );
			iTween.MoveTo ( GameObject.Find ("replay"), 
			               iTween.Hash (  "y", 1.9624f, "time", .5f, "easetype",iTween.EaseType.easeInOutBack )
			               );
		}
		
	}
}
