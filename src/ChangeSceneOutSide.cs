/*
 * Menu helper that restores the saved sound choice on Start, switches it through setSound, and
 * loads scenes by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeSceneOutSide : MonoBehaviour {

	public GameObject enableSoundButton;
	public GameObject disableSoundButton;

	// Use this for initialization
	void Start () {
		setSound (PlayerPrefs.GetInt("soundEnabled", 1) > 0);
	}

	/// <summary>
	/// Shows only the button that does the opposite: with sound on, only the disable button is
	/// visible.
	/// </summary>
	public void setSound(bool status){
		GameQuizManager.soundEnabled = status;

		enableSoundButton.SetActive (!status);
		disableSoundButton.SetActive(status);

		PlayerPrefs.SetInt("soundEnabled", status ? 1 : 0);
	}

	public void changeScene(string nomeScene)
	{
		SceneManager.LoadScene(nomeScene);
	}
}
