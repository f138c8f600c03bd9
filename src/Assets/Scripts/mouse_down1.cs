/*
 * Drives the stone truck only while this object is held. A press plays click effects, resumes the
 * paused stonetruck tween, starts the three tire animators and pans the camera. Release pauses or
 * stops each of these again, so the truck and camera advance only during a hold. The Button
 * animation runs only between holds. Press and release raise ActionDownEvent and ActionUpEvent,
 * and release returns the object to the position saved at the press.
 */
using UnityEngine;
using UnityEngine.UI;

public class mouse_down1 : MonoBehaviour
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
        GameObject.Find("stonep").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Button").GetComponent<Animator>().enabled = false;
        GameObject.Find("truckss").GetComponent<AudioSource>().Play();
        // Resume here and Pause on release act on the tween that already exists on stonetruck
        // rather than starting a new one, so each hold continues from where the last release left
        // it.
        iTween.Resume(GameObject.Find("stonetruck"));
        GameObject.Find("tire1").GetComponent<Animator>().enabled = true;
        GameObject.Find("tire2").GetComponent<Animator>().enabled = true;
        GameObject.Find("tire3").GetComponent<Animator>().enabled = true;
        // A new camera tween starts on each press. It runs at a fixed speed toward local x 9.51,
        // so a camera already partway there only covers the remaining distance. iTween.Stop on
        // release halts it.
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
        GameObject.Find("stonep").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Button").GetComponent<Animator>().enabled = true;
        GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("stonetruck"));
        iTween.Stop(GameObject.Find("tk2dCamera"));
        GameObject.Find("tire1").GetComponent<Animator>().enabled = false;
        GameObject.Find("tire2").GetComponent<Animator>().enabled = false;
        GameObject.Find("tire3").GetComponent<Animator>().enabled = false;
        Cursor.visible = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
        gameObject.transform.position = GameManager.Instance.is_old_position;


    }
}
