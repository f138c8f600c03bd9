/*
 * Runs a staged sequence in which the player presses one button at a time. Each coroutine switches
 * off its own button's Animator and tk2dButton and switches on exactly one next button, so the
 * steps run in a fixed chain: tyre1, mright1, mdown1, tyre2, mrighta1, mdowna1, chair1, mrightb1,
 * mdownb1, window1, mrightc1, mupc1, ending with the next object sliding in for next1. There are
 * no fields. Each step looks its objects up by name with GameObject.Find every time, so each named
 * object must exist and be active, or the lookup returns null and the step throws. iTween moves by
 * speed, so a tween lasts distance divided by speed, and the WaitForSeconds gaps decide when
 * sounds stop and the next button wakes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene5_2 : MonoBehaviour  
{


	// Use this for initialization
	void Start()
	{
		// Forces a 3:2 width-to-height ratio on the main camera, whatever the window's real shape.
		Camera.main.aspect = 1.5f;
		// No islocal key here, so cloudm travels to world x 14 at 1 unit per second. LoopType.loop
		// makes iTween jump it back to its starting point and repeat without end, so one pass
		// takes as many seconds as its start lies units from x 14.
		iTween.MoveTo (GameObject.Find ("cloudm"), iTween.Hash("x",14f,"easetype", iTween.EaseType.linear, "speed", 1f,"looptype",iTween.LoopType.loop)); 

	}
	
	/// <summary>
	/// First step of the tyre stage: swaps the button for the tyrea sprite, raises machine-mov,
	/// shows the first arrow set, and after 1 s makes only mright clickable.
	/// </summary>
	private IEnumerator tyre1 () 
	{
		GameObject.Find ("tyre-btn").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("tyrea").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// Switching off the Animator and tk2dButton before the wait keeps this button from being
		// pressed again while the step is still running.
		GameObject.Find ("tyre-btn").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre-btn").GetComponent<tk2dButton> ().enabled = false;
		
		// Stopping the Animator leaves the button at whatever scale it last had, and this tween
		// brings it back to unit scale at 22 units per second.
		iTween.ScaleTo (GameObject.Find ("tyre-btn"), iTween.Hash("x",1f,"y",1f,"easetype", iTween.EaseType.linear, "speed", 22f,"islocal",true));
		// Only y is given, so machine-mov keeps its local x and rises to local y 2.49 at 4 units
		// per second.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",2.49f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));

		// All four arrow sprites become visible, but only mright is made pressable, at the end of
		// this step.
		GameObject.Find ("mleft").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mup").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mright").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mdown").GetComponent<SpriteRenderer> ().enabled = true;

		// The 1 s pause sets how long the machine sound plays before the completion sound,
		// particles and the next button follow.
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("mright").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mright").GetComponent<tk2dButton> ().enabled = true;

	}

	private IEnumerator mright1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mright").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mright").GetComponent<tk2dButton> ().enabled = false;

		// Slides machine-mov sideways to local x 3.94; y is not given, so it keeps the height set
		// in tyre1.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",3.94f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdown").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mdown").GetComponent<tk2dButton> ().enabled = true;
		
	}
	private IEnumerator mdown1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdown").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mdown").GetComponent<tk2dButton> ().enabled = false;

		// If tyre1's rise finished, this drop runs from y 2.49 to -0.3: 2.79 units at speed 3 is
		// about 0.93 s, which ends before the 1.5 s wait below.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",-0.3f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		// Once the drop is done, tyre11 replaces tyrea, shown as the dropping sound plays.
		GameObject.Find ("tyre11").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("tyrea").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		
		// After another 0.5 s, tyre-btn1 slides in to local x 8 and machine-mov parks at (3.07,
		// 8). From (3.94, -0.3) that trip is about 8.35 units, so at speed 4 it takes roughly 2.1
		// s.
		yield return new WaitForSeconds(.5f);
		iTween.MoveTo (GameObject.Find ("tyre-btn1"), iTween.Hash("x",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",3.07f,"y",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		GameObject.Find ("tyre-btn1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tyre-btn1").GetComponent<tk2dButton> ().enabled = true;
		
	}

	/// <summary>
	/// Repeats tyre1 for tyre-btn1, but it also swaps the visible arrows from the plain set to the
	/// "a" set, so later steps use mrighta and mdowna.
	/// </summary>
	private IEnumerator tyre2 () 
	{
		GameObject.Find ("tyre-btn1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("tyrea").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("tyre-btn1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre-btn1").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.ScaleTo (GameObject.Find ("tyre-btn1"), iTween.Hash("x",1f,"y",1f,"easetype", iTween.EaseType.linear, "speed", 22f,"islocal",true));
		// Starting from the parked y of 8, this rise is 5.51 units at speed 4, about 1.38 s. That
		// is longer than the 1 s wait below, so mrighta becomes pressable before machine-mov
		// arrives.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",2.49f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		
		GameObject.Find ("mlefta").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mupa").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mrighta").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mdowna").GetComponent<SpriteRenderer> ().enabled = true;

		// Hides the first arrow set so that only the "a" set shows.
		GameObject.Find ("mleft").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mup").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mright").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mdown").GetComponent<SpriteRenderer> ().enabled = false;
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find ("mrighta").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mrighta").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	private IEnumerator mrighta1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mrighta").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mrighta").GetComponent<tk2dButton> ().enabled = false;
		
		// Same as mright1, but with the "a" arrows and a target of local x 5.45.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",5.45f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdowna").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mdowna").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	private IEnumerator mdowna1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdowna").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mdowna").GetComponent<tk2dButton> ().enabled = false;
		
		// Same drop as mdown1, ending with tyre1 shown in place of tyrea.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",-0.3f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find ("tyre1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("tyrea").GetComponent<SpriteRenderer> ().enabled = false;
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		
		yield return new WaitForSeconds(.5f);
		// This run hands control to seat-btn rather than to a further tyre button, so the next
		// step is chair1.
		iTween.MoveTo (GameObject.Find ("seat-btn"), iTween.Hash("x",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",3.07f,"y",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		GameObject.Find ("seat-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("seat-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}



	/// <summary>
	/// Drives machine-mov1 instead of machine-mov and brings up the "b" arrow set. Its rise stops
	/// at local y 2.45 rather than 2.49.
	/// </summary>
	private IEnumerator chair1 () 
	{

		GameObject.Find ("seat-btn").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("seat-btn").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("seat-btn").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.ScaleTo (GameObject.Find ("seat-btn"), iTween.Hash("x",1f,"y",1f,"easetype", iTween.EaseType.linear, "speed", 22f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("machine-mov1"), iTween.Hash("y",2.45f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		
		
		GameObject.Find ("mleftb").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mupb").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mrightb").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mdownb").GetComponent<SpriteRenderer> ().enabled = true;

		// Hides the "a" arrows so that only the "b" set shows.
		GameObject.Find ("mlefta").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mupa").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mrighta").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mdowna").GetComponent<SpriteRenderer> ().enabled = false;
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		

		GameObject.Find ("mrightb").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mrightb").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	private IEnumerator mrightb1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mrightb").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mrightb").GetComponent<tk2dButton> ().enabled = false;

		// Moves machine-mov1 to local x 4.17, then enables mdownb.
		iTween.MoveTo (GameObject.Find ("machine-mov1"), iTween.Hash("x",4.17f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdownb").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mdownb").GetComponent<tk2dButton> ().enabled = true;
		
	}
	private IEnumerator mdownb1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mdownb").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mdownb").GetComponent<tk2dButton> ().enabled = false;
		
		// The drop ends at local y 1.45, not -0.3. From 2.45 that is 1 unit at speed 3, about 0.33
		// s, well inside the 1.5 s wait.
		iTween.MoveTo (GameObject.Find ("machine-mov1"), iTween.Hash("y",1.45f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		// The chair sprite replaces the chair1 sprite once the drop ends.
		GameObject.Find ("chair").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("chair1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(.5f);
		// Brings in window-btn and parks machine-mov1 at (3.07, 8), the same parking spot used for
		// machine-mov.
		iTween.MoveTo (GameObject.Find ("window-btn"), iTween.Hash("x",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("machine-mov1"), iTween.Hash("x",3.07f,"y",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		GameObject.Find ("window-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("window-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}

	/// <summary>
	/// Last stage, back on machine-mov. It shows the window1 sprite at once and swaps the "b"
	/// arrows for the "c" set.
	/// </summary>
	private IEnumerator window1 () 
	{
		GameObject.Find ("window-btn").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("window1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("window-btn").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("window-btn").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.ScaleTo (GameObject.Find ("window-btn"), iTween.Hash("x",1f,"y",1f,"easetype", iTween.EaseType.linear, "speed", 22f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",2.49f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		
		
		GameObject.Find ("mleftc").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mupc").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mrightc").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mdownc").GetComponent<SpriteRenderer> ().enabled = true;

		// Hides the "b" arrows so that only the "c" set shows.
		GameObject.Find ("mleftb").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mupb").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mrightb").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mdownb").GetComponent<SpriteRenderer> ().enabled = false;
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// As in the earlier stages, the right arrow comes first.
		GameObject.Find ("mrightc").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mrightc").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	private IEnumerator mrightc1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mrightc").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mrightc").GetComponent<tk2dButton> ().enabled = false;
		
		// After this move, the up arrow is enabled rather than a down arrow.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",4.51f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mupc").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mupc").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	private IEnumerator mupc1 () 
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
			GameObject.Find("click1").GetComponent<AudioSource>().Play();
	
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("mupc").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mupc").GetComponent<tk2dButton> ().enabled = false;
		
		// If the rise in window1 reached 2.49, this nudge to 2.58 is only 0.09 units, about 0.03 s
		// at speed 3. The 1.5 s wait is therefore mostly a pause.
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("y",2.58f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		// The window sprite replaces window1 once the nudge is done.
		GameObject.Find ("window").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("window1").GetComponent<SpriteRenderer> ().enabled = false;
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		
		// An extra 1 s pause lets the completion sound and particles play before the arrows are
		// cleared.
		yield return new WaitForSeconds(1f);

		// Clears the "c" arrows. No arrow button is enabled after this, so the sequence ends here.
		GameObject.Find ("mleftc").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mupc").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mrightc").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mdownc").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("machine-mov"), iTween.Hash("x",3.07f,"y",8f,"easetype", iTween.EaseType.linear, "speed", 4f,"islocal",true));
		// Slides the next object up to local y -2.28. Its button handler is next1.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash("y",-2.28f,"easetype", iTween.EaseType.linear, "speed", 3f,"islocal",true));
		
	}

	/// <summary>
	/// Plays the click feedback and moves on to the loading scene.
	/// </summary>
	private void next1 () {
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();	

		// The scene load does not happen at once, so the SceneNumber value set on the next line is
		// in place before the loading scene starts.
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber=6;
	}
	/// <summary>
	/// Each frame, checks for Escape. Pressing it at any point in the sequence loads the scene at
	/// build index 1, and the running coroutines end when this scene is unloaded.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
}
