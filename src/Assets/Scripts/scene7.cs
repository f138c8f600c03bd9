/*
 * Plays an opening walk-in. Footstep and crowd sounds start, and boy2, girl2 and girl1 slide in
 * with iTween half a second apart. girl1's arrival calls chr1, which swaps the walkers for
 * standing sprites and plays a success sound and particles, then a second later starts pop1's
 * animator and shows the hand hint. next1 plays a click effect and loads LoadingScene with scene
 * number 9, and Escape loads build index 1.
 */
using UnityEngine;
using System.Collections;
public class scene7 : MonoBehaviour {	
	/// <summary>
	/// Returning IEnumerator makes Start a coroutine, so the waits can stagger the three walks.
	/// </summary>
	IEnumerator Start () {
		Camera.main.aspect=1.5f;
		GameObject.Find ("walking").GetComponent<AudioSource>().Play ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Play ();
		iTween.MoveTo(GameObject.Find("boy2"),iTween.Hash("x",2.32f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));	
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo(GameObject.Find("girl2"),iTween.Hash("x",0.45f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds (0.5f);
		// Only this last tween names chr1, so the swap waits for girl1 rather than for the earlier
		// two walkers.
		iTween.MoveTo(GameObject.Find("girl1"),iTween.Hash("x",-2.8f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true,"OnComplete","chr1","OnCompleteTarget", gameObject));
	}
	IEnumerator chr1(){
		GameObject.Find ("walking").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("kids").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("com").GetComponent<AudioSource>().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("g1").GetComponent<SpriteRenderer>().enabled=true;		
		GameObject.Find ("g2").GetComponent<SpriteRenderer>().enabled=true;		
		GameObject.Find ("b2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("boy2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("girl1").GetComponent<SpriteRenderer>().enabled=false;		
		GameObject.Find ("girl2").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("pop1").GetComponent<Animator>().enabled=true;
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=true;
	}
	void next1(){
		GameObject.Find ("click1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play ();
		Application.LoadLevel ("LoadingScene");
		LoadingScene.SceneNumber=9;
	}
	void Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
}
