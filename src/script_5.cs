/*
 * Drives a colour-mixing scene as a chain of Unity coroutines, where each step ends by enabling
 * the one button that starts the next step. A round runs like this: the wheel fills the bowl and
 * shows six colour buttons, a colour button records that choice through color_manager and drops a
 * splash, un_button mixes it by fading the chosen layer sprite in, wheel2 drains the bowl and pans
 * the camera, and un_button2 fades the same colour into one of four eyebox sprites. The shared
 * counter single_counter decides which eyebox a round fills. After the fourth round a celebration
 * enables the next button, which loads another scene. Objects are looked up by name with
 * GameObject.Find when needed, so the scene must hold objects with exactly these names.
 */
using UnityEngine;
using System.Collections;

public class script_5 : MonoBehaviour {
	
	/// <summary>
	/// Number of colour picks made so far. Each btnN handler adds one before branching, so the
	/// first pick sees 1. Values 1 to 4 pick the eyebox slot (eyebox1 to eyebox4) both when btnN
	/// records the colour and when button_action2 fades it in, and 4 makes the round end in
	/// celebration. It starts at 0 as a C# int field default and nothing in this class resets it.
	/// </summary>
	int single_counter;
	bool single ;
	bool combination;
	bool btn1_flag;
	bool btn2_flag;
	bool btn3_flag;
	bool btn4_flag;
	bool btn5_flag;
	bool btn6_flag;
	
	
	// Use this for initialization
	void Start () {
		
		
		// Every eyebox layer sprite starts fully transparent (RGB white, alpha 0), and
		// button_action2 later raises one of them in 0.1 steps. There are four slots times six
		// colours, so eyeboxKlayer_N is slot K painted with colour N; for example eyebox2layer_5
		// is what btn5 records on the second round.
		GameObject.Find("eyebox1layer_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox1layer_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox1layer_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox1layer_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox1layer_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox1layer_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox2layer_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find( "eyebox3layer_1" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find("eyebox3layer_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox3layer_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox3layer_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox3layer_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox3layer_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox4layer_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox4layer_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find( "eyebox4layer_3" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find("eyebox4layer_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox4layer_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("eyebox4layer_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		
		
		
		// The next button stays inert until celebration turns it on at the end of the fourth
		// round.
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = false;
		
		// Scale 0 hides the bowl layer and all six splashes; wheel1_button_action grows layer to 1
		// and each btnN_action grows only its own splash. Assigning a Vector2 to localScale goes
		// through Unity's implicit Vector2-to-Vector3 conversion, so z is set to 0 as well here
		// and in the other Vector2 scale assignments.
		GameObject.Find ("layer").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash1").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash2").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash3").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash4").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash5").transform.localScale = new Vector2 (0, 0 ) ;
		GameObject.Find ("splash6").transform.localScale = new Vector2 (0, 0 ) ;
		
		// Colour buttons stay off until wheel1_button_action finishes, so no colour can be picked
		// before the bowl has been filled and the prompt text has come and gone.
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("btn6").GetComponent<tk2dButton>().enabled = false;
		
		// The six layerN sprites are the mixed colours shown in the bowl. Alpha 0 here is the
		// value button_action counts up from in 0.1 steps, and button_2 sets it back to 0 at the
		// start of every eyebox step so the next round starts the same way.
		GameObject.Find( "layer1" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find( "layer2" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find( "layer3" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find( "layer4" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find( "layer5" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find( "layer6" ).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		
		// un_button, wheel and wheel2 are all switched off, leaving main as the only thing that
		// can open the first step.
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("wheel2").GetComponent<tk2dButton>().enabled = false;
		
		// filling starts with x scale 1 and y scale 0, so the later y-only ScaleTo in
		// wheel1_button_action grows it from nothing to full height without changing its width.
		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0 ) ;
		// Started last so that all the hiding above is already applied when the first hint
		// appears.
		StartCoroutine(main());
		
	}
	
	
	
	
	
	
	//-------move color base
	
	
	
	IEnumerator main()
	{
		
		// Runs only once per scene load. Later rounds do not come back here; button_action2
		// re-enables indication_1 and wheel itself at the end of rounds 1 to 3.
		GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
		// The 0.3-second gap lets the hint show before the wheel can react to a press.
		yield return new WaitForSeconds (0.3f) ;
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
	}
	
	
	
	
	/// <summary>
	/// Entry to the fill step. The wheel button and its hint are switched off before anything else,
	/// so a second press cannot start a second copy of wheel1_button_action while the first one is
	/// still animating.
	/// </summary>
	void wheel()
	{
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = false ;
		StartCoroutine(wheel1_button_action());
	}
	
	IEnumerator wheel1_button_action()
	{
		// RotateTo toward z = -1500 at speed 540 would need about 2.8 seconds from a zero start
		// (1500 / 540 is about 2.78), but iTween.Stop two lines on ends it after one second, so
		// the wheel only turns for that one second.
		iTween.RotateTo (GameObject.Find("wheel"),iTween.Hash("z",-1500f,"speed",540f,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (1) ;
		iTween.Stop (GameObject.Find ("wheel")) ;
		// filling grows to full y scale over 3 seconds, but the wait below is only 2 seconds, so
		// layer starts its 1-second growth while filling still has one second left; both finish
		// together 3 seconds after this line.
		iTween.ScaleTo (GameObject.Find ("filling"),iTween.Hash("y",1,"time", 3f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2) ;
		iTween.ScaleTo (GameObject.Find ("layer"),iTween.Hash("x",1,"y",1,"time",1f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1) ;
		// color_text drops to local y 0.83 with a click, stays for 3 seconds, then goes back to
		// local y 4.83 with a second click; islocal makes both values relative to its parent, and
		// easeInOutBack gives a slight overshoot at each end.
		iTween.MoveTo(GameObject.Find("color_text"),iTween.Hash("y",0.83f, "time",0.3f,"islocal",true,"easetype", iTween.EaseType.easeInOutBack ));
		
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (3) ;
		iTween.MoveTo(GameObject.Find("color_text"),iTween.Hash("y",4.83f, "time",0.3f,"islocal",true,"easetype", iTween.EaseType.easeInOutBack ));
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (1) ;
		// All six colour buttons are enabled together one second after the text has left, about 8
		// seconds after the wheel was pressed (1 + 2 + 1 + 3 + 1).
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = true;
		
		
		
	}
	
	/// <summary>
	/// Handler for colour 1. All six colour buttons are disabled at once so only one colour is
	/// picked per round. The counter is raised before the branch, so on the first pick
	/// single_counter is 1 and the colour goes into slot 1; on the third round btn1 records
	/// eyebox3layer_1 instead. From a fifth pick on no branch matches and only the base colour is
	/// recorded.
	/// </summary>
	void btn1()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		// The layerN name stored here is read back through getbasecolor by button_action, which
		// fades that object in, by wheel2_button_action, which shrinks it, and by button_action2,
		// which compares it with layer1 to layer6 to choose a particle system.
		color_manager.setbasecolor("layer1");
		if(single_counter == 1)
		{
			// The slot name stored here is what button_action2 reads back through the matching
			// geteyeboxKcolor getter and fades in.
			color_manager.seteyebox1color("eyebox1layer_1");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_1");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_1");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_1");
			
		}
		
		// The visual splash runs as its own coroutine so this handler returns at once.
		StartCoroutine(btn1_action());
	}
	
	/// <summary>
	/// Splash timeline for colour 1: drop sound and particle_1 start together, splash1 scales in
	/// 1.2 seconds later over 0.3 seconds, the sound stops 3 seconds after that, and one more
	/// second later un_button and its hint indication_3 appear, about 5.2 seconds in total.
	/// </summary>
	IEnumerator btn1_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_1").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.2f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash1"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		// The drop sound is stopped explicitly here, so its length does not matter; it plays for
		// about 4.2 seconds.
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		// Arming un_button last means mixing can only start after the splash has fully landed.
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
	}
	
	
	
	/// <summary>
	/// Handler for colour 2, the same body as btn1 with layer2 and the layer_2 eyebox sprites; for
	/// example the second round records eyebox2layer_2.
	/// </summary>
	void btn2()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		color_manager.setbasecolor("layer2");
		if(single_counter == 1)
		{
			color_manager.seteyebox1color("eyebox1layer_2");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_2");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_2");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_2");
			
		}
		
		StartCoroutine(btn2_action());
	}
	
	/// <summary>
	/// Same timeline as btn1_action but with particle_2 and splash2, and a 1.3-second delay before
	/// the splash instead of 1.2, so un_button appears after about 5.3 seconds.
	/// </summary>
	IEnumerator btn2_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_2").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.3f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash2"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
		
	}
	
	
	/// <summary>
	/// Handler for colour 3: records layer3 as base and, on the first round, eyebox1layer_3 as the
	/// slot-1 sprite.
	/// </summary>
	void btn3()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		color_manager.setbasecolor("layer3");
		if(single_counter == 1)
		{
			color_manager.seteyebox1color("eyebox1layer_3");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_3");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_3");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_3");
			
		}
		
		StartCoroutine(btn3_action());
	}
	
	/// <summary>
	/// Colour-3 splash using particle_3 and splash3 with the 1.2-second delay; it ends by arming
	/// un_button like the other five.
	/// </summary>
	IEnumerator btn3_action()
	{
		
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_3").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.2f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash3"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
		
	}
	
	
	/// <summary>
	/// Handler for colour 4: records layer4 and the layer_4 sprite of the slot chosen by
	/// single_counter, e.g. eyebox4layer_4 on the fourth round.
	/// </summary>
	void btn4()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		color_manager.setbasecolor("layer4");
		if(single_counter == 1)
		{
			color_manager.seteyebox1color("eyebox1layer_4");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_4");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_4");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_4");
			
		}
		
		StartCoroutine(btn4_action());
	}
	
	/// <summary>
	/// Colour-4 splash with particle_4 and splash4, same 1.2 / 3 / 1 second timing as colour 1.
	/// </summary>
	IEnumerator btn4_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_4").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.2f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash4"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
	}
	
	/// <summary>
	/// Handler for colour 5: records layer5 and the layer_5 sprite of the current slot.
	/// </summary>
	void btn5()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		color_manager.setbasecolor("layer5");
		if(single_counter == 1)
		{
			color_manager.seteyebox1color("eyebox1layer_5");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_5");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_5");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_5");
			
		}
		
		StartCoroutine(btn5_action());
	}
	
	/// <summary>
	/// Colour-5 splash with particle_5 and splash5, same timing as colour 1.
	/// </summary>
	IEnumerator btn5_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_5").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.2f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash5"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
	}
	
	/// <summary>
	/// Handler for colour 6: records layer6 and the layer_6 sprite of the current slot; like the
	/// others it disables every colour button first.
	/// </summary>
	void btn6()
	{
		GameObject.Find ("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled = false;
		single_counter ++;
		color_manager.setbasecolor("layer6");
		if(single_counter == 1)
		{
			color_manager.seteyebox1color("eyebox1layer_6");
			
		}
		else if(single_counter == 2)
		{
			color_manager.seteyebox2color("eyebox2layer_6");
			
		}
		else if(single_counter == 3)
		{
			color_manager.seteyebox3color("eyebox3layer_6");
			
		}
		else if(single_counter == 4)
		{
			color_manager.seteyebox4color("eyebox4layer_6");
			
		}
		
		StartCoroutine(btn6_action());
	}
	
	/// <summary>
	/// Colour-6 splash with particle_6 and splash6, same timing as colour 1.
	/// </summary>
	IEnumerator btn6_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_6").GetComponent<ParticleSystem> ().Play() ;
		yield return new WaitForSeconds(1.2f) ;
		
		iTween.ScaleTo (GameObject.Find ("splash6"),iTween.Hash("x",1,"y",1,"time",0.3f ,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (3) ;
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1) ;
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = true ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true ;
	}
	
	
	//------- 2nd layer wheel
	
	
	void wheel2()
	{
		// Entry to the drain step, reachable only after button_action's finish branch has enabled
		// wheel2. The button and indication_2 go off first so the drain sequence cannot be started
		// twice.
		GameObject.Find ("wheel2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("indication_2").GetComponent<MeshRenderer>().enabled = false ;
		StartCoroutine(wheel2_button_action());
	}
	
	IEnumerator wheel2_button_action()
	{
		// Same one-second spin as the first wheel: aimed at z = -1500 at speed 540 and cut off by
		// iTween.Stop.
		iTween.RotateTo (GameObject.Find("wheel2"),iTween.Hash("z",-1500f,"speed",540f,"easetype", iTween.EaseType.linear)) ;
		yield return new WaitForSeconds (1) ;
		iTween.Stop (GameObject.Find ("wheel2")) ;
		// The bowl layer collapses on y over 0.7 seconds while the picked layerN object shrinks on
		// y over 3 seconds. The 3-second wait that follows lets the slower shrink finish before
		// the camera moves.
		iTween.ScaleTo (GameObject.Find ("layer"),iTween.Hash("y",0,"time",0.7f,"easetype", iTween.EaseType.linear));
		// getbasecolor supplies the layerN name stored by the btnN handler this round, so only the
		// colour that was mixed is drained.
		iTween.ScaleTo (GameObject.Find (color_manager.getbasecolor()),iTween.Hash("y",0,"time",3f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (3) ;
		// Pans the camera to x 4.75 over one second. button_action2 pans it back to x -4.66 at the
		// end of rounds 1 to 3, so the scene moves between these two camera positions once per
		// round.
		iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", 4.75 , "time",1f ,"easetype", iTween.EaseType.linear));
		GameObject.Find("indication_4").GetComponent<MeshRenderer>().enabled = true ;
		yield return new WaitForSeconds (0.3f) ;
		// un_button2 is armed 0.3 seconds after the pan starts, while the camera is still moving.
		GameObject.Find ("un_button2").GetComponent<tk2dButton>().enabled = true ;
		
	}
	
	/// <summary>
	/// Starts mixing. un_button and its hint are disabled so it fires once, then two coroutines run
	/// side by side: flip_layer, started by name to match the StopCoroutine("flip_layer") in
	/// button_action, and button_action, which fades the colour in. The mixer sound keeps playing
	/// until button_action's finish branch stops it.
	/// </summary>
	void button_() {
		GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = false ;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = false ;
		StartCoroutine("flip_layer");
		StartCoroutine(button_action());
		GameObject.Find("mixer_sound").GetComponent<AudioSource>().Play();
		
	}
	
	/// <summary>
	/// Each instance waits 0.5 seconds, then either raises the picked layerN sprite's alpha by 0.1
	/// and starts a fresh instance, or, once alpha has reached 1, ends the mix. From alpha 0 that
	/// is about ten steps, so roughly five seconds of mixing. The colour is rebuilt as white with
	/// the new alpha, so the sprite's RGB tint is white on every step.
	/// </summary>
	IEnumerator button_action()
	{
		yield return new WaitForSeconds (0.5f) ;
		if(GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite>().color.a < 1)
		{
			// Reads the current alpha, adds 0.1 and writes back a new Color; for example 0.3
			// becomes 0.4, and the next instance tests that new value against 1.
			GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite>().color.a+0.1f);
			// On every step all six splashes are again sent toward scale 0 over 1.2 seconds, so
			// whichever splash btnN_action grew shrinks away while the colour fades in.
			iTween.ScaleTo (GameObject.Find ("splash1"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			iTween.ScaleTo (GameObject.Find ("splash2"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			iTween.ScaleTo (GameObject.Find ("splash3"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			iTween.ScaleTo (GameObject.Find ("splash4"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			iTween.ScaleTo (GameObject.Find ("splash5"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			iTween.ScaleTo (GameObject.Find ("splash6"),iTween.Hash("x",0,"y",0,"time",1.2f ,"easetype", iTween.EaseType.linear)) ;
			// Recursion instead of a loop: the new coroutine carries the fade on and this instance
			// ends after starting it.
			StartCoroutine(button_action());
		}
		else
		{
			// Finish branch: the wobble and the mixer sound stop first, then after one second
			// indication_2 appears and filling is hidden, and 0.7 seconds later wheel2 becomes
			// pressable.
			StopCoroutine("flip_layer");
			GameObject.Find("mixer_sound").GetComponent<AudioSource>().Stop();
			StopCoroutine("button_action");
			yield return new WaitForSeconds (1) ;
			GameObject.Find ("indication_2").GetComponent<MeshRenderer>().enabled = true ;
			// Hiding filling here is undone by button_2, which shows it again for the next round.
			GameObject.Find("filling").GetComponent<MeshRenderer>().enabled = false ;
			yield return new WaitForSeconds (0.7f) ;
			GameObject.Find ("wheel2").GetComponent<tk2dButton>().enabled = true;
		}
		
	}
	
	/// <summary>
	/// Wobbles the bowl by mirroring layer on x every 0.1 seconds (x -1, then 1) and then starting
	/// itself again by name, running until button_action stops it. y is set to 1 on both steps, so
	/// layer stays at full height for the whole mix.
	/// </summary>
	IEnumerator flip_layer()
	{
		yield return new WaitForSeconds(0.1f) ;
		GameObject.Find( "layer" ).transform.localScale = new Vector2( -1, 1 ) ;
		yield return new WaitForSeconds(0.1f) ;
		GameObject.Find( "layer" ).transform.localScale = new Vector2( 1, 1 ) ;
		StartCoroutine("flip_layer");
	}
	
	
	
	//--- 2nd layer splash
	
	
	void button_2() {
		Debug.Log ("single"+single_counter);
		// Entry to the eyebox step, reachable once wheel2_button_action has armed un_button2; the
		// button and indication_4 go off first so it runs once per round.
		GameObject.Find ("un_button2").GetComponent<tk2dButton>().enabled = false ;
		GameObject.Find("indication_4").GetComponent<MeshRenderer>().enabled = false ;
		
		
		// All six layer sprites go back to alpha 0 so button_action starts from 0 in the next
		// round.
		GameObject.Find ("layer1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		// filling and layer are collapsed to y 0 ready for the next wheel1_button_action, and
		// filling is made visible again after button_action hid it.
		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0 ) ;
		GameObject.Find ("layer").transform.localScale = new Vector2 (1, 0 ) ;
		GameObject.Find ("filling").GetComponent<MeshRenderer>().enabled = true ;
		// Every layerN scale is restored to (1,1) because wheel2_button_action shrank the picked
		// one to y 0; resetting all six covers whichever colour was used.
		GameObject.Find ("layer1").transform.localScale = new Vector2 (1, 1 ) ;
		GameObject.Find ("layer2").transform.localScale = new Vector2 (1, 1 ) ;
		GameObject.Find ("layer3").transform.localScale = new Vector2 (1, 1 ) ;
		GameObject.Find ("layer4").transform.localScale = new Vector2 (1, 1 ) ;
		GameObject.Find ("layer5").transform.localScale = new Vector2 (1, 1 ) ;
		GameObject.Find ("layer6").transform.localScale = new Vector2 (1, 1 ) ;
		// The eyebox fade starts only after the reset above, so the bowl is already empty when the
		// particles play.
		StartCoroutine(button_action2());
	}
	/// <summary>
	/// Fades the round's eyebox sprite in, then moves the eyeboxes on. The outer branch on
	/// single_counter picks which geteyeboxKcolor name to fade and which eyebox_K objects to slide;
	/// the inner branch on getbasecolor only picks which mN_particle system plays. Each instance
	/// waits 0.1 seconds and raises alpha by 0.1, starting a new instance until alpha reaches 1, so
	/// about ten steps or one second. If getbasecolor matches none of layer1 to layer6, or
	/// single_counter is outside 1 to 4, nothing happens after the wait and the round goes no
	/// further.
	/// </summary>
	IEnumerator button_action2()
	{
		// Logs the value of getblushon1color on every fade step, since each recursive instance
		// runs this line again.
		Debug.Log (color_manager.getblushon1color());
		
		
		yield return new WaitForSeconds (0.1f) ;
		// Round 1 fills eyebox slot 1 and hands over from eyebox_1 to eyebox_2.
		if(single_counter == 1)
		{
			if(color_manager.getbasecolor()== "layer1")
			{
				// The particle is started on every 0.1-second fade step and stopped once when the
				// fade ends.
				GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Play();
				// Fade step: the slot-1 sprite recorded by btnN gains 0.1 alpha, for example 0 to
				// 0.1 on the first step, and a new instance continues the fade.
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					// Finish branch for round 1: the particle stops, eyebox_1 slides out to x 10.5
					// after 0.5 seconds, eyebox_2 slides in to x 4.8 one second later, the camera
					// pans back to x -4.66 a second after that, and after 3 more seconds
					// indication_1 and wheel return, so round 2 starts again from wheel().
					StopCoroutine("button_action2");
					GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if (color_manager.getbasecolor()== "layer2") 
			{
				// Colour 2 in round 1 follows the same timeline with m2_particle.
				GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer3") 
			{
				// Colour 3 in round 1, with m3_particle.
				GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer4") 
			{
				// Colour 4 in round 1, with m4_particle.
				GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer5") 
			{
				// Colour 5 in round 1, with m5_particle.
				GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer6") 
			{
				// Colour 6 in round 1, with m6_particle.
				GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			
		}
		
		
		else if(single_counter == 2)
		{
			// Round 2 fades the slot-2 sprite from geteyebox2color and hands over from eyebox_2 to
			// eyebox_3, again ending by re-enabling the wheel.
			if(color_manager.getbasecolor()== "layer1")
			{
				GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					// eyebox_3 stops at x 4.87, while eyebox_2 and eyebox_4 stop at x 4.8.
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if (color_manager.getbasecolor()== "layer2") 
			{
				// Colour 2 in round 2, same steps with m2_particle.
				GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer3") 
			{
				// Colour 3 in round 2, with m3_particle.
				GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer4") 
			{
				// Colour 4 in round 2, with m4_particle.
				GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer5") 
			{
				// Colour 5 in round 2, with m5_particle.
				GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer6") 
			{
				// Colour 6 in round 2, with m6_particle.
				GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			
		}
		
		
		else if(single_counter == 3)
		{
			// Round 3 fades the slot-3 sprite from geteyebox3color and hands over from eyebox_3 to
			// eyebox_4, the last hand-over that re-enables the wheel.
			if(color_manager.getbasecolor()== "layer1")
			{
				GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if (color_manager.getbasecolor()== "layer2") 
			{
				// Colour 2 in round 3, with m2_particle.
				GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer3") 
			{
				// Colour 3 in round 3, with m3_particle.
				GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer4") 
			{
				// Colour 4 in round 3, with m4_particle.
				GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer5") 
			{
				// Colour 5 in round 3, with m5_particle.
				GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer6") 
			{
				// Colour 6 in round 3, with m6_particle.
				GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					iTween.MoveTo (GameObject.Find ("tk2dCamera"),iTween.Hash("x", -4.66f, "time",1f ,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (3f) ;
					
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true ;
					GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
					
					
				}
			}
			
		}
		
		
		else if(single_counter == 4)
		{
			// Round 4 is the last: after eyebox_4 slides out there is no next eyebox to bring in
			// and no camera pan, and celebration runs instead of the wheel being re-enabled.
			if(color_manager.getbasecolor()== "layer1")
			{
				GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					// Started from inside this coroutine, so celebration carries on by itself
					// after this instance ends.
					StartCoroutine(celebration());
					
				}
			}
			else if (color_manager.getbasecolor()== "layer2") 
			{
				// Colour 2 in round 4, ending in celebration like colour 1.
				GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					StartCoroutine(celebration());
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer3") 
			{
				// Colour 3 in round 4, with m3_particle.
				GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					StartCoroutine(celebration());
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer4") 
			{
				// Colour 4 in round 4, with m4_particle.
				GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m4_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					StartCoroutine(celebration());
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer5") 
			{
				// Colour 5 in round 4, with m5_particle.
				GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m5_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					StartCoroutine(celebration());
					
					
				}
			}
			else if(color_manager.getbasecolor()== "layer6") 
			{
				// Colour 6 in round 4, with m6_particle.
				GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a < 1)
				{ GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color = new Color (1,1,1,GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite>().color.a+0.1f);
					StartCoroutine(button_action2());}  
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("m6_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (0.5f) ;
					iTween.MoveTo (GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",0.5f,"easetype", iTween.EaseType.linear));
					yield return new WaitForSeconds (1f) ;
					
					StartCoroutine(celebration());
					
					
				}
			}
			
		}
		
		
	}
	
	
	
	
	/// <summary>
	/// End-of-scene sequence: after 1 second the final sound and ring3 particles start, ring3 stops
	/// after 3 seconds, then next is shown and made pressable 0.3 seconds later. The closing
	/// 0.3-second wait has nothing after it.
	/// </summary>
	IEnumerator celebration()
	{
		yield return new WaitForSeconds (1) ;
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("ring3").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (3) ;
		GameObject.Find ("ring3").GetComponent<ParticleSystem>().Stop();
		// The renderer is shown before the button is enabled, so next is visible for 0.3 seconds
		// before a press does anything.
		GameObject.Find ("next").GetComponent<MeshRenderer>().enabled = true ;
		yield return new WaitForSeconds (0.3f) ;
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = true ;
		yield return new WaitForSeconds (0.3f) ;
		
		
	}
	
	/// <summary>
	/// Loads the scene with build index 5 through Application.LoadLevel, replacing the current
	/// scene and ending this sequence.
	/// </summary>
	void next() {
		Application.LoadLevel (5) ;
	}
	// Update is called once per frame
	void Update () {
		
	}
}
