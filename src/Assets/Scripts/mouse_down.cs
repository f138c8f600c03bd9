/*
 * Plays the wheel sound and hides the hand sprite on every press. Only when the pressed object is
 * named round does it also animate round, save its position in the shared GameManager field and
 * raise ActionDownEvent. Release stops the sound and animation, raises ActionUpEvent and moves the
 * object back to the saved position.
 */
using UnityEngine;
using UnityEngine.UI;

public class mouse_down : MonoBehaviour
{
    Vector3 screenPoint;
    Vector3 offset;

    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    void OnMouseDown()
    {

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("weel").GetComponent<AudioSource>().Play();
        if (gameObject.transform.name == "round")
        {
            Debug.Log("mouse down");
            GameObject.Find("round").GetComponent<Animator>().enabled = true;
            GameManager.Instance.is_old_position = gameObject.transform.position;
            offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
            Cursor.visible = true;
            // The null check skips the call when nobody has subscribed, because invoking an event
            // with no handlers would throw.
            if(ActionDownEvent!=null)
                ActionDownEvent();
        }
    }
    void OnMouseUp()
    {
        GameObject.Find("weel").GetComponent<AudioSource>().Stop();
        GameObject.Find("round").GetComponent<Animator>().enabled = false;
        Cursor.visible = true;
        if (ActionUpEvent!=null)
                ActionUpEvent();
        // This restores whatever position is currently held in GameManager, so a press on an
        // object not named round leaves the last position saved by any press in place.
        gameObject.transform.position = GameManager.Instance.is_old_position;
    }
}
