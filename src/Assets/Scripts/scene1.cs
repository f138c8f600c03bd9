/*
 * Runs one scene as a fixed chain of tap-driven steps that animate scene objects one after another
 * and finally load another scene. Each step is a coroutine that plays click feedback, turns off
 * the pressed control's Animator and tk2dButton, runs sounds, particles and iTween moves, waits a
 * fixed time, then plays completion feedback and switches on the Animator and tk2dButton of the
 * next control. Since a step makes only the next control live, the steps run in the order this
 * enabling sets, and no step is ever undone or reset. Every object is looked up by name through
 * GameObject.Find on each use, so each named object must exist and stay active; visual states are
 * swapped by toggling SpriteRenderers rather than deactivating objects. Update sends the Escape
 * key back to level index 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class scene1 : MonoBehaviour {
	/// <summary>
	/// Object switched on by rotateroff1. It is held as a reference because GameObject.Find only
	/// returns active objects, so it could not be reached by name while inactive.
	/// </summary>
	public GameObject btn11;
	// Use this for initialization
	IEnumerator Start () {
		// Forces a 3:2 aspect on the main camera whatever the screen shape; the value stays until
		// the camera's aspect is reset.
		Camera.main.aspect = 1.5f;
		DorbeVan.HideAddBanner();
		// With linear easing and LoopType.loop the cloud travels to x 14 at 1 unit per second,
		// then jumps back to where it started and repeats for as long as the scene runs.
		iTween.MoveTo(GameObject.Find("cloudm"),iTween.Hash("x",14f,"easetype",iTween.EaseType.linear,"speed",1f,"looptype",iTween.LoopType.loop));
		yield return new WaitForSeconds(1.5f);
		// iTween derives the duration from distance over speed: a 2.2-unit move, such as 6.08 down
		// to 3.88, at speed 2 takes 1.1 seconds, so the handle below can be enabled a little
		// before the pipe has fully stopped.
		iTween.MoveTo(GameObject.Find("pipe"),iTween.Hash("y",3.88f,"easetype",iTween.EaseType.linear,"speed",2f));
		yield return new WaitForSeconds(1f); 
		// Turning on both the Animator and the tk2dButton makes the first control animate and
		// respond; every later step follows this same enable pattern for its successor.
		GameObject.Find("handle").GetComponent<Animator>().enabled = true;
		GameObject.Find("handle").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// First step of the pouring chain. It swaps the handle sprite for handle2, starts the sandp
	/// particles and the ps sound, and after 3 seconds plays completion feedback and makes handle2
	/// the live control.
	/// </summary>
	IEnumerator handle1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// The pressed control is disabled before any wait, so it is out of use while this
		// coroutine runs and cannot start it a second time.
		GameObject.Find("handle").GetComponent<Animator>().enabled = false;
		GameObject.Find("handle").GetComponent<tk2dButton>().enabled = false;
		// Only the renderers change; both objects stay active, which keeps them findable by name
		// in later steps.
		GameObject.Find("handle").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("handle2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("sandp").GetComponent<ParticleSystem>().Play();
		// ps keeps playing after this coroutine ends; handle11 is the step that stops it along
		// with sandp.
		GameObject.Find("ps").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handle2").GetComponent<Animator>().enabled = true;
		GameObject.Find("handle2").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Stops the effects handle1 started, then sends the pipe back up to y 6.08 while pipec comes
	/// down to 3.88.
	/// </summary>
	IEnumerator handle11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handle2").GetComponent<Animator>().enabled = false;
		GameObject.Find("handle2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ps").GetComponent<AudioSource>().Stop();
		GameObject.Find("sandp").GetComponent<ParticleSystem>().Stop();
		// Both moves cover the same 2.2 units at speed 2, so they run together for 1.1 seconds;
		// the 1-second wait below enables handlec just before they finish.
		iTween.MoveTo(GameObject.Find("pipe"),iTween.Hash("y",6.08f,"easetype",iTween.EaseType.linear,"speed",2f));
		iTween.MoveTo(GameObject.Find("pipec"),iTween.Hash("y",3.88f,"easetype",iTween.EaseType.linear,"speed",2f));
		yield return new WaitForSeconds(1f); 
		GameObject.Find("handlec").GetComponent<Animator>().enabled = true;
		GameObject.Find("handlec").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Same pattern as handle1 for the second pipe: handlec is swapped for handlec2 and cementp
	/// replaces sandp, reusing the shared ps sound.
	/// </summary>
	IEnumerator handlec1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handlec").GetComponent<Animator>().enabled = false;
		GameObject.Find("handlec").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handlec").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("handlec2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("cementp").GetComponent<ParticleSystem>().Play();
		// ps is restarted here after handle11 stopped it; it runs until handlec11.
		GameObject.Find("ps").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handlec2").GetComponent<Animator>().enabled = true;
		GameObject.Find("handlec2").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Ends the cementp effect and ps sound, raises pipec back to 6.08 and lowers wmachine to 3.68,
	/// then makes the on control live.
	/// </summary>
	IEnumerator handlec11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handlec2").GetComponent<Animator>().enabled = false;
		GameObject.Find("handlec2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ps").GetComponent<AudioSource>().Stop();
		GameObject.Find("cementp").GetComponent<ParticleSystem>().Stop();
		iTween.MoveTo(GameObject.Find("pipec"),iTween.Hash("y",6.08f,"easetype",iTween.EaseType.linear,"speed",2f));
		// A 2.4-unit drop from 6.08 to 3.68 at speed 2 would take 1.2 seconds, longer than the
		// 1-second wait, so the next control becomes usable while the machine is still moving.
		iTween.MoveTo(GameObject.Find("wmachine"),iTween.Hash("y",3.68f,"easetype",iTween.EaseType.linear,"speed",2f));
		yield return new WaitForSeconds(1f); 
		GameObject.Find("on").GetComponent<Animator>().enabled = true;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Swaps the on sprite for off, starts the waterp particles and sws sound, and after 3 seconds
	/// makes off the live control.
	/// </summary>
	IEnumerator on1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("on").GetComponent<Animator>().enabled = false;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("off").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("waterp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sws").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("off").GetComponent<Animator>().enabled = true;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Stops waterp and sws and lifts wmachine back to y 6.08. Unlike most steps, the completion
	/// sound and particles come after the next control, rotateron, is enabled.
	/// </summary>
	IEnumerator off1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("off").GetComponent<Animator>().enabled = false;
		GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("waterp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("sws").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("wmachine"),iTween.Hash("y",6.08f,"easetype",iTween.EaseType.linear,"speed",2f));
		// The longer 2-second wait lets the machine clear the view before the rotator controls
		// appear.
		yield return new WaitForSeconds(2f); 
		GameObject.Find("rotateron").GetComponent<Animator>().enabled = true;
		GameObject.Find("rotateron").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield break;
	}
	/// <summary>
	/// Starts the rotator's Animator and the ms sound, then after 3 seconds makes rotateroff live.
	/// </summary>
	IEnumerator rotateron1 ()
	{
		// Disabling an Animator leaves the transform as the animation last set it, so the scale is
		// first eased back to 1 by 1; at speed 22 this finishes almost at once.
		iTween.ScaleTo(GameObject.Find("rotateron"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("rotateron").GetComponent<Animator>().enabled = false;
		GameObject.Find("rotateron").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("rotator").GetComponent<Animator>().enabled = true;
		GameObject.Find("ms").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("rotateroff").GetComponent<Animator>().enabled = true;
		GameObject.Find("rotateroff").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Last step of the first chain: stops the rotator Animator and the ms sound and activates
	/// btn11. No further control is enabled by this coroutine.
	/// </summary>
	IEnumerator rotateroff1 ()
	{
		iTween.ScaleTo(GameObject.Find("rotateroff"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("rotateroff").GetComponent<Animator>().enabled = false;
		GameObject.Find("rotateroff").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("rotator").GetComponent<Animator>().enabled = false;
		GameObject.Find("ms").GetComponent<AudioSource>().Stop();
		btn11.SetActive(true);
		// The short wait changes nothing after it; the coroutine ends right after.
		yield return new WaitForSeconds(0.2f);
		yield break;
	}
	/// <summary>
	/// First of four machine passes. Each pass swaps the on sprite for its off sprite, plays ms and
	/// buildingp, starts one image Animator after 0.5 seconds, waits 4 more seconds, then enables
	/// the off control.
	/// </summary>
	IEnumerator bmon1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmon").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmon").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmon").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("ms").GetComponent<AudioSource>().Play();
		GameObject.Find("bmoff").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f); 
		GameObject.Find("centerimage").GetComponent<Animator>().enabled = true;
		// Local-space move at speed 1, so a pass of several units takes several seconds and
		// overlaps most of the 4-second wait.
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("x",6.86f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true));
		yield return new WaitForSeconds(4f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmoff").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmoff").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Closes the first pass: ms and buildingp stop, the machine sound plays during the moves, and
	/// bmona becomes the live control after 2 seconds.
	/// </summary>
	IEnumerator bmoff1 ()
	{
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		GameObject.Find("ms").GetComponent<AudioSource>().Stop();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bmoff").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmoff").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmoff").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmona").GetComponent<SpriteRenderer>().enabled = true;
		// All four moves use local positions at speed 3 and start in the same frame; main drops to
		// y -2.09 and building and building-shadow shift down with it.
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("x",1.3f,"y",5.51f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("main"),iTween.Hash("y",-2.09f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("building"),iTween.Hash("x",-3.02f,"y",-1.37f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("building-shadow"),iTween.Hash("x",4.58f,"y",-2.22f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("bmona").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmona").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Second pass, mirroring bmon1 with the bmona and bmoffa controls, the topimage Animator and a
	/// bmachine move to local x 6.1.
	/// </summary>
	IEnumerator bmon11 ()
	{
		GameObject.Find("ms").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmona").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmona").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmona").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmoffa").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f); 
		GameObject.Find("topimage").GetComponent<Animator>().enabled = true;
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("x",6.1f,"easetype",iTween.EaseType.linear,"speed",1f,"islocal",true));
		yield return new WaitForSeconds(4f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmoffa").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmoffa").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Closes the second pass and reverses the vertical shifts bmoff1 made: main returns from -2.09
	/// to 0, building-shadow from -2.22 to -0.48 and building from -1.37 to about 0.
	/// </summary>
	IEnumerator bmoff11 ()
	{
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		GameObject.Find("ms").GetComponent<AudioSource>().Stop();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bmoffa").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmoffa").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmoffa").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmonb").GetComponent<SpriteRenderer>().enabled = true;
		// main moves at speed 2 while the others use 3, so it arrives later than the objects
		// around it for the same distance.
		iTween.MoveTo(GameObject.Find("main"),iTween.Hash("y",0f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("x",8.28f,"y",3.8f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("building"),iTween.Hash("x",-3.02f,"y",-0.000001043081f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("building-shadow"),iTween.Hash("x",4.58f,"y",-0.48f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("bmonb").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmonb").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Third pass: same pattern with bmonb and bmoffb and the rightimage Animator, but with no
	/// machine move between the two waits.
	/// </summary>
	IEnumerator bmon111 ()
	{
		GameObject.Find("ms").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmonb").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmonb").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmonb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmoffb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f); 
		GameObject.Find("rightimage").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(4f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmoffb").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmoffb").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Closes the third pass, moves bmachine to local (0.46, 3.8) and makes bmonc live after 2
	/// seconds.
	/// </summary>
	IEnumerator bmoff111 ()
	{
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		GameObject.Find("ms").GetComponent<AudioSource>().Stop();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bmoffb").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmoffb").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmoffb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmonc").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("x",0.46f,"y",3.8f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("bmonc").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmonc").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Fourth pass: same pattern with bmonc and bmoffc and the leftimage Animator, again with no
	/// move.
	/// </summary>
	IEnumerator bmon1111 ()
	{
		GameObject.Find("ms").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmonc").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmonc").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmonc").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmoffc").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f); 
		GameObject.Find("leftimage").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(4f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bmoffc").GetComponent<Animator>().enabled = true;
		GameObject.Find("bmoffc").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Closes the fourth pass. It shows the bmonc sprite again but enables no button on it; instead
	/// the machine rises away and, after 1.5 seconds, the truck and three window buttons start
	/// moving.
	/// </summary>
	IEnumerator bmoff1111 ()
	{
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		GameObject.Find("ms").GetComponent<AudioSource>().Stop();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("buildingp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bmoffc").GetComponent<Animator>().enabled = false;
		GameObject.Find("bmoffc").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bmoffc").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bmonc").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("bmachine"),iTween.Hash("y",7.2f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		// The truck moves in world space at speed 3 and does not loop, so it stops once it reaches
		// x 14.
		iTween.MoveTo(GameObject.Find("truck"),iTween.Hash("x",14f,"easetype",iTween.EaseType.linear,"speed",3f));
		// Each tyre rotates toward z -45 and, with LoopType.loop, snaps back and repeats; the four
		// tweens share settings so the tyres turn in step.
		iTween.RotateTo(GameObject.Find("front-tyre"),iTween.Hash("z",-45f,"easetype",iTween.EaseType.linear,"speed",200f,"looptype",iTween.LoopType.loop));
		iTween.RotateTo(GameObject.Find("back-tyre"),iTween.Hash("z",-45f,"easetype",iTween.EaseType.linear,"speed",200f,"looptype",iTween.LoopType.loop));
		iTween.RotateTo(GameObject.Find("back-tyre1"),iTween.Hash("z",-45f,"easetype",iTween.EaseType.linear,"speed",200f,"looptype",iTween.LoopType.loop));
		iTween.RotateTo(GameObject.Find("back-tyre2"),iTween.Hash("z",-45f,"easetype",iTween.EaseType.linear,"speed",200f,"looptype",iTween.LoopType.loop));
		// The three window buttons slide to the same local x 8.24 together; their Animators and
		// buttons are not enabled here.
		iTween.MoveTo(GameObject.Find("window-btn"),iTween.Hash("x",8.24f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("window-btn1"),iTween.Hash("x",8.24f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		iTween.MoveTo(GameObject.Find("window-btn2"),iTween.Hash("x",8.24f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield break;
	}
	/// <summary>
	/// Starts the window sequence: hides window-btn, shows the four mleft, mup, mright and mdown
	/// sprites, and moves machine-mov into place before enabling mleft.
	/// </summary>
	IEnumerator window1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("window-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("window-btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("window-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		// The scale reset targets window-btn, whose sprite was just hidden.
		iTween.ScaleTo(GameObject.Find("window-btn"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("x",9.8f,"y",0.95f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mleft").GetComponent<Animator>().enabled = true;
		GameObject.Find("mleft").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Moves machine-mov left to local x 5.4 and then makes mup the live control; from here on the
	/// click feedback uses hit1 instead of hit.
	/// </summary>
	IEnumerator mleft1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mleft"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mleft").GetComponent<Animator>().enabled = false;
		GameObject.Find("mleft").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("x",5.4f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("mup").GetComponent<Animator>().enabled = true;
		GameObject.Find("mup").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Runs in two phases: machine-mov rises to y 3, the top-window sprite is swapped for
	/// top-window1 with the dropping sound, and after a further 0.5 seconds the machine moves up
	/// out of view as window-btn1 becomes visible and live.
	/// </summary>
	IEnumerator mup1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mup"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mup").GetComponent<Animator>().enabled = false;
		GameObject.Find("mup").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",3f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("top-window").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("top-window1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f); 
		iTween.MoveTo(GameObject.Find("machine-mov"),iTween.Hash("y",6f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		GameObject.Find("window-btn1").GetComponent<Animator>().enabled = true;
		GameObject.Find("window-btn1").GetComponent<tk2dButton>().enabled = true;
		// window-btn1's renderer is switched on here as well as its button, unlike the controls in
		// the first chain, which already showed their sprite.
		GameObject.Find("window-btn1").GetComponent<SpriteRenderer>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Replaces the first set of four direction sprites with the a set and brings in a second
	/// moving machine, machine-mov2, before enabling mlefta.
	/// </summary>
	IEnumerator window11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("window-btn1").GetComponent<Animator>().enabled = false;
		GameObject.Find("window-btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("window-btn1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("window-btn1"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		iTween.MoveTo(GameObject.Find("machine-mov2"),iTween.Hash("x",5.8f,"y",2.98f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mlefta").GetComponent<Animator>().enabled = true;
		GameObject.Find("mlefta").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Moves machine-mov2 left to local x 1.85 and then makes mdowna the live control.
	/// </summary>
	IEnumerator mleft11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.ScaleTo(GameObject.Find("mlefta"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mlefta").GetComponent<Animator>().enabled = false;
		GameObject.Find("mlefta").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov2"),iTween.Hash("x",1.85f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("mdowna").GetComponent<Animator>().enabled = true;
		GameObject.Find("mdowna").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Lowers machine-mov2 to y 0.21, swaps leftwindow for leftwindow1, then after 0.5 seconds
	/// lifts the machine away and shows and enables window-btn2.
	/// </summary>
	IEnumerator mdown11 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mdowna"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mdowna").GetComponent<Animator>().enabled = false;
		GameObject.Find("mdowna").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov2"),iTween.Hash("y",0.21f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("leftwindow").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("leftwindow1").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f); 
		iTween.MoveTo(GameObject.Find("machine-mov2"),iTween.Hash("y",6f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		GameObject.Find("window-btn2").GetComponent<Animator>().enabled = true;
		GameObject.Find("window-btn2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("window-btn2").GetComponent<SpriteRenderer>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Swaps the a direction sprites for the b set and moves a third machine, machine-mov1, into
	/// place before enabling mrightb.
	/// </summary>
	IEnumerator window111 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("window-btn2").GetComponent<Animator>().enabled = false;
		GameObject.Find("window-btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("window-btn2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mleftb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdownb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("window-btn2"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		iTween.MoveTo(GameObject.Find("machine-mov1"),iTween.Hash("x",6.3f,"y",1.62f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(2f); 
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightb").GetComponent<Animator>().enabled = true;
		GameObject.Find("mrightb").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Moves machine-mov1 right to local x 9.66 and then makes mdownb the live control.
	/// </summary>
	IEnumerator mright111 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mrightb"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mrightb").GetComponent<Animator>().enabled = false;
		GameObject.Find("mrightb").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov1"),iTween.Hash("x",9.66f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("mdownb").GetComponent<Animator>().enabled = true;
		GameObject.Find("mdownb").GetComponent<tk2dButton>().enabled = true;
		yield break;
	}
	/// <summary>
	/// Last window step: lowers machine-mov1, swaps rightwindow for rightwindow1, then sends the
	/// machine off to x 12, slides next into view and hides the b direction sprites.
	/// </summary>
	IEnumerator mdown111 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mdownb"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"speed",22f,"islocal",true));
		GameObject.Find("mdownb").GetComponent<Animator>().enabled = false;
		GameObject.Find("mdownb").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov1"),iTween.Hash("y",0.21f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		yield return new WaitForSeconds(1.5f); 
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("machine").GetComponent<AudioSource>().Stop();
		GameObject.Find("rightwindow").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("rightwindow1").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f); 
		iTween.MoveTo(GameObject.Find("machine-mov1"),iTween.Hash("x",12f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		// Moving next to local y -1.25 is what shows it; this coroutine enables no Animator or
		// button for it.
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",-1.25f,"easetype",iTween.EaseType.linear,"speed",3f,"islocal",true));
		GameObject.Find("mleftb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrightb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdownb").GetComponent<SpriteRenderer>().enabled = false;
		yield break;
	}
	/// <summary>
	/// Plays click feedback, then requests the LoadingScene scene.
	/// </summary>
	void next1 ()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		Application.LoadLevel("LoadingScene");
		// SceneNumber is a static field of LoadingScene, so the value 2 stays set after this
		// scene's objects are destroyed.
		LoadingScene.SceneNumber = 2;
	}
	
	// Update is called once per frame
	void Update () {
		// On Android the back key is reported as KeyCode.Escape, so this catches both.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Loads by build index 1 rather than by name, so it depends on the order of scenes in
			// the build settings.
			Application.LoadLevel(1);
		}
	}
}
