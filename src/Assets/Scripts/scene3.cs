/*
 * Runs a scene that steps through building stages, each started by a coroutine that plays a click
 * sound and a hit particle burst, locks its own button, animates a vehicle or machine with iTween
 * and then unlocks the next button. Every object is looked up by name with GameObject.Find on each
 * use, so a missing or renamed object makes the following GetComponent call throw, which stops the
 * rest of that coroutine. The shown chain runs front1 → com5 → truck1 → com6 → cement1 → com7 →
 * lines1 → mdown1 → lines2 → mdowna1, and mdowna1 unlocks stone-btn. com5, com6 and com7 are named
 * as iTween OnComplete callbacks, so they are reached by string and must keep those names.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class scene3  : MonoBehaviour
{
	public GameObject samaan;
	/// <summary>
	/// Activated by front1 at the moment the stone truck is paused; btn1 and btn2 play the same
	/// role for truck1 and cement1.
	/// </summary>
	public GameObject btn;
	public GameObject btn1;
	public GameObject btn2;
	void  Start (){
		// Fixes the camera to a 3:2 ratio whatever the screen shape, so the horizontal positions
		// used by the tweens below land in the same place on every device.
		Camera.main.aspect = 1.5f;
		// LoopType.loop jumps the cloud back to its start after it reaches x=14 at 1 unit per
		// second, so it drifts endlessly.
		iTween.MoveTo(GameObject.Find("cloudm"),iTween.Hash("x",14f,"easetype",iTween.EaseType.linear,"speed",1,"looptype",iTween.LoopType.loop));
	}
	
	/// <summary>
	/// The stone truck is sent toward local x=19.2, but the tween is paused after 1.5 s. At speed 3
	/// that is about 4.5 units of travel. com5 therefore runs only if that paused tween is later
	/// resumed and reaches 19.2.
	/// </summary>
	IEnumerator front1(){
		GameObject.Find("truckss").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		// The Animator is turned off before the scale reset on the next lines; otherwise it would
		// keep driving the button's scale. Disabling tk2dButton blocks a second press while the
		// coroutine runs.
		GameObject.Find("front-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("front-btn").GetComponent<tk2dButton>().enabled=false;
		
		// Speed 22 makes the return to scale 1,1 almost instant, undoing any scale the button's
		// Animator left behind.
		iTween.ScaleTo(GameObject.Find("front-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		
		GameObject.Find("tire1").GetComponent<Animator>().enabled=true;
		GameObject.Find("tire2").GetComponent<Animator>().enabled=true;
		GameObject.Find("tire3").GetComponent<Animator>().enabled=true;
		
		
		// OnCompleteTarget points iTween at this object, so the "com5" string must match the
		// method name exactly.
		iTween.MoveTo(GameObject.Find("stonetruck"),iTween.Hash("x",19.2f,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true,"OnComplete","com5","OnCompleteTarget",gameObject));
		yield return new WaitForSeconds(1.5f);
		btn.SetActive(true);
		// Pauses every iTween on stonetruck, which freezes the MoveTo above mid-way. The tire
		// animators and engine sound are stopped to match.
		iTween.Pause(GameObject.Find("stonetruck"));
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		GameObject.Find("tire1").GetComponent<Animator>().enabled=false;
		GameObject.Find("tire2").GetComponent<Animator>().enabled=false;
		GameObject.Find("tire3").GetComponent<Animator>().enabled=false;
		// Success sound and particles play here at the pause, and com5 plays them again when the
		// move completes.
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
	}
	
	IEnumerator com5(){
		// Disables colliders on 84 objects named "stonesa (0)" through "stonesa (83)". If any
		// index is missing, Find returns null, the loop throws, and the rest of com5 never runs.
		for(var i=0;i<84;i++){
			GameObject.Find("stonesa ("+i+")").GetComponent<BoxCollider>().enabled=false;
		}
		
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		// Pans the camera back to local x=0 at speed 4 while the stage finishes.
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		Destroy(GameObject.Find("Button"));
		// The 2 s wait lets the camera pan settle before truk-btn becomes pressable.
		yield return new WaitForSeconds(2f);
		GameObject.Find("truk-btn").GetComponent<Animator>().enabled=true;
		GameObject.Find("truk-btn").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Follows the same pattern as front1, for truckb with the tyref and rotator animators, btn1
	/// and the com6 callback.
	/// </summary>
	IEnumerator truck1(){
		GameObject.Find("truckss").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("truk-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("truk-btn").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("truk-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		
		GameObject.Find("tyref").GetComponent<Animator>().enabled=true;
		GameObject.Find("rotator").GetComponent<Animator>().enabled=true;
		
		
		iTween.MoveTo(GameObject.Find("truckb"),iTween.Hash("x",19.2f,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true,"OnComplete","com6","OnCompleteTarget",gameObject));
		yield return new WaitForSeconds(1.5f);
		btn1.SetActive(true);
		iTween.Pause(GameObject.Find("truckb"));
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		GameObject.Find("tyref").GetComponent<Animator>().enabled=false;
		GameObject.Find("rotator").GetComponent<Animator>().enabled=false;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Besides the usual completion feedback, this slides the used truck and front buttons out to
	/// x=-6.3 and brings cement-btn and lines-btn in to x=-3.87. Only cement-btn is unlocked here;
	/// lines-btn waits for com7.
	/// </summary>
	IEnumerator com6(){
		
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		Destroy(GameObject.Find("Button1"));
		iTween.MoveTo(GameObject.Find("truk-btn"),iTween.Hash("x",-6.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("front-btn"),iTween.Hash("x",-6.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("cement-btn"),iTween.Hash("x",-3.87f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("lines-btn"),iTween.Hash("x",-3.87f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("cement-btn").GetComponent<Animator>().enabled=true;
		GameObject.Find("cement-btn").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Follows the front1 pattern for the cement truck, with btn2 and com7. The cementp particles
	/// run only during the 1.5 s drive before the pause.
	/// </summary>
	IEnumerator cement1(){
		GameObject.Find("truckss").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("cement-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("cement-btn").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("cement-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		
		GameObject.Find("tir").GetComponent<Animator>().enabled=true;
		GameObject.Find("tir1").GetComponent<Animator>().enabled=true;
		GameObject.Find("tir2").GetComponent<Animator>().enabled=true;
		
		
		iTween.MoveTo(GameObject.Find("cementtruck"),iTween.Hash("x",19.2f,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true,"OnComplete","com7","OnCompleteTarget",gameObject));
		GameObject.Find("cementp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.5f);
		btn2.SetActive(true);
		GameObject.Find("cementp").GetComponent<ParticleSystem>().Stop();
		iTween.Pause(GameObject.Find("cementtruck"));
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		GameObject.Find("tir").GetComponent<Animator>().enabled=false;
		GameObject.Find("tir1").GetComponent<Animator>().enabled=false;
		GameObject.Find("tir2").GetComponent<Animator>().enabled=false;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Same completion steps as com5, except that it removes Button2 and then unlocks lines-btn
	/// after the 2 s camera pan.
	/// </summary>
	IEnumerator com7(){
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		
		Destroy(GameObject.Find("Button2"));
		
		yield return new WaitForSeconds(2f);
		GameObject.Find("lines-btn").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines-btn").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Unlike the other stage buttons, lines-btn has its sprite hidden at once. machine-mov is
	/// brought to local y=2.3 and the four sprites mleft, mup, mright and mdown are shown.
	/// </summary>
	IEnumerator lines1(){
		GameObject.Find("lines-btn").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("lines-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines-btn").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("lines-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",2.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		
		
		
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// Of the four sprites shown above, only mdown gets its Animator and tk2dButton enabled, so
		// it is the single control the player can press next.
		GameObject.Find("mdown").GetComponent<Animator>().enabled=true;
		GameObject.Find("mdown").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Lowers machine-mov to y=-0.98. After 1.5 s it shows "line", hides "linea" and plays the drop
	/// sound. After another 0.5 s it lifts the machine to y=6.13 and reveals lines-btn1 for the
	/// second pass.
	/// </summary>
	IEnumerator mdown1(){
		
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("mdown").GetComponent<Animator>().enabled=false;
		GameObject.Find("mdown").GetComponent<tk2dButton>().enabled=false;
		
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",-0.98f,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("line").GetComponent<SpriteRenderer>().enabled=true;
		// linea is switched back on by lines2 and off again by mdowna1, so it is visible only
		// between a lines press and the matching drop.
		GameObject.Find("linea").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",6.13f,"easetype",iTween.EaseType.linear,"speed",5,"islocal",true));
		GameObject.Find("lines-btn1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("lines-btn1").GetComponent<Animator>().enabled=true;
		GameObject.Find("lines-btn1").GetComponent<tk2dButton>().enabled=true;
		
	}
	
	/// <summary>
	/// Second pass of lines1. It uses the same y=2.3 approach but swaps the first set of m-sprites
	/// for the mlefta, mupa, mrighta and mdowna set, so only the new set is visible.
	/// </summary>
	IEnumerator lines2(){
		GameObject.Find("linea").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("lines-btn1").GetComponent<Animator>().enabled=false;
		GameObject.Find("lines-btn1").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("lines-btn1"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",2.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		
		
		
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// As in lines1, only the down control of the new set is made clickable.
		GameObject.Find("mdowna").GetComponent<Animator>().enabled=true;
		GameObject.Find("mdowna").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Repeats mdown1 but stops the machine at y=-0.14 instead of -0.98, so line1 is placed at a
	/// different height from line.
	/// </summary>
	IEnumerator mdowna1(){
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("mdowna").GetComponent<Animator>().enabled=false;
		GameObject.Find("mdowna").GetComponent<tk2dButton>().enabled=false;
		
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",-0.14f,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("line1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("linea").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",6.13f,"easetype",iTween.EaseType.linear,"speed",5,"islocal",true));
		// Hides the second sprite set so no leftover control remains once the machine has lifted
		// away.
		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled=false;
		// Shifts the button column again: the finished cement and lines buttons move to x=-6.3,
		// and stone-btn and wood-btn move in to x=-3.87.
		iTween.MoveTo(GameObject.Find("cement-btn"),iTween.Hash("x",-6.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("lines-btn1"),iTween.Hash("x",-6.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("lines-btn"),iTween.Hash("x",-6.3f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("stone-btn"),iTween.Hash("x",-3.87f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		iTween.MoveTo(GameObject.Find("wood-btn"),iTween.Hash("x",-3.87f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		// stone-btn is unlocked immediately, without the 2 s wait that com6 and com7 use.
		GameObject.Find("stone-btn").GetComponent<Animator>().enabled=true;
		GameObject.Find("stone-btn").GetComponent<tk2dButton>().enabled=true;
		
	}
	/// <summary>
	/// Slides stonesww in to x=1.78. After 1 s it shows the hand sprite and enables the Animator
	/// and BoxCollider on stonesw, which makes that object respond to interaction.
	/// </summary>
	IEnumerator stone1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stone-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("stone-btn").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("stone-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		iTween.MoveTo(GameObject.Find("stonesww"),iTween.Hash("x",1.78f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(1f);
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stonesw").GetComponent<Animator>().enabled=true;
		GameObject.Find("stonesw").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Same as stone1 for wood. It slides woodds to x=4.75, then after 1 s shows the hand sprite
	/// and enables woodd1's Animator and BoxCollider.
	/// </summary>
	IEnumerator wood1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("wood-btn").GetComponent<Animator>().enabled=false;
		GameObject.Find("wood-btn").GetComponent<tk2dButton>().enabled=false;
		
		iTween.ScaleTo(GameObject.Find("wood-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22,"islocal",true));
		iTween.MoveTo(GameObject.Find("woodds"),iTween.Hash("x",4.75f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(1f);
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("woodd1").GetComponent<Animator>().enabled=true;
		GameObject.Find("woodd1").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Loads the loading scene and records 4 in the static LoadingScene.SceneNumber. The scene
	/// change completes on the next frame, so the assignment made after LoadLevel is still in place
	/// when the loading scene starts.
	/// </summary>
	void next1(){
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber=4;
	}
	/// <summary>
	/// Escape, which Unity also raises for the Android back key, leaves this scene by loading build
	/// index 1.
	/// </summary>
	void Update (){
		if(Input.GetKeyDown(KeyCode.Escape))
		{	
			Application.LoadLevel(1);
		}
	}

}
