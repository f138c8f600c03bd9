/*
 * On start, loads the level numbered by the static SceneNumber, which defaults to 0.
 */
using UnityEngine;

public class LoadingScene : MonoBehaviour
{
    public static int SceneNumber;

    void Start()
    {
        Application.LoadLevel(SceneNumber);
    }
}
