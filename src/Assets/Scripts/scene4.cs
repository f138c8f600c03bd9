/*
 * Drives one assembly scene as a fixed chain of coroutines. Each step switches off the control it
 * belongs to, plays a click sound and a hit particle burst, and tweens a machine object
 * ("machine-mov", or "machine-mov1" for the bell) along one axis. It then waits a fixed time,
 * plays the completion cue and turns on the Animator and tk2dButton of the next control. The order
 * is kept only by which control is enabled at each moment; no field records progress. A part is
 * picked up by a button step, moved by arrow steps and placed by the last arrow step, which
 * returns the machine to local (3.23, 9) and slides the next part's button in. Objects are found
 * by name on every use, and GameObject.Find returns null for a missing or inactive object, so the
 * next member access throws and ends that coroutine at that point.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds no fields. All progress lives in the scene objects themselves: component enabled flags,
/// sprite visibility and transforms, each looked up again by name when needed.
/// </summary>
public class scene4 : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
		// Overrides the aspect ratio Unity derives from the screen with 3:2 (width 1.5 times
		// height). The hard-coded local positions below are then framed the same way on any
		// screen, though the view may stretch on other shapes.
		Camera.main.aspect = 1.5f;
		// Slides "cloudm" to world x 14 at 1 unit per second. No islocal is passed, so x is in
		// world space. With LoopType.loop iTween jumps back to the start position at the end and
		// repeats without end.
		iTween.MoveTo(GameObject.Find("cloudm"), iTween.Hash("x", 14f, "easetype", iTween.EaseType.linear, "speed",1f, "looptype", iTween.LoopType.loop));
	}
	//-------------------engine------------------------
	IEnumerator engine1()
	{
		// First step of the chain. The engine button's sprite is swapped for the engine part
		// sprite, and the machine is lowered. The first set of four arrow sprites is shown, and
		// after one second only the right arrow is made live.
		GameObject.Find("engine-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("engine1").GetComponent<SpriteRenderer>().enabled = true;
		// click1 and hit mark the press. machiness runs while the machine moves and is stopped
		// after the wait, so its length follows the WaitForSeconds, not the end of the tween.
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// With its Animator off, the button's transform keeps whatever scale the animation last
		// set. The ScaleTo below brings it back to 1 × 1.
		GameObject.Find("engine-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("engine-btn").GetComponent<tk2dButton>().enabled =  false;
		// Passing "speed" makes iTween derive the duration from distance (units per second)
		// instead of a fixed time. At 22 the reset is almost instant from any animated scale.
		iTween.ScaleTo(GameObject.Find("engine-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		// -0.26f + 2.75f = 2.49. The machine drops to local y 2.49 at 4 units per second, and x is
		// left as it is because only y is passed. Every pickup step uses this same height.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		
		// All four arrow sprites become visible, but only mright gets a live button after the
		// wait; the other three are display only in this set.
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled = true;
		// Fixed one-second wait. The lowering tween runs on its own, so if it takes longer than 1
		// s the next arrow is already live while the machine still moves.
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		// com plus the gud particles form the completion cue that every step plays once its wait
		// is over.
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		
		// Turning on mright's Animator and tk2dButton is the only thing that moves the chain on.
		// Until this line runs, no later step's control is live.
		GameObject.Find("mright").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mright").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mright1()
	{
		// Arrow step. It disables its own arrow first, moves the machine right, and after 1.5 s
		// makes the down arrow live.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mright").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mright").GetComponent<tk2dButton> ().enabled = false;
		// 18.35f - 10.35f = 8.0 as local x, keeping the current y. At speed 3 a 1.5 s wait covers
		// up to 4.5 units of travel before the next arrow lights up.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",18.35f-10.35f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdown").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mdown").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator mdown1()
	{
		// Lowers the machine to place the engine. Unlike the later drop steps it swaps no sprite
		// and instead starts the engine sprite's Animator. A second 1.5 s wait follows before the
		// machine retracts and the back-tyre button arrives.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdown").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdown").GetComponent<tk2dButton> ().enabled = false;
		// Absolute local y 0.75, the engine's drop height; lower than the pickup height 2.49.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", 0.75f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		// The engine sprite has been visible since engine1. Its animation starts only once the
		// machine has had 1.5 s to reach the drop height.
		GameObject.Find("engine1").GetComponent<Animator> ().enabled = true;

		// The machine stays down for another 1.5 s while the engine animates, so the retract
		// begins 3 s after the press.
		yield return new WaitForSeconds (1.5f);
		// tyreb-btn slides to local x 9.07 while the machine rises and moves to (3.23, 9). Both
		// tweens start together and run in parallel. Every retract in the chain uses this target,
		// so (3.23, 9) is the machine's rest point between parts.
		iTween.MoveTo(GameObject.Find("tyreb-btn"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// The tyre button goes live at once, even while both tweens are still moving.
		GameObject.Find("tyreb-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find("tyreb-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator backtyre1()
	{
		// Picks up the first back tyre, shaped like engine1. It also shows the a-suffixed arrow
		// set and hides the first set, so only one arrow set is drawn at a time. The carried tyre
		// is the shared backtyre11 sprite.
		GameObject.Find("tyreb-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("backtyre11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyreb-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("tyreb-btn").GetComponent<tk2dButton>().enabled =  false;
		// Brings the button back to unit scale after its Animator has just been turned off, as in
		// engine1.
		iTween.ScaleTo(GameObject.Find("tyreb-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		// Same pickup height as every other machine-mov pickup: local y 2.49.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled = true;

		// The old arrows are hidden in the same frame as the new ones appear, so no frame shows
		// both sets or neither.
		GameObject.Find("mleft").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mup").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mright").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdown").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// Only mlefta becomes live in this set, so the back-tyre route starts with a move left.
		GameObject.Find("mlefta").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mlefta").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mlefta1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mlefta").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mlefta").GetComponent<tk2dButton> ().enabled = false;
		// 11.2f - 9.56f = 1.64 as local x, left of the 3.23 rest x. That is 1.59 units from rest,
		// about 0.53 s at speed 3.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",11.2f-9.56f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdowna").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mdowna").GetComponent<tk2dButton> ().enabled = true;
		
	}
	
	IEnumerator mdowna1()
	{
		// Drops the tyre. After the wait the carried sprite is swapped for a placed one and the
		// dropping sound joins the completion cue. A further half-second pause comes before the
		// retract and the second back-tyre button.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdowna").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdowna").GetComponent<tk2dButton> ().enabled = false;
		// Local y -0.08 is the drop height shared by both back tyres.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.08f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		// backtyre1 is shown before backtyre11 is hidden, so the tyre changes from carried to
		// placed within one frame. Hiding backtyre11 leaves it free to be shown again by
		// backtyre2.
		GameObject.Find("backtyre1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("backtyre11").GetComponent<SpriteRenderer> ().enabled = false;
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// The half-second pause lets the drop cue start before the machine rises. The new button
		// goes live right after the tweens begin, not when they finish.
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("tyreb-btn1"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("tyreb-btn1").GetComponent<Animator> ().enabled = true;
		GameObject.Find("tyreb-btn1").GetComponent<tk2dButton> ().enabled = true;
	
	}
	IEnumerator backtyre2()
	{
		// Second back tyre. It shows backtyre11 again, which mdowna1 had just hidden, and swaps
		// arrow set a for set b. After 1 s it makes mrightb live.
		GameObject.Find("tyreb-btn1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("backtyre11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyreb-btn1").GetComponent<Animator>().enabled = false;
		GameObject.Find("tyreb-btn1").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("tyreb-btn1"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mleftb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightb").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdownb").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mlefta").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupa").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrighta").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdowna").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightb").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrightb").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrightb1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightb").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrightb").GetComponent<tk2dButton> ().enabled = false;
		// Absolute local x 3.66 is only 0.43 right of the rest x 3.23. If the machine starts
		// there, the move takes about 0.14 s at speed 3, well inside the 1.5 s wait.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",3.66f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownb").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mdownb").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator mdownb1()
	{
		// Same drop as mdowna1, to local y -0.08. This time the placed sprite is backtyre and the
		// next button is tyrel-btn.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownb").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdownb").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.08f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();

		// Two placed sprites, backtyre1 and backtyre, let both back tyres stay visible while the
		// single carried sprite backtyre11 is recycled.
		GameObject.Find("backtyre").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("backtyre11").GetComponent<SpriteRenderer> ().enabled = false;


		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("tyrel-btn"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("tyrel-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find("tyrel-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator tyreline1()
	{
		// Picks up the tyreline part, carried as the tyreline1 sprite. Arrow set b gives way to
		// set c, and after 1 s mrightc becomes live.
		GameObject.Find("tyrel-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("tyreline1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyrel-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("tyrel-btn").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("tyrel-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mleftc").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupc").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightc").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdownc").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mleftb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrightb").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdownb").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("mrightc").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrightc").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrightc1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightc").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrightc").GetComponent<tk2dButton> ().enabled = false;
		// 18.4f - 14.85f = 3.55 as local x, 0.32 from the rest x, about 0.11 s at speed 3. This
		// arrow step waits 1 s rather than 1.5 s.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",18.4f-14.85f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownc").GetComponent<Animator>().enabled = true;
		GameObject.Find("mdownc").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mdownc1()
	{
		// Places the tyreline part. After the wait tyreline1 is swapped for tyreline and the
		// dropping cue plays; half a second later the machine retracts and tyref-btn arrives.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownc").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdownc").GetComponent<tk2dButton> ().enabled = false;
		// Local y -0.23, a little lower than the -0.08 used for the back tyres.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.23f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();

		// tyreline is the placed sprite. tyreline1 is hidden here and no later step shows it
		// again.
		GameObject.Find("tyreline").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("tyreline1").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("tyref-btn"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("tyref-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find("tyref-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator fronttyre1()
	{
		// First front tyre, carried as fronttyre11. Arrow set c gives way to set d, and after 1 s
		// mrightd becomes live.
		GameObject.Find("tyref-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("fronttyre11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyref-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("tyref-btn").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("tyref-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mleftd").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupd").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightd").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdownd").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mleftc").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupc").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrightc").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdownc").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("mrightd").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrightd").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrightd1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightd").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrightd").GetComponent<tk2dButton> ().enabled = false;
		// x 7.28 is 4.05 right of the rest x, about 1.35 s at speed 3. That is longer than the 1 s
		// wait, so the down arrow goes live before the machine arrives.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",7.28f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownd").GetComponent<Animator>().enabled = true;
		GameObject.Find("mdownd").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mdownd1()
	{
		// Front-axle counterpart of mdowna1. It drops to a deeper height, then swaps fronttyre11
		// for fronttyre1 and presents tyref-btn1.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdownd").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdownd").GetComponent<tk2dButton> ().enabled = false;
		// Local y -0.64 is the drop height used for both front tyres.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.64f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("fronttyre1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("fronttyre11").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("tyref-btn1"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("tyref-btn1").GetComponent<Animator> ().enabled = true;
		GameObject.Find("tyref-btn1").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator fronttyre2()
	{
		// Second front tyre. It shows fronttyre11 again after mdownd1 hid it, and arrow set d
		// gives way to set e.
		GameObject.Find("tyref-btn1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("fronttyre11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("tyref-btn1").GetComponent<Animator>().enabled = false;
		GameObject.Find("tyref-btn1").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("tyref-btn1"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mlefte").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupe").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrighte").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdowne").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mleftd").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupd").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrightd").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdownd").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("mrighte").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrighte").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrighte1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrighte").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrighte").GetComponent<tk2dButton> ().enabled = false;
		// x 8.45 is 5.22 from the rest x, about 1.74 s at speed 3, against a 1 s wait.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",8.45f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdowne").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mdowne").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator mdowne1()
	{
		// Drops the second front tyre to the same local y -0.64 as mdownd1. It places the
		// fronttyre sprite and presents uper-btn.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mdowne").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mdowne").GetComponent<tk2dButton> ().enabled = false;
		// Same target as mdownd1, so both front tyres end at one height while their x values
		// differ (7.28 and 8.45).
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.64f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("fronttyre").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("fronttyre11").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("uper-btn"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("uper-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find("uper-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator uper1()
	{
		// Picks up the top piece, carried as top1. Arrow set e gives way to set f and mrightf
		// becomes live; this route ends with an up move instead of a down move.
		GameObject.Find("uper-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("top1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("uper-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("uper-btn").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("uper-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", -0.26f+2.75f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mleftf").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupf").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightf").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdownf").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mlefte").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupe").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrighte").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdowne").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("mrightf").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrightf").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrightf1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightf").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrightf").GetComponent<tk2dButton> ().enabled = false;
		// x 7.84 is 4.61 from the rest x, about 1.54 s at speed 3, longer than the 1 s wait.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x",7.84f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mupf").GetComponent<Animator>().enabled = true;
		GameObject.Find("mupf").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mupf1()
	{
		// Places the top piece by raising the machine rather than lowering it. It then swaps top1
		// for top and presents the bell button.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mupf").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mupf").GetComponent<tk2dButton> ().enabled = false;
		// From the pickup height 2.49, local y 3.6 is a 1.11-unit rise, about 0.37 s at speed 3,
		// if the pickup tween has finished.
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("y", 3.6f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("top").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("top1").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		iTween.MoveTo(GameObject.Find("bell-btn"), iTween.Hash("x",9.07f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("machine-mov"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("bell-btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find("bell-btn").GetComponent<tk2dButton> ().enabled = true;
		
	}
	IEnumerator bell1()
	{
		// Bell pickup differs from every other pickup step. No carried sprite is shown, and it
		// moves machine-mov1, a second machine object, instead of machine-mov. Arrow set f gives
		// way to set g and mrightg becomes live.
		GameObject.Find("bell-btn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bell-btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("bell-btn").GetComponent<tk2dButton>().enabled =  false;
		iTween.ScaleTo(GameObject.Find("bell-btn"), iTween.Hash ("x",1f,"y",1f, "easetype", iTween.EaseType.linear, "speed", 22f,"islocal", true));
		// -0.26f + 2.36f = 2.10, so machine-mov1 stops at local y 2.10 rather than the 2.49 used
		// for machine-mov.
		iTween.MoveTo(GameObject.Find("machine-mov1"), iTween.Hash("y", -0.26f+2.36f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		GameObject.Find("mleftg").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mupg").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mrightg").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mdowng").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("mleftf").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mupf").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mrightf").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("mdownf").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();


		GameObject.Find("mrightg").GetComponent<Animator> ().enabled = true;
		GameObject.Find("mrightg").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mrightg1()
	{
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mrightg").GetComponent<Animator> ().enabled =false;
		GameObject.Find("mrightg").GetComponent<tk2dButton> ().enabled = false;
		// machine-mov1 gets an absolute local x of 4.88. Its starting x comes from the scene, not
		// from this code.
		iTween.MoveTo(GameObject.Find("machine-mov1"), iTween.Hash("x",4.88f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mupg").GetComponent<Animator>().enabled = true;
		GameObject.Find("mupg").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator mupg1()
	{
		// Places the bell by raising machine-mov1. It then shows bell-front and bell and hides
		// bell-front1 and bell1, trading two carried sprites for placed ones in one frame.
		GameObject.Find("machiness").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mupg").GetComponent<Animator> ().enabled = false;
		GameObject.Find("mupg").GetComponent<tk2dButton> ().enabled = false;
		// Local y 2.79 is 0.69 above the pickup height 2.10, about 0.23 s at speed 3.
		iTween.MoveTo(GameObject.Find("machine-mov1"), iTween.Hash("y", 2.79f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("machiness").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("bell-front").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("bell-front1").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find("bell").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find("bell1").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("dropping").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (.5f);
		// machine-mov1 goes to the same (3.23, 9) rest point. Instead of a new part button, "next"
		// slides to local y -2.28, and no tk2dButton is enabled here, so next keeps whatever state
		// the scene gave it.
		iTween.MoveTo(GameObject.Find("machine-mov1"), iTween.Hash("x", 3.23f,"y", 9f, "easetype", iTween.EaseType.linear, "speed", 4f,"islocal", true));
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.28f, "easetype", iTween.EaseType.linear, "speed", 3f,"islocal", true));
		
	}
	void next1()
	{
		// Plays the press cue, then switches to the scene named LoadingScene.
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		Application.LoadLevel("LoadingScene");
		
		// Application.LoadLevel does not end this method, so this assignment still runs.
		// SceneNumber is reached through the type name, so it is static and the value 5 persists
		// past the scene change.
		LoadingScene.SceneNumber=5;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Escape, which is also the Android back key, loads the scene at build index 1 from any
		// point in the chain. Running coroutines end as this scene's objects are destroyed.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel(1);
		}
	}
}
