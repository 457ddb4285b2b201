// The start: does the player's part that Unity would do. It registers the game's three scenes,
// built from the game's own classes, loads "Menu" and plays a short round.
using System;
using Lean.Localization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Both stay null until the scene that sets them is built. A load only runs at the start of a later
// Engine.Frame, so they are filled during the next Step.
ChangeSceneOutSide menu = null;
GameObject restartButton = null;

// Each builder runs inside Engine.Load while building is true. Every script added here waits in
// the waking list and gets Awake only after the whole builder has returned.
Engine.Scenes["Menu"] = () =>
{
    LeanLocalization.CurrentLanguage = "Portugues";
    var tela = new GameObject("Menu");
    menu = tela.AddComponent<ChangeSceneOutSide>();
    menu.enableSoundButton = Child(tela, "LigarSom");
    menu.disableSoundButton = Child(tela, "DesligarSom");
};

Engine.Scenes["Game"] = () =>
{
    new GameObject("Ads").AddComponent<Ads>();
    var manager = new GameObject("GameQuizManager");
    manager.AddComponent<AudioSource>();
    var board = Child(manager, "Perguntas");
    Child(board, "Questao1").AddComponent<basebehaviour>();
    var teclado = Child(board, "Questao2").AddComponent<InterativaTeclado>();
    teclado.meuTexto = Child(teclado.gameObject, "Resposta").AddComponent<Text>();
    teclado.palavraChave = "sol";
    teclado.palavraChaveEnglish = "sun";
    Child(board, "Questao3").AddComponent<TimeEvent>();
    // While building, SetActive(false) only records activeSelf and wakes nothing. After the
    // builder returns, Load skips the scripts on these inactive questions. They stay unwoken until
    // something activates their object.
    for (var i = 0; i < board.transform.childCount; i++)
    {
        board.transform.GetChild(i).gameObject.SetActive(false);
    }
    manager.AddComponent<GameQuizManager>().questionBoard = board;
};

Engine.Scenes["Fail"] = () =>
{
    var tela = new GameObject("Fail");
    tela.AddComponent<AudioSource>();
    restartButton = Child(tela, "Recomecar");
    restartButton.AddComponent<baseChangeScene>();
    restartButton.SetActive(false);
    var fail = tela.AddComponent<FailAfterSeconds>();
    fail.recomecarButton = restartButton;
    fail.escondeOuMostra = true;
    tela.AddComponent<MostraAd>();
};

// This only records the scene name. The Menu builder runs at the start of the frame that the next
// Step runs, so menu is usable only after that Step.
SceneManager.LoadScene("Menu");
Step("open the game");
menu.setSound(false);
Step("mute: sound " + GameQuizManager.soundEnabled);
menu.setSound(true);
Step("unmute: sound " + GameQuizManager.soundEnabled);
menu.changeScene("Game");
Step("play");
// Question reaches the board through GameQuizManager.instance. This works only once a Frame has
// loaded the Game scene.
Question(0).GetComponent<basebehaviour>().GoFail(2);
Step("wrong answer");
// 0.1 / 0.02 rounds to 5 frames of 0.02 s each.
Engine.Run(0.1f);
Step("0.1 s later: restart button shown " + restartButton.activeSelf);
restartButton.GetComponent<baseChangeScene>().changeScene("Game");
Step("restart");
Question(0).GetComponent<basebehaviour>().GoSuccess();
Step("right answer");
var keyboard = Question(1).GetComponent<InterativaTeclado>();
keyboard.insereTecla("X");
Step("type X: '" + keyboard.meuTexto.text + "'");
keyboard.apaga();
Step("erase: '" + keyboard.meuTexto.text + "'");
keyboard.insereTecla("S");
keyboard.insereTecla("O");
keyboard.insereTecla("L");
keyboard.confere();
Step("type SOL and check");
// 10 / 0.02 gives 500 frames.
Engine.Run(10);
Step("10 s later: the end");

static GameObject Child(GameObject parent, string name)
{
    var child = new GameObject(name);
    child.transform.parent = parent.transform;
    return child;
}

// If GameQuizManager.instance is null, reading questionBoard throws a NullReferenceException.
static GameObject Question(int index)
{
    return GameQuizManager.instance.questionBoard.transform.GetChild(index).gameObject;
}

// Runs a frame, then prints the scene, failNumber and the question that shows.
static void Step(string what)
{
    // Each report first advances 0.02 s, so a scene load asked for just before is carried out and
    // started before anything is printed.
    Engine.Frame(0.02f);
    var shows = "none";
    var quiz = GameQuizManager.instance;
    // When several questions are active, the last one in child order is reported. With no manager,
    // or no active question, the report says "none".
    for (var i = 0; quiz != null && i < quiz.questionBoard.transform.childCount; i++)
    {
        if (Question(i).activeSelf)
        {
            shows = Question(i).name;
        }
    }
    Console.WriteLine("== " + what + " | scene " + Engine.ActiveScene + ", failNumber "
        + (quiz != null ? quiz.failNumber.ToString() : "-") + ", question " + shows);
}
