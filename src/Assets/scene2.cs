/*
 * Runs one coloring step of a scene: Start fixes the camera's aspect ratio, shows a bottom banner
 * and starts a looping cloud drift. Each of the six light* coroutines runs the same spray
 * sequence, differing only in which entry of anim.scene1_main.instance.listOfColors becomes the
 * shared selectedColor before colorScript on "building1" is enabled. Three seconds later it plays
 * the completion sound and particles and slides "round" and "next" into place. next1 goes on
 * through LoadingScene with scene number 3, and Escape returns to build index 1. Every object is
 * looked up by name with GameObject.Find, so a renamed or inactive object gives null and a
 * NullReferenceException.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class scene2 : MonoBehaviour
{
    void Start()
    {

        // Aspect is width divided by height, so 1.5 forces a 3:2 view whatever the screen shape,
        // and the layout keeps its proportions on any device.
        Camera.main.aspect = 1.5f;
         DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
        // With "speed" set, iTween derives the duration from distance at 1 unit per second;
        // LoopType.loop snaps the cloud back to its start and repeats without end.
        iTween.MoveTo(GameObject.Find("cloudm"),
                  iTween.Hash("x", 14.0f, "easetype", iTween.EaseType.linear, "speed", 1.0f, "looptype", iTween.LoopType.loop));
    }
    /// <summary>
    /// Uses color index 0; the other five coroutines match it step for step, so a change to the
    /// sequence must be made in all six.
    /// </summary>
    IEnumerator lightBrown()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        // selectedColor lives on a shared singleton, so this choice stays visible to other
        // scripts; listOfColors needs at least six entries, or index 5 in lightGreen throws.
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[0];
        // Runs after selectedColor is set, so colorScript can already see the new color when it is
        // enabled.
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;

        // WaitForSeconds uses scaled time, so if Time.timeScale were 0 the rest of the sequence
        // would never run.
        yield return new WaitForSeconds(3f);
        // The spray loop is stopped explicitly here; the other sounds and effects are left to
        // finish on their own.
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        // "islocal" moves in parent space; at 3 units per second, a move of 6 units takes 2
        // seconds.
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Same sequence as lightBrown with color index 1.
    /// </summary>
    IEnumerator lightRed()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[1];
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;

        yield return new WaitForSeconds(3f);
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Same sequence with color index 2.
    /// </summary>
    IEnumerator lightBlue()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[2];
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;

        yield return new WaitForSeconds(3f);
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Same sequence with color index 3.
    /// </summary>
    IEnumerator lightSkyBlue()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[3];
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;

        yield return new WaitForSeconds(3f);
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Same sequence with color index 4.
    /// </summary>
    IEnumerator lightPurple()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[4];
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;

        yield return new WaitForSeconds(3f);
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Same sequence with color index 5, the highest index used here.
    /// </summary>
    IEnumerator lightGreen()
    {
        GameObject.Find("spray").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        anim.scene1_main.instance.selectedColor = anim.scene1_main.instance.listOfColors[5];
        GameObject.Find("building1").GetComponent<colorScript>().enabled = true;
        yield return new WaitForSeconds(3f);
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("round"),
              iTween.Hash("x", 10.8f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
        iTween.MoveTo(GameObject.Find("next"),
              iTween.Hash("y", 0.89f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
    }
    /// <summary>
    /// Plays the click feedback, then loads the intermediate "LoadingScene".
    /// </summary>
    void next1()
    {

        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        Application.LoadLevel("LoadingScene");
        // Set after the load call, but the load finishes at the end of the frame, so LoadingScene
        // reads 3 when it starts.
        LoadingScene.SceneNumber = 3;

    }



    void Update()
    {
        // Escape also matches the Android back button, so either returns to build index 1.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }
    }

}
