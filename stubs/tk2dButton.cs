// Stand-in for 2D Toolkit's tk2dButton: a click sends messageName to targetObject while the button is enabled.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName;
    bool pressed;

    void OnMouseDown()
    {
        pressed = true;
    }

    void OnMouseUp()
    {
        if (pressed && enabled) targetObject.SendMessage(messageName);
        pressed = false;
    }
}
