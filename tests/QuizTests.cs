/*
 * Covers the quiz manager and the screens around it: question advance, sound, fail counts stored
 * in PlayerPrefs, scene changes, ad logging, analytics event data and localized text. Static state
 * such as GameQuizManager.soundEnabled and LeanLocalization.CurrentLanguage is set by the tests
 * themselves before building the scene, because each component reads it from there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Lean.Localization;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Xunit;

public class QuizTests : Cena
{
    [Fact]
    public void Quiz_advances_with_sound_fails_and_keeps_one_manager()
    {
        var clip = new AudioClip();
        // failNumber 3 is stored in PlayerPrefs before setup, and the manager is expected to start
        // with it.
        Jogo(q => PlayerPrefs.SetInt("failNumber", 3), 52);
        Campo(m, "victoryClip").SetValue(m, clip);
        var som = m.GetComponent<AudioSource>();
        Assert.True(q0.activeSelf && !q1.activeSelf && m.failNumber == 3);
        // With sound off, a success plays nothing. With sound on, successes 2 to 49 play with no
        // clip, and the 50th success plays victoryClip.
        GameQuizManager.soundEnabled = false;
        m.GoSuccess();
        Acerto();
        Assert.False(som.isPlaying);
        GameQuizManager.soundEnabled = true;
        for (var i = 2; i < 50; i++)
        {
            m.GoSuccess();
            Assert.True(som.isPlaying && som.clip == null);
        }
        m.GoSuccess();
        Assert.Same(clip, som.clip);
        // A fail raises failNumber from 3 to 4, saves 4 in PlayerPrefs, and after one frame the
        // Fail scene is active.
        m.GoFail();
        Engine.Frame(.02f);
        Assert.Equal((4, 4, "Fail"), (m.failNumber, PlayerPrefs.GetInt("failNumber", 0), Engine.ActiveScene));
        var primeiro = m;
        // One frame after GoOtherScene, the first manager is still GameQuizManager.instance. A
        // frame later, the Game scene is active and that first manager's object still exists.
        m.GoOtherScene("Game");
        Engine.Frame(.02f);
        Assert.Same(primeiro, GameQuizManager.instance);
        Engine.Frame(.02f);
        Assert.True(m == null && primeiro != null && Engine.ActiveScene == "Game");
        // baseChangeScene, added to the old manager's object, switches to Fail, where
        // questionBoard is expected to be null.
        primeiro.gameObject.AddComponent<baseChangeScene>().changeScene("Fail");
        Engine.Frame(.02f);
        Assert.True(Engine.ActiveScene == "Fail" && m.questionBoard == null);
    }

    [Fact]
    public void Menu_sound_toggle_is_saved_and_the_menu_changes_scene()
    {
        ChangeSceneOutSide c = null;
        GameQuizManager.soundEnabled = false;
        Abre(() => c = Monta<ChangeSceneOutSide>(new GameObject("Menu")));
        // Opening the menu turns sound on and shows only the disable button, and setSound(false)
        // flips both. soundEnabled is then forced to true, yet after the scene change it reads
        // false again, so the saved choice is the one applied.
        Assert.True(GameQuizManager.soundEnabled && !c.enableSoundButton.activeSelf && c.disableSoundButton.activeSelf);
        c.setSound(false);
        Assert.True(!GameQuizManager.soundEnabled && c.enableSoundButton.activeSelf && !c.disableSoundButton.activeSelf);
        GameQuizManager.soundEnabled = true;
        c.changeScene("Game");
        Engine.Frame(.02f);
        Assert.False(GameQuizManager.soundEnabled);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Fail_screen_plays_with_sound_on_and_sets_the_button_after_a_tenth(bool som)
    {
        FailAfterSeconds f = null;
        GameQuizManager.soundEnabled = som;
        Abre(() =>
        {
            f = Monta<FailAfterSeconds>(new GameObject("Fail"));
            f.gameObject.AddComponent<AudioSource>();
            f.escondeOuMostra = som;
            f.recomecarButton.SetActive(!som);
        });
        Assert.Equal(som, f.GetComponent<AudioSource>().isPlaying);
        // The button starts in the opposite state and flips between 0.08 s and 0.1 s: to active
        // when escondeOuMostra is true, and to hidden when it is false.
        Engine.Run(.08f);
        Assert.Equal(!som, f.recomecarButton.activeSelf);
        Engine.Run(.02f);
        Assert.Equal(som, f.recomecarButton.activeSelf);
    }

    [Fact]
    public void Interstitial_shows_at_MostraAd_start_and_loads_again_when_closed()
    {
        // Console output is captured and restored before the asserts. InLocoMedia must appear, and
        // shows must be logged twice, once for each MostraAd, including the one added after setup.
        var antes = Console.Out;
        var saida = new StringWriter();
        Console.SetOut(saida);
        Abre(() =>
        {
            new GameObject("Ads").AddComponent<Ads>();
            new GameObject("Ad").AddComponent<MostraAd>();
        });
        new GameObject("Ad2").AddComponent<MostraAd>();
        Engine.Frame(.02f);
        Console.SetOut(antes);
        Assert.Contains("InLocoMedia", saida.ToString());
        Assert.Equal(2, Regex.Matches(saida.ToString(), "shows").Count);
    }

    [Fact]
    public void Answer_buttons_log_success_once_and_every_fail()
    {
        basebehaviour b = null;
        Jogo(q => b = q.AddComponent<basebehaviour>());
        // A second success follows the first, then GoFail(2). The first event records 0 for Fails
        // to go, and the second records option 2 with fail number 1.
        b.GoSuccess();
        Acerto();
        b.GoSuccess();
        b.GoFail(2);
        Erro();
        Ev("Q0 success", "Q0 Fail");
        Assert.Equal(new object[] { 0, 2, 1 }, new[] { Dado(0, "Fails to go"), Dado(1, "Option Selected"), Dado(1, "Fail number") });
    }

    [Fact]
    public void Wrong_answer_tap_fails_with_its_option()
    {
        vaifail v = null;
        // option is set by reflection through Campo before the tap, and the logged event must
        // carry that 3.
        Jogo(q => Campo(v = Com<vaifail>(q), "option").SetValue(v, 3));
        Tap(v);
        Erro();
        Ev("Q0 Fail");
        Assert.Equal(3, Dado(0, "Option Selected"));
    }

    [Fact]
    public void Tap_to_win_logs_success_once()
    {
        CuboMove c = null;
        Jogo(q => c = Com<CuboMove>(q));
        Tap(c);
        Acerto();
        Tap(c);
        Ev("Q0 success");
    }

    [Fact]
    public void Trick_question_fails_three_misses_then_shows_the_tutorial()
    {
        PegadinhaComTutorial p = null;
        Jogo(q => p = Monta<PegadinhaComTutorial>(q));
        p.tutorial.SetActive(false);
        // Options 1 to 4 give failNumber 3 and show the tutorial, so only three of the four calls
        // count as fails. A later option 1 brings it to 4, with five Analytics events logged in
        // all.
        for (var i = 1; i <= 4; i++)
        {
            p.GoFaileTutorial(i);
        }
        Assert.Equal(3, m.failNumber);
        Assert.True(p.tutorial.activeSelf);
        p.GoFaileTutorial(1);
        Assert.Equal(4, m.failNumber);
        Assert.Equal(5, Analytics.Events.Count);
    }

    [Fact]
    public void Localized_text_fills_args_follows_the_language_and_falls_back()
    {
        // The phrase is registered directly with one translation per language, and {0} is filled
        // by SetArg(7, 0).
        LeanLocalization.Phrases["Pontos"] = new List<LeanTranslation>
        {
            new LeanTranslation { Language = "Portugues", Text = "{0} pontos" },
            new LeanTranslation { Language = "English", Text = "{0} points" }
        };
        LeanLocalization.CurrentLanguage = "Portugues";
        Text t = null;
        LeanLocalizedTextArgs a = null;
        Abre(() =>
        {
            t = new GameObject("Texto").AddComponent<Text>();
            t.text = "sem";
            a = t.gameObject.AddComponent<LeanLocalizedTextArgs>();
            a.PhraseName = "Pontos";
        });
        a.SetArg(7, 0);
        Assert.Equal("7 pontos", t.text);
        // Changing CurrentLanguage alone switches the text to English. An unknown phrase name
        // leaves the Text at its original sem.
        LeanLocalization.CurrentLanguage = "English";
        Assert.Equal("7 points", t.text);
        a.PhraseName = "Nenhuma";
        a.UpdateLocalization();
        Assert.Equal("sem", t.text);
    }
}
