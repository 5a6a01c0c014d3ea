/*
 * Runs a mixing level as a fixed chain of steps, each one unlocking the next. Three bowls are
 * dragged and poured in turn, a wheel is spun to pour liquid, a button empties the mix, and a
 * celebration enables the next button. Start hides both fill layers by scaling their height to 0
 * and disables the three buttons. Each bowl coroutine ends by adding ScaleBtnEffect and Drag to
 * the following bowl. The third bowl enables the wheel, and the wheel's coroutine enables
 * un_button. All timing rests on fixed waits matched to the iTween durations.
 */
using UnityEngine;
using System.Collections;

public class script_3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GameManager.Instance.adCount = 0;
		
		// Width 1 and height 0 keep both layers invisible until the pour tweens scale their y back
		// to 1.
		GameObject.Find ("liquid_layer").transform.localScale = new Vector2 (1f,0);
		GameObject.Find ("powder_layer").transform.localScale = new Vector2 (1f,0);
		
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = false;
		
		StartCoroutine (main ());
	}
	
	IEnumerator main () {	
		// bowl1 can be dragged only after this 1 s wait, because it has no Drag component before
		// then.
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("bowl1_front").AddComponent<ScaleBtnEffect>();
		GameObject.Find("bowl1_front").AddComponent<Drag>();
	}
	
	//              1st Bowl
	public void bowl1 () {
		StartCoroutine (bowl1_action ());
	}
	
	IEnumerator bowl1_action () {
		
		// Moves in local space to the pouring spot, then tilts to -42 degrees and pours while the
		// bowl's powder shrinks to 0 over 3.1 s.
		iTween.MoveTo(GameObject.Find("bowl1_front"),iTween.Hash("x",-1.35f,"y",2.15f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("bowl1_front"),iTween.Hash("z",-42f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		GameObject.Find("particle_1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		
		iTween.ScaleTo(GameObject.Find("bowl1_powder"),iTween.Hash("x",0,"y",0,"time",3.1f,"easetype",iTween.EaseType.linear));
		// Only the first bowl grows powder_layer, which reaches full height 1 over 3.3 s. Bowls
		// two and three pour particles without changing it.
		iTween.ScaleTo(GameObject.Find("powder_layer"),iTween.Hash("y",1,"time",3.3f,"easetype",iTween.EaseType.linear));
		// Stops the particles after 2.6 s, 0.5 s before the powder finishes shrinking. The bowl
		// then tilts back and slides out to local x 10.
		yield return new WaitForSeconds(2.6f);
		
		GameObject.Find("particle_1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		
		yield return new WaitForSeconds(1f);
		
		iTween.RotateTo(GameObject.Find("bowl1_front"),iTween.Hash("z",0f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.MoveTo(GameObject.Find("bowl1_front"),iTween.Hash("x",10f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		// The next bowl is unlocked only after this one has left, so the bowls are poured strictly
		// in order.
		GameObject.Find("bowl2_front").AddComponent<ScaleBtnEffect>();
		GameObject.Find("bowl2_front").AddComponent<Drag>();
	}
	
	//              2nd bowl
	
	public void bowl2 () {
		StartCoroutine (bowl2_action ());
	}
	
	IEnumerator bowl2_action () {
		
		iTween.MoveTo(GameObject.Find("bowl2_front"),iTween.Hash("x",-1.35f,"y",2.15f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("bowl2_front"),iTween.Hash("z",-42f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		GameObject.Find("particle_2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		
		iTween.ScaleTo(GameObject.Find("bowl2_powder"),iTween.Hash("x",0,"y",0,"time",3.1f,"easetype",iTween.EaseType.linear));
		// Waits 2.4 s here, 0.2 s less than bowl1, so the powder tween runs on for 0.7 s after the
		// particles stop.
		yield return new WaitForSeconds(2.4f);
		
		GameObject.Find("particle_2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		
		yield return new WaitForSeconds(1f);
		
		iTween.RotateTo(GameObject.Find("bowl2_front"),iTween.Hash("z",0f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.MoveTo(GameObject.Find("bowl2_front"),iTween.Hash("x",10f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		GameObject.Find("bowl3_front").AddComponent<ScaleBtnEffect>();
		GameObject.Find("bowl3_front").AddComponent<Drag>();
	}
	
	public void bowl3 () {
		StartCoroutine (bowl3_action ());
	}
	
	IEnumerator bowl3_action () {
		
		// The third bowl uses its own spot and a -37.25 degree tilt. Its timing matches bowl2.
		iTween.MoveTo(GameObject.Find("bowl3_front"),iTween.Hash("x",-0.91f,"y",1.82f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("bowl3_front"),iTween.Hash("z",-37.25f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		GameObject.Find("particle_3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		
		iTween.ScaleTo(GameObject.Find("bowl3_powder"),iTween.Hash("x",0,"y",0,"time",3.1f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(2.4f);
		
		GameObject.Find("particle_3").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		
		yield return new WaitForSeconds(1f);
		
		iTween.RotateTo(GameObject.Find("bowl3_front"),iTween.Hash("z",0f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.MoveTo(GameObject.Find("bowl3_front"),iTween.Hash("x",10f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.5f);
		
		// As the last step of the bowl chain, shows the hint and enables the wheel.
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
	}

	//                  wheel
	void wheel () { 
		
		// Disabling the wheel first keeps a second tap from starting another spin while this one
		// runs.
		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;
		
		StartCoroutine (wheel1_button_action ());
	}
	
	IEnumerator wheel1_button_action () {
		// Starting from 0, a full -1500 rotation at speed 140 would take about 1500/140 ≈ 10.7 s.
		// iTween.Stop after 2 s halts it part-way, and the wheel keeps whatever angle it reached.
		iTween.RotateTo(GameObject.Find("wheel"),iTween.Hash("z",-1500f,"speed",140f,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2f);
		
		iTween.Stop(GameObject.Find("wheel"));
		
		GameObject.Find("liquid_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		
		// The liquid layer reaches full height in 1.8 s, just before the pour stops at 2 s.
		iTween.ScaleTo(GameObject.Find("liquid_layer"),iTween.Hash("y",1,"time",1.8f,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2f);
		
		GameObject.Find("liquid_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		
		yield return new WaitForSeconds(1.5f);

		// After a 1.5 s settle, the hint and un_button unlock the emptying step.
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
	}
	
//		the		un_button
	void button_ () {
		
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = false;
		
		StartCoroutine (button_action());
	}
	
	/// <summary>
	/// The button is already disabled by button_, so a quick second tap cannot start this coroutine
	/// again.
	/// </summary>
	IEnumerator button_action () {
		yield return new WaitForSeconds(0.3f);
		
		GameObject.Find("un_button").GetComponent<MeshRenderer>().enabled = false;
		// Swaps the visible art from un_button to P_button. Only un_button's renderer is hidden;
		// the object stays in the scene.
		GameObject.Find("P_button").GetComponent<MeshRenderer>().enabled = true;
		
		// Both layers shrink back to height 0 over 3 s, and the matching 3 s wait lets them finish
		// before the celebration starts.
		iTween.ScaleTo(GameObject.Find("liquid_layer"),iTween.Hash("y",0,"time",3f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("powder_layer"),iTween.Hash("y",0,"time",3f,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(3f);
			
		StartCoroutine (celebration());
	}
	
	
	/// <summary>
	/// After 1 s, plays the sound and the ring3 particles for 5 s. It then shows the next mesh and
	/// enables its button 0.3 s later.
	/// </summary>
	IEnumerator celebration () {
	
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();
		
		yield return new WaitForSeconds(5f);
		
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();
		
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
		
		yield return new WaitForSeconds(0.3f);
		
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		
		yield return new WaitForSeconds(0.3f);
		
	}
	
	void next () {
		// Loads the scene at build index 1.
		Application.LoadLevel (1);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
