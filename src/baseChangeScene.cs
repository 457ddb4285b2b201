/*
 * Passes a scene name from a UI event on to the quiz manager's scene change.
 */
using UnityEngine;

public class baseChangeScene : MonoBehaviour
{
    public void changeScene(string sceneName)
    {
        GameQuizManager.instance.GoOtherScene(sceneName);
    }
}
