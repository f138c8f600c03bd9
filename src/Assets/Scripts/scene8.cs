/*
 * Runs a two-part tap-through sequence driven by iTween completion callbacks and timed coroutine
 * waits. Each step plays a click sound and particle burst, hides the hint sprite and disables the
 * button it came from. It then animates something and, after a delay, plays a success sound and
 * enables the next object's tk2dButton, so progress is held only in which scene objects are
 * enabled. The first part ends with the next button, whose handler pans tk2dCamera to a second
 * area where boy2 and girl1 walk in and a similar chain runs. The last handler loads LoadingScene
 * with scene number 10, and Escape loads build index 1 at any point.
 */
using UnityEngine;
using System.Collections;
public class scene8 : MonoBehaviour {
	/// <summary>
	/// Only girl2 walks in here, and her arrival at local x -0.62 hands control to chr1 through the
	/// OnComplete callback, so Start needs no waits.
	/// </summary>
	void Start () {
		Camera.main.aspect=1.5f;
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find("girl2"),iTween.Hash("x",-0.62f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true,"OnComplete","chr1","OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// Runs when girl2's tween finishes: it stops both walking loops and swaps her walking sprite
	/// for the standing g2 sprite. g2's button and the hand hint are enabled only after the
	/// one-second wait, once the success effects have played.
	/// </summary>
	IEnumerator chr1(){
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("g2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("girl2").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("g2").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// g2 tap handler: it disables g2's button before the wait, hides g2 and grows body to half
	/// scale, and a speed of 2000 makes that scale change effectively immediate.
	/// </summary>
	IEnumerator stand4(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("g2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("g2").GetComponent<SpriteRenderer>().enabled=false;
		iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",0.5f,"y",0.5F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		// bon becomes the next target, with its Animator switched on at the same moment as its
		// button.
		GameObject.Find ("bon").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("bon").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// bon and boff work as an on/off pair: bon hides itself and shows boff, starts horse1's
	/// animation and two sounds, and boff gets its button only after five seconds.
	/// </summary>
	IEnumerator bon1(){
		GameObject.Find ("child").GetComponent<AudioSource>().Play ();
		GameObject.Find ("buss").GetComponent<AudioSource>().Play ();
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("bon").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("bon").GetComponent<Animator>().enabled=false;
		GameObject.Find ("bon").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("boff").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("horse1").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds (5f);
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("boff").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("boff").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// Reverses bon1 by stopping the two sounds and horse1's animation, then after one second
	/// enables body's button with the hand1 hint.
	/// </summary>
	IEnumerator boff1(){
		GameObject.Find ("child").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("buss").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("boff").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("boff").GetComponent<Animator>().enabled=false;
		GameObject.Find ("horse1").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// body shrinks to zero while girl2's sprite, hidden since chr1, shows again where her first
	/// walk ended. After the 0.1 second wait she walks on to local x 5.9, and chr2 fires when she
	/// gets there.
	/// </summary>
	IEnumerator body1(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("hand1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("body").GetComponent<tk2dButton>().enabled=false;
		iTween.ScaleTo(GameObject.Find("body"),iTween.Hash("x",0f,"y",0F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("girl2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find("girl2"),iTween.Hash("x",5.9f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true,"OnComplete","chr2","OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// Slides the next object down to local y -2.28 at 3 units per second. No button is enabled in
	/// this method.
	/// </summary>
	void chr2(){
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",-2.28f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
	}
	/// <summary>
	/// Hides girl2 and next, then pans tk2dCamera to local x 9.55. nextscene runs only when that
	/// pan completes, so the second part starts after the camera has stopped.
	/// </summary>
	void next1(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("next").GetComponent<Animator>().enabled=false;
		GameObject.Find ("girl2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("next").GetComponent<SpriteRenderer>().enabled=false;
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",9.55f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true,"OnComplete","nextscene","OnCompleteTarget",gameObject));
	}
	/// <summary>
	/// Second part: boy2 and girl1 reappear and walk in half a second apart. Only girl1's tween
	/// carries the chr3 callback, so chr3 waits for her to reach x 8.83, whatever boy2 is doing.
	/// </summary>
	IEnumerator nextscene(){
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("boy2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("girl1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo(GameObject.Find("boy2"),iTween.Hash("x",10.5f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));	
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo(GameObject.Find("girl1"),iTween.Hash("x",8.83f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true,"OnComplete","chr3","OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// Swaps the two walkers for the standing g1 and b2 sprites, and after a second makes b2 the
	/// first tappable target, with the handb hint.
	/// </summary>
	IEnumerator chr3(){
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("g1").GetComponent<SpriteRenderer>().enabled=true;		
		GameObject.Find ("b2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("boy2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("girl1").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("b2").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("handb").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// b2 tap: bb2 grows to half scale in place of b2, and 0.5 seconds later the turn passes to g1.
	/// This chain plays hit1 and gud1 instead of the hit and gud effects used in the first part.
	/// </summary>
	IEnumerator stand2(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("b2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("handb").GetComponent<SpriteRenderer>().enabled=false;
		iTween.ScaleTo(GameObject.Find("bb2"),iTween.Hash("x",0.5f,"y",0.5F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("b2").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("g1").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("handg").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// Same pattern for g1: gg2 grows to half scale, then bona's button and Animator are enabled.
	/// </summary>
	IEnumerator stand3(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("g1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("handg").GetComponent<SpriteRenderer>().enabled=false;
		iTween.ScaleTo(GameObject.Find("gg2"),iTween.Hash("x",0.5f,"y",0.5F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("g1").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("bona").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("bona").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// Second on/off pair: it starts the lightsb and back-wood animations with the weel and child
	/// sounds, and boffa becomes tappable after 6.8 seconds.
	/// </summary>
	IEnumerator bon11(){
		GameObject.Find ("lightsb").GetComponent<Animator>().enabled=true;
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("bona").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("bona").GetComponent<Animator>().enabled=false;
		GameObject.Find ("bona").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("boffa").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("back-wood").GetComponent<Animator>().enabled=true;
		GameObject.Find ("weel").GetComponent<AudioSource>().Play();
		GameObject.Find ("child").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (6.8f);
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("boffa").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("boffa").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// Stops lightsb, the sounds and back-wood's Animator, then rotates back-wood to local z 0.59
	/// almost at once so it rests at a fixed angle.
	/// </summary>
	IEnumerator boff11(){
		GameObject.Find ("lightsb").GetComponent<Animator>().enabled=false;
		GameObject.Find ("child").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("weel").GetComponent<AudioSource>().Stop();
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("back-wood").GetComponent<Animator>().enabled=false;
		// The Animator on back-wood is disabled on the line above, before this rotation is set.
		iTween.RotateTo(GameObject.Find("back-wood"),iTween.Hash("z",0.59f,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("boffa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("boffa").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("gg2").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("hand11").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// gg2 shrinks to zero while girl1 reappears and walks toward x 15.7. Her tween has no
	/// callback, so the chain moves on by the timer alone.
	/// </summary>
	IEnumerator gg2fun(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("hand11").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("gg2").GetComponent<tk2dButton>().enabled=false;
		iTween.ScaleTo(GameObject.Find("gg2"),iTween.Hash("x",0f,"y",0F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("girl1").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find("girl1"),iTween.Hash("x",15.7f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		// At 2 units per second girl1 has covered about 2 units by the end of this one-second
		// wait. The walking sound stops and bb2 is enabled while she may still be moving.
		yield return new WaitForSeconds (1f);
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("bb2").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("hand111").GetComponent<SpriteRenderer>().enabled=true;
	}
	/// <summary>
	/// Mirrors gg2fun for bb2 and boy22. Here the walk to x 15.7 carries the chr4 callback, which
	/// ends the second part.
	/// </summary>
	IEnumerator bb2fun(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("hand111").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("bb2").GetComponent<tk2dButton>().enabled=false;
		iTween.ScaleTo(GameObject.Find("bb2"),iTween.Hash("x",0f,"y",0F,"easetype",iTween.EaseType.linear,"speed",2000f,"islocal",true));
		GameObject.Find ("boy22").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find("boy22"),iTween.Hash("x",15.7f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true,"OnComplete","chr4","OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// Called when boy22 arrives: it stops the walking sound and slides nextt down to local y
	/// -2.28, as chr2 does for next.
	/// </summary>
	void chr4(){
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud1").GetComponent<ParticleSystem>().Play ();
		iTween.MoveTo(GameObject.Find("nextt"),iTween.Hash("y",-2.28f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
	}
	/// <summary>
	/// Plays the click effect, requests LoadingScene and sets its static SceneNumber to 10.
	/// </summary>
	void next11(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play ();

		Application.LoadLevel ("LoadingScene");
		LoadingScene.SceneNumber=10;
	}
	/// <summary>
	/// Escape loads build index 1 from any step of either chain.
	/// </summary>
	void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
	
}
