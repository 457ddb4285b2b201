/*
 * Runs the quiz as a persistent singleton. Each child of questionBoard is one question, and only
 * the child at questionIndex is active. Puzzle scripts call GoSuccess to advance, or GoFail, which
 * counts the failure in PlayerPrefs and loads the Fail scene. Other scripts read the static
 * soundEnabled flag before they play audio.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameQuizManager : MonoBehaviour {
	public static GameQuizManager instance;

	public static bool soundEnabled = true;

	public GameObject questionBoard;
	public int failNumber;

	/// <summary>
	/// Starts at -1 so the first NextQuestion call, made in Start, lands on child 0.
	/// </summary>
	private int questionIndex = -1;

	[SerializeField]
	AudioClip victoryClip;

	void Awake() {
		// if the singleton hasn't been initialized yet
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			// A duplicate destroys itself and keeps neither itself nor its board.
			Destroy (gameObject);
			return;
		}

		DontDestroyOnLoad (gameObject);
		// Keeps the question board alive across scene loads along with the manager.
		DontDestroyOnLoad(questionBoard);
	}

	public void Start() {
		failNumber = PlayerPrefs.GetInt ("failNumber", 0);
		NextQuestion();
	}

	public void GoFail() {
		failNumber++;
		PlayerPrefs.SetInt ("failNumber", failNumber);

		SceneManager.LoadScene("Fail");
	}

	public void GoSuccess() {
		if (soundEnabled) {
			GetComponent<AudioSource> ().Play ();
		}

		NextQuestion();
	}

	void NextQuestion() {
		HideQuestion();

		questionIndex++;

		if(questionIndex < questionBoard.transform.childCount) {
			questionBoard.transform.GetChild(questionIndex).gameObject.SetActive(true);
		} else { 
			EndQuiz();
		}

		// From index 50 on, each advance swaps in the victory clip and plays it.
		if (questionIndex >= 50 && soundEnabled) {
			GetComponent<AudioSource> ().clip = victoryClip;
			GetComponent<AudioSource> ().Play ();
		}
	}

	void EndQuiz() {

	}

	void HideQuestion() {
		for (int n = 0; n < questionBoard.transform.childCount; n++) {
			questionBoard.transform.GetChild(n).gameObject.SetActive(false);
		}
	}

	public void GoOtherScene(string nomeScene)
	{
		SceneManager.LoadScene(nomeScene);
	}
}
