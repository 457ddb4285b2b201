// The shared helper of the tests: scenes joined as the game joins them.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Cena
{
    protected GameQuizManager m;
    protected GameObject q0, q1;

    public Cena()
    {
        GameQuizManager.soundEnabled = true;
    }

    // A fresh engine whose "Game" scene monta builds, loaded and run one frame; "Fail" is empty.
    protected static void Abre(Action monta)
    {
        Engine.Reset();
        Engine.Scenes["Fail"] = () => { };
        Engine.Scenes["Game"] = monta;
        SceneManager.LoadScene("Game");
        Engine.Frame(.02f);
    }

    // A GameQuizManager with its AudioSource, whose questionBoard (a root) holds n questions
    // built inactive; monta fills Q0. Two frames: the manager shows Q0, whose scripts then start.
    protected void Jogo(Action<GameObject> monta, int n = 2)
    {
        Abre(() =>
        {
            var g = new GameObject("Manager");
            g.AddComponent<AudioSource>();
            var board = new GameObject("Board", typeof(RectTransform));
            for (var i = 0; i < n; i++)
            {
                Filho(board, "Q" + i).SetActive(false);
            }
            m = g.AddComponent<GameQuizManager>();
            m.questionBoard = board;
            q0 = board.transform.GetChild(0).gameObject;
            q1 = board.transform.GetChild(1).gameObject;
            monta(q0);
        });
        Engine.Frame(.02f);
    }

    protected static GameObject Filho(GameObject pai, string nome)
    {
        var g = new GameObject(nome, typeof(RectTransform));
        g.transform.parent = pai.transform;
        return g;
    }

    protected static T Com<T>(GameObject pai, string nome = "x") where T : Component, new()
    {
        return Filho(pai, nome).AddComponent<T>();
    }

    // A script of type t on a new child "x" of pai, as the inspector would set it: each public
    // GameObject field a new child with an Animator, each public string field "alvo".
    protected static dynamic Monta(GameObject pai, Type t)
    {
        var s = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(Filho(pai, "x"), null);
        foreach (var f in t.GetFields())
        {
            if (f.FieldType == typeof(GameObject))
            {
                f.SetValue(s, Com<Animator>(pai, f.Name).gameObject);
            }
            else if (f.FieldType == typeof(string))
            {
                f.SetValue(s, "alvo");
            }
        }
        return s;
    }

    protected static T Monta<T>(GameObject pai)
    {
        return (T)Monta(pai, typeof(T));
    }

    protected static FieldInfo Campo(object o, string nome)
    {
        return o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    protected static Animator A(GameObject g)
    {
        return g.GetComponent<Animator>();
    }

    // n taps, or n calls of another message that a button sends.
    protected static void Tap(Component c, int n = 1, string mensagem = "OnMouseDown")
    {
        for (; n > 0; n--)
        {
            c.gameObject.SendMessage(mensagem, 0);
        }
    }

    // Another collider, with that tag and name, touches c.
    protected static void Toca(Component c, string tag, string nome = "o", bool caixa = false)
    {
        var g = new GameObject(nome) { tag = tag };
        c.gameObject.SendMessage("OnTriggerEnter2D", caixa ? g.AddComponent<BoxCollider2D>() : g.AddComponent<PolygonCollider2D>());
    }

    protected void Nada()
    {
        Assert.True(q0.activeSelf && m.failNumber == 0, "the question ended early");
    }

    // Nothing until s seconds have passed, then the result is due.
    protected void Espera(float s)
    {
        Engine.Run(s - .02f);
        Nada();
        Engine.Run(.02f);
    }

    protected void Acerto()
    {
        Assert.True(q1.activeSelf && !q0.activeSelf, "no success");
    }

    protected void Erro()
    {
        Engine.Frame(.02f);
        Assert.Equal((1, "Fail"), (m.failNumber, Engine.ActiveScene));
    }

    protected static void Ev(params string[] nomes)
    {
        Assert.Equal(nomes, Analytics.Events.Select(e => e.name));
    }

    protected static object Dado(int i, string chave)
    {
        return Analytics.Events[i].data[chave];
    }
}
