/*
 * Runs the hold-to-drive sequence for the cement truck. A press plays click and hit effects,
 * starts the cement particles, resumes the cementtruck tween, enables the cementlayer and three
 * tir animators and pans the camera toward local x 9.51. It also pauses the Button2 animation.
 * Release undoes each of these in turn, so the truck and camera move only while the object is
 * held. The press saves the object's position to GameManager and the release puts it back.
 */
using UnityEngine;
using UnityEngine.UI;

public class mouse_down3 : MonoBehaviour
{
    Vector3 screenPoint;
    Vector3 offset;
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    public void OnMouseDown()
    {
        Debug.Log("down");
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cementp").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Button2").GetComponent<Animator>().enabled = false;
        GameObject.Find("truckss").GetComponent<AudioSource>().Play();
        // Resuming rather than creating a tween lets each hold continue the cementtruck path from
        // where the last release paused it.
        iTween.Resume(GameObject.Find("cementtruck"));
        GameObject.Find("cementlayer").GetComponent<Animator>().enabled = true;
        GameObject.Find("tir").GetComponent<Animator>().enabled = true;
        GameObject.Find("tir1").GetComponent<Animator>().enabled = true;
        GameObject.Find("tir2").GetComponent<Animator>().enabled = true;
        // Each press starts a camera tween at speed 1.2 toward local x 9.51, and release stops it.
        // Across several holds, the camera covers only the distance still left.
        iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 9.51f, "easetype", iTween.EaseType.linear,
            "speed", 1.2f, "islocal", true));
        GameManager.Instance.is_old_position = gameObject.transform.position;
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = true;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    public void OnMouseUp()
    {
        GameObject.Find("cementlayer").GetComponent<Animator>().enabled = false;
        GameObject.Find("cementp").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Button2").GetComponent<Animator>().enabled = true;
        GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("cementtruck"));
        iTween.Stop(GameObject.Find("tk2dCamera"));
        GameObject.Find("tir").GetComponent<Animator>().enabled = false;
        GameObject.Find("tir1").GetComponent<Animator>().enabled = false;
        GameObject.Find("tir2").GetComponent<Animator>().enabled = false;
        Cursor.visible = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
        // The release returns the object to the position saved at the press, so the drag offset
        // computed on press never leaves the object displaced.
        gameObject.transform.position = GameManager.Instance.is_old_position;


    }
}
