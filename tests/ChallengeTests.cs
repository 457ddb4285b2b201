/*
 * Drives each quiz challenge component from the outside. Most tests build the scene with Jogo,
 * adding components with Com, Monta or AddComponent inside the setup lambda. They then call the
 * component's public methods, simulate touches and taps, or advance engine time. Each ends by
 * checking the outcome with Acerto, Erro or Nada, often together with failNumber, animator
 * triggers or logged event data. Several tests call Jogo a second time to run another round on
 * newly built components, so the same behaviour is checked twice.
 */
using System;
using System.Linq;
using Lean.Localization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChallengeTests : Cena
{
    [Fact]
    public void Aim_sweeps_the_slider_and_five_hits_in_the_band_win()
    {
        // k stays null until Jogo runs the setup lambda that assigns it, so it is only read after
        // that call.
        AtirarKunai k = null;
        Jogo(q =>
        {
            k = q.AddComponent<AtirarKunai>();
            k.mira = Com<Slider>(q);
            k.mira.maxValue = 100;
            // Five children named alvo become the targets, and the five hits at 40 must leave none
            // of them active.
            k.alvo = Enumerable.Range(0, 5).Select(i => Filho(q, "alvo")).ToArray();
        });
        // After 0.82 s the slider must sit at maxValue 100. One more 0.02 s frame brings it to
        // 98.4 (checked to one decimal), so it has turned back down by 1.6 in that frame.
        Engine.Run(.82f);
        Assert.Equal(100, k.mira.value);
        Engine.Frame(.02f);
        Assert.Equal(98.4f, k.mira.value, 1);
        // The slider is set by hand so that the shots land on a known value: 40 for the five
        // winning shots, then 61 for the shot that ends in the Erro check.
        k.mira.value = 40;
        for (var i = 0; i < 5; i++)
        {
            k.atirar();
        }
        Assert.DoesNotContain(k.alvo, a => a.activeSelf);
        Acerto();
        k.mira.value = 61;
        k.atirar();
        Erro();
    }

    [Fact]
    public void Tap_in_order_wins_once_and_a_wrong_tap_fails()
    {
        InterativaCliqueEmOrdem c = null;
        Jogo(q => c = q.AddComponent<InterativaCliqueEmOrdem>());
        // Tapping 3 right after 1 skips 2. The first logged event records 3 as the option selected
        // and 2 as the option order expected.
        c.confereOrdem(1);
        c.confereOrdem(3);
        Erro();
        Assert.Equal(new object[] { 3, 2 }, new[] { Dado(0, "Option selected"), Dado(0, "Option order") });
        // The sequence 1, 2, 3, 3 repeats 3 where 4 was due. The second event records selected 3
        // against order 4, and failNumber reaches 2.
        foreach (var i in new[] { 1, 2, 3, 3 })
        {
            c.confereOrdem(i);
        }
        Assert.Equal(new object[] { 3, 4, 2 }, new[] { Dado(1, "Option selected"), Dado(1, "Option order"), m.failNumber });
        // (i - 1) % 4 + 1 maps i = 1..8 to 1, 2, 3, 4, 1, 2, 3, 4. The Acerto check runs right
        // after the fourth tap, and the second pass of 1..4 follows the win.
        for (var i = 1; i <= 8; i++)
        {
            c.confereOrdem((i - 1) % 4 + 1);
            if (i == 4)
            {
                Acerto();
            }
        }
        Ev("Q0 Fail", "Q0 Fail", "Q0 success");
    }

    [Fact]
    public void Drag_to_match_counts_each_piece_once_and_a_wrong_drop_fails()
    {
        // Each piece's green check is hidden during setup, so that a later counted drop shows as
        // the check becoming active.
        var p = new InterativaDragRelacione[5];
        Jogo(q =>
        {
            var h = Filho(q, "h");
            for (var i = 0; i < 5; i++)
            {
                p[i] = Monta<InterativaDragRelacione>(h);
                p[i].greencheck.SetActive(false);
            }
        });
        // i > 3 ? 0 : i touches pieces 0, 1, 2, 3 and then 0 again. This gives only four distinct
        // pieces, so Nada is expected, piece 0 shows its check and piece 4 does not.
        for (var i = 0; i < 5; i++)
        {
            Toca(p[i > 3 ? 0 : i], "", "alvo", true);
        }
        Nada();
        Assert.True(p[0].greencheck.activeSelf && !p[4].greencheck.activeSelf);
        // The fifth distinct piece is the one that completes the set.
        Toca(p[4], "", "alvo", true);
        Acerto();
        // A drop on a collider named outro instead of alvo, made after the win, is the failing
        // case.
        Toca(p[1], "", "outro", true);
        Erro();
        Ev("Q0 success", "Q0 Fail");
    }

    // The collider challenges: a win by touch (winName) or by time (wait), then the touch that
    // fails.
    [Theory]
    [InlineData(typeof(InterativaDragRelacione1), "", "outro", "", "alvo", 0, true)]
    [InlineData(typeof(InterativaLabirinto), "Obstaculo", "o", "", "o")]
    [InlineData(typeof(InterativaLabirinto1), "Obstaculo", "o", "", "o", 0, true)]
    [InlineData(typeof(InterativaNave), "Obstaculo", "o", "", "Esfera")]
    [InlineData(typeof(Naveesfera), "naves", "o", "", "esfera")]
    [InlineData(typeof(arcoScript), "arcomiss", "o", "", "certo", 0, true)]
    [InlineData(typeof(gohanpoder), "naves", "o", null, null, 6)]
    [InlineData(typeof(HitPoderGohan), "poder", "o", null, null)]
    [InlineData(typeof(questao40), "naves", "o", null, null, 5)]
    [InlineData(typeof(questao50), "naves", "o", "energia", "o")]
    [InlineData(typeof(IronManSalva), "naves", "o", "", "energia")]
    [InlineData(typeof(papainoel), "naves", "o", "energia", "o")]
    [InlineData(typeof(InterativaZombie), "car", "o", null, null)]
    [InlineData(typeof(ciclopeballcolider), "", "house", null, null)]
    public void Collider_challenges_win_and_fail(Type t, string failTag, string failName, string winTag, string winName, float wait = 0, bool caixa = false)
    {
        // s is dynamic because the component type comes from the test data, and Toca takes it
        // without a static type.
        dynamic s = null;
        Jogo(q => s = Monta(q, t));
        // Each row picks one win path: a touch when winName is given, otherwise a wait of wait
        // seconds. Rows with neither, such as HitPoderGohan, InterativaZombie and
        // ciclopeballcolider, skip the Acerto check and test only the fail.
        if (winName != null)
        {
            Toca(s, winTag, winName, caixa);
        }
        else if (wait > 0)
        {
            Espera(wait);
        }
        if (winName != null || wait > 0)
        {
            Acerto();
        }
        // The fail touch is made on the same component, after the win in rows that have one.
        Toca(s, failTag, failName, caixa);
        Erro();
    }

    [Theory]
    [InlineData(typeof(NewBehaviourScript), 6, 0)]
    [InlineData(typeof(papainoel), 15, 0)]
    [InlineData(typeof(IronManSalva), 24, 0)]
    [InlineData(typeof(Kriptosuperman), 6, 0)]
    [InlineData(typeof(apagafogo), 25, 0)]
    [InlineData(typeof(paraquedas), 8, 0)]
    [InlineData(typeof(matagregori), 11.5, 1)]
    public void Doing_nothing_fails_at_the_timeout(Type t, float s, int eventos)
    {
        // Nothing is touched. After s seconds the Erro check runs, and the Analytics event count
        // must equal eventos: 0 for most rows, and 1 for matagregori at 11.5 s.
        Jogo(q => Monta(q, t));
        Espera(s);
        Erro();
        Assert.Equal(eventos, UnityEngine.Analytics.Analytics.Events.Count);
    }

    // A win by touch is followed by no fail, and a fail by touch by no win.
    [Theory]
    [InlineData(typeof(IronManSalva), "", "energia", 24)]
    [InlineData(typeof(papainoel), "energia", "o", 15)]
    [InlineData(typeof(NewBehaviourScript), "", "alvo", 6)]
    [InlineData(typeof(questao40), "naves", "o", 5, 1)]
    [InlineData(typeof(gohanpoder), "naves", "o", 6, 1)]
    [InlineData(typeof(InterativaRunningNaru), "Obstaculo", "o", 10, 1)]
    public void A_result_by_touch_ends_the_timer(Type t, string tag, string nome, float s, int falhas = 0)
    {
        dynamic c = null;
        Jogo(q => c = Monta(Filho(q, "a"), t));
        // falhas is 1 for rows whose touch fails and 0 for rows whose touch wins. After running
        // the full timeout s, failNumber must still equal it. For example, questao40 fails once
        // and stays at 1 after 5 s, while IronManSalva wins and stays at 0 after 24 s.
        Toca(c, tag, nome);
        Assert.Equal(falhas == 1, q0.activeSelf);
        Engine.Run(s);
        Assert.Equal((falhas, falhas == 1), (m.failNumber, q0.activeSelf));
    }

    [Fact]
    public void Seventh_sphere_wins()
    {
        // The array is shared by both rounds, and each Jogo call refills it with seven newly added
        // components.
        var e = new InterativaEsferas[7];
        for (var jogada = 0; jogada < 2; jogada++)
        {
            Jogo(q =>
            {
                for (var i = 0; i < 7; i++)
                {
                    e[i] = Com<InterativaEsferas>(q);
                }
            });
            // Six Contaedeleta calls give no result and deactivate the first sphere's object; the
            // seventh call is the one checked for a win.
            for (var i = 0; i < 6; i++)
            {
                e[i].Contaedeleta();
            }
            Nada();
            Assert.False(e[0].gameObject.activeSelf);
            e[6].Contaedeleta();
            Acerto();
        }
    }

    [Fact]
    public void Buttons_in_order_pass_frames_and_the_sixth_wins_a_second_later()
    {
        // a is listed in cenasToHide, while b is a plain child used as the next frame.
        InterativaJutso j = null;
        GameObject a = null, b = null;
        Jogo(q =>
        {
            j = q.AddComponent<InterativaJutso>();
            j.cenasToHide = new[] { a = Filho(q, "a") };
            b = Filho(q, "b");
        });
        // Before any button is counted, passaFrame(b) leaves the hidden b hidden. After
        // contaEconfere(1), passaFrame(b) shows it, and passaFrame(a) leaves a inactive.
        b.SetActive(false);
        j.passaFrame(b);
        Assert.False(b.activeSelf);
        j.contaEconfere(1);
        j.passaFrame(b);
        j.passaFrame(a);
        Assert.True(b.activeSelf && !a.activeSelf);
        // Buttons 2 to 6 finish the order. The Acerto check comes only after a further 1 s wait,
        // and pressing 1 again afterwards leads to the Erro check.
        for (var i = 2; i <= 6; i++)
        {
            j.contaEconfere(i);
        }
        Espera(1);
        Acerto();
        j.contaEconfere(1);
        Erro();
    }

    [Fact]
    public void Maze_with_animation_logs_its_result()
    {
        InterativaLabirintoComAnimacao l = null;
        Jogo(q => l = Com<InterativaLabirintoComAnimacao>(q));
        // Three more touches follow the win, and failNumber ends at 2, so only two of them count
        // as fails.
        Toca(l, "", "saida");
        Acerto();
        Toca(l, "", "saida");
        Toca(l, "Obstaculo");
        Toca(l, "", "Animacao");
        Assert.Equal(2, m.failNumber);
        Ev("Q0 success", "Q0 Fail", "Q0 Fail");
    }

    [Fact]
    public void Four_blades_tapped_in_time_win_and_a_missed_one_fails()
    {
        // jogo wraps the setup so that the scene can be rebuilt for the losing round. Every blade
        // gets a 3 s tempoParaFail.
        var l = new InterativaLaminas[4];
        Action jogo = () => Jogo(q =>
        {
            var b = Filho(Filho(q, "a"), "b");
            for (var i = 0; i < 4; i++)
            {
                l[i] = Com<InterativaLaminas>(b);
                l[i].tempoParaFail = 3;
            }
        });
        jogo();
        // The first blade is tapped twice and the others once each; the Acerto check follows the
        // fourth blade. Running the full 3 s afterwards must leave failNumber at 0.
        Tap(l[0], 2);
        Tap(l[1]);
        Tap(l[2]);
        Tap(l[3]);
        Acerto();
        Engine.Run(3);
        Assert.Equal(0, m.failNumber);
        Ev("Q0 success");
        jogo();
        // Only three of the four blades are tapped, so the Erro check is expected once the 3 s
        // have passed.
        Tap(l[0]);
        Tap(l[1]);
        Tap(l[2]);
        Espera(3);
        Erro();
        Ev("Q0 Fail");
    }

    [Fact]
    public void Suitcase_code_takes_keys_in_turn_and_a_wrong_key_starts_over()
    {
        InterativaMaleta k = null;
        Jogo(q =>
        {
            k = q.AddComponent<InterativaMaleta>();
            k.meuTexto = Com<Text>(q);
            k.meuTexto1 = Com<Text>(q);
            k.meuTexto2 = Com<Text>(q);
            k.meuTexto3 = Com<Text>(q);
            k.palavraChave = "1";
            k.palavraChave1 = "2";
            k.palavraChave2 = "3";
            k.palavraChave3 = "4";
        });
        // The second key 9 does not match palavraChave1, which is 2, and the Erro check follows.
        // The stray third key 3 comes before the code is entered again from the first key.
        k.insereTecla("1");
        k.insereTecla1("9");
        Erro();
        k.insereTecla2("3");
        k.insereTecla("1");
        k.insereTecla1("2");
        k.insereTecla2("3");
        k.insereTecla3("4");
        Acerto();
        // The four Text fields end up holding the accepted keys, which concatenate to 1234.
        Assert.Equal("1234", k.meuTexto.text + k.meuTexto1.text + k.meuTexto2.text + k.meuTexto3.text);
    }

    [Theory]
    [InlineData(typeof(InterativaRelacione), 73, 5, "x Fail", "x success")]
    [InlineData(typeof(InterativaRelacionediferente), -8, 4)]
    public void Match_moves_the_marker_in_order_and_out_of_order_fails(Type t, float y, int fim, params string[] eventos)
    {
        dynamic r = null;
        Jogo(q => r = Monta(q, t));
        // Name 2 before name 1 is out of order and is checked as a fail at once.
        r.ReceiveName(2);
        Erro();
        // Each in-order name puts retangulo at x -81, with y lowered by 81 per step. For
        // InterativaRelacione y runs 73, -8, -89, -170 for names 1..4; for
        // InterativaRelacionediferente it runs -8, -89, -170 for names 1..3.
        for (var i = 1; i < fim; i++, y -= 81)
        {
            r.ReceiveName(i);
            Assert.Equal(new Vector3(-81, y, 0), (Vector3)r.retangulo.transform.localPosition);
        }
        // The name equal to fim completes the set. The second row passes no eventos, so its
        // expected list is empty.
        r.ReceiveName(fim);
        Acerto();
        Ev(eventos);
    }

    [Fact]
    public void Runner_wins_after_ten_seconds_and_an_obstacle_fails()
    {
        InterativaRunningNaru r = null;
        Jogo(q => r = Com<InterativaRunningNaru>(Filho(q, "a")));
        // After 10 s with no obstacle the Acerto check runs, and r == null is asserted, so the
        // component does not outlive the win.
        Espera(10);
        Acerto();
        Assert.True(r == null);
        Ev("Q0 success");
        Jogo(q => r = Com<InterativaRunningNaru>(Filho(q, "a")));
        Toca(r, "Obstaculo");
        Erro();
        Ev("Q0 Fail");
    }

    [Theory]
    [InlineData("Portugues", "sim")]
    [InlineData("English", "yes")]
    public void Typed_answer_is_checked_in_the_current_language(string lingua, string palavra)
    {
        // The language is set before setup, and the expected keyword follows it: sim for
        // Portugues, yes for English.
        LeanLocalization.CurrentLanguage = lingua;
        InterativaTeclado t = null;
        Jogo(q =>
        {
            t = q.AddComponent<InterativaTeclado>();
            t.meuTexto = Com<Text>(q);
            t.palavraChave = "sim";
            t.palavraChaveEnglish = "yes";
        });
        // A wrong entry, NO, is checked first. The first event records NO as the answer attempted
        // and the current language's keyword as the correct answer.
        t.apaga();
        t.insereTecla("NO");
        t.confere();
        Erro();
        Assert.Equal(new object[] { "NO", palavra }, new[] { Dado(0, "Answer attempted"), Dado(0, "Correct answer") });
        t.apaga();
        t.apaga();
        // The answer is typed in upper case against lower-case keywords, and the Acerto check
        // still follows.
        foreach (var letra in palavra.ToUpper())
        {
            t.insereTecla(letra.ToString());
        }
        t.confere();
        Acerto();
        Ev("Q0 Fail", "Q0 success");
    }

    [Fact]
    public void Five_zombie_taps_win()
    {
        var z = new InterativaZombie[5];
        Jogo(q =>
        {
            for (var i = 0; i < 5; i++)
            {
                z[i] = Com<InterativaZombie>(q);
            }
        });
        // Four zombie taps give no result; the fifth is the one checked for a win.
        for (var i = 0; i < 4; i++)
        {
            Tap(z[i]);
        }
        Nada();
        Tap(z[4]);
        Acerto();
    }

    [Fact]
    public void Kryptonite_tap_wins_three_seconds_later_and_no_fail_follows()
    {
        Kriptosuperman k = null;
        for (var i = 0; i < 2; i++)
        {
            Jogo(q => k = Com<Kriptosuperman>(q));
            // The tap comes 1 s into the round and the win is checked 3 s after it. The 3 s run
            // that follows must add no fail, and a second round repeats this in a new setup.
            Engine.Run(1);
            k.confereOrdem(1);
            Espera(3);
            Acerto();
            Engine.Run(3);
            Assert.Equal(0, m.failNumber);
        }
    }

    [Theory]
    [InlineData("Portugues", 8)]
    [InlineData("English", 9)]
    public void Counter_check_wants_the_language_answer(string lingua, int alvo)
    {
        // The single decrement takes the count from 0 to -1. The loop then makes alvo + 1
        // increments, so numero1 reads alvo when checked: 8 in Portugues and 9 in English.
        LeanLocalization.CurrentLanguage = lingua;
        Interativa25DBZ d = null;
        Interativa25DBZConfere c = null;
        Jogo(q =>
        {
            d = q.AddComponent<Interativa25DBZ>();
            c = q.AddComponent<Interativa25DBZConfere>();
            // textoParaEditar and numero1 share one Text, so the checker reads what editaNumber
            // writes. numero2, numero3 and numero4 share another Text, set to 0.
            d.textoParaEditar = c.numero1 = Com<Text>(q);
            c.numero2 = c.numero3 = c.numero4 = Com<Text>(q);
            c.numero2.text = "0";
        });
        d.editaNumber(false);
        Assert.Equal("-1", c.numero1.text);
        for (var i = 0; i <= alvo; i++)
        {
            d.editaNumber(true);
        }
        c.conferebt();
        Acerto();
        // One increment past the answer makes the same check end in the Erro check.
        d.editaNumber(true);
        c.conferebt();
        Erro();
    }

    [Fact]
    public void Waiting_ten_seconds_wins()
    {
        Jogo(q => Com<TimeEvent>(q));
        Espera(10);
        Acerto();
    }

    [Fact]
    public void Thirty_taps_put_out_the_fire()
    {
        apagafogo f = null;
        Jogo(q => f = Monta<apagafogo>(q));
        // The 30 taps must fire apaga 30 times on animacao, and dispara, dispara1 and dispara2
        // once each, in that order, on animacao1. The win comes 1 s later, and running the 25 s
        // timeout afterwards adds no fail.
        Tap(f, 30);
        Assert.Equal(30, A(f.animacao).Triggers.Count(n => n == "apaga"));
        Assert.Equal(new[] { "dispara", "dispara1", "dispara2" }, A(f.animacao1).Triggers);
        Espera(1);
        Acerto();
        Engine.Run(25);
        Assert.Equal(0, m.failNumber);
    }

    [Fact]
    public void Four_erased_numbers_win_and_a_wrong_one_fails()
    {
        var a = new apaganumero[4];
        Jogo(q =>
        {
            for (var i = 0; i < 4; i++)
            {
                a[i] = Monta<apaganumero>(q);
            }
        });
        // passaFrame on one piece hides its somenumero, and zeraEvaiFail on another leads to the
        // Erro check.
        a[0].passaFrame();
        Assert.False(a[0].somenumero.activeSelf);
        a[1].zeraEvaiFail();
        Erro();
        // The loop calls passaFrame on piece 0 a second time, and the Acerto check runs once all
        // four pieces have had it.
        for (var i = 0; i < 4; i++)
        {
            a[i].passaFrame();
        }
        Acerto();
    }

    [Fact]
    public void Three_right_cyclops_shots_win_and_a_wrong_one_fails()
    {
        btciclope b = null;
        ciclopscript c = null;
        Jogo(q =>
        {
            b = Monta<btciclope>(q);
            c = Monta<ciclopscript>(q);
        });
        // After the right touch, three shots fire dispara, dispara1 and dispara2 on animacao and
        // dispara3 once on animacao1. The win is checked 2 s later.
        Toca(c, "", "right", true);
        for (var i = 0; i < 3; i++)
        {
            b.shoot(c.gameObject);
        }
        Assert.Equal(new[] { "dispara", "dispara1", "dispara2" }, A(b.animacao).Triggers);
        Assert.Equal(new[] { "dispara3" }, A(b.animacao1).Triggers);
        Espera(2);
        Acerto();
        // A touch tagged miss comes before the next shot, and that shot ends in the Erro check.
        Toca(c, "miss", "o", true);
        b.shoot(c.gameObject);
        Erro();
    }

    [Theory]
    [InlineData(typeof(flash), 0)]
    [InlineData(typeof(flash1), 24)]
    public void Tap_fast_twenty_five_times_in_seven_seconds(Type t, int poucos)
    {
        dynamic f = null;
        Jogo(q => f = Monta(q, t));
        // poucos is a count below 25, 0 for flash and 24 for flash1, so the Erro check runs after
        // 7 s.
        Tap(f, poucos, "confereOrdem");
        Espera(7);
        Erro();
        // In each of two rounds, 25 taps fire goFlash once. flash keeps its object active while
        // flash1 does not, and the win is checked 8 s later.
        for (var i = 0; i < 2; i++)
        {
            Jogo(q => f = Monta(q, t));
            Tap(f, 25, "confereOrdem");
            Assert.Equal(new[] { "goFlash" }, A(f.animacao).Triggers);
            Assert.Equal(t == typeof(flash), f.gameObject.activeSelf);
            Espera(8);
            Acerto();
        }
    }

    [Fact]
    public void Goku_wins_with_twenty_five_taps_and_loses_with_fewer()
    {
        gokucell g = null;
        Jogo(q => g = Monta<gokucell>(q));
        // With 24 taps, one short of 25, perdeu has fired by 7 s and the fail comes 1.5 s later.
        // With 25 taps, ganhou fires instead.
        Tap(g, 24, "confereOrdem");
        Engine.Run(7);
        Assert.Equal(new[] { "perdeu" }, A(g.animacao).Triggers);
        Espera(1.5f);
        Erro();
        for (var i = 0; i < 2; i++)
        {
            Jogo(q => g = Monta<gokucell>(q));
            Tap(g, 25, "confereOrdem");
            Assert.Equal(new[] { "ganhou" }, A(g.animacao).Triggers);
            Espera(1.5f);
            Acerto();
        }
    }

    [Fact]
    public void Thirty_taps_transform_and_fewer_fail()
    {
        gokusasj g = null;
        Jogo(q => g = Monta<gokusasj>(q));
        // With no taps, the Erro check runs after 9 s and only normal has fired. In the later
        // rounds, 30 taps fire ssj and the win comes 3 s later.
        Espera(9);
        Erro();
        Assert.Equal(new[] { "normal" }, A(g.animacao).Triggers);
        for (var i = 0; i < 2; i++)
        {
            Jogo(q => g = Monta<gokusasj>(q));
            Tap(g, 30, "confereOrdem");
            Assert.Equal(new[] { "ssj" }, A(g.animacao).Triggers);
            Espera(3);
            Acerto();
        }
    }

    [Fact]
    public void Four_cows_win_a_second_later_and_stop_the_timeout()
    {
        matagregori g = null;
        Jogo(q => g = Monta<matagregori>(q));
        for (var i = 0; i < 4; i++)
        {
            // The four vaca touches fire vaca1 to vaca4 in order. The win is checked 1 s later,
            // and the 11.5 s run afterwards adds no fail, unlike the idle case in the timeout
            // test.
            Toca(g, "", "vaca");
        }
        Assert.Equal(new[] { "vaca1", "vaca2", "vaca3", "vaca4" }, A(g.animacao).Triggers);
        Espera(1);
        Acerto();
        Engine.Run(11.5f);
        Assert.Equal(0, m.failNumber);
        Ev("Q0 success");
    }

    [Fact]
    public void Parachute_tap_before_eight_seconds_saves_two_seconds_later()
    {
        paraquedas p = null;
        Jogo(q => p = Monta<paraquedas>(q));
        // The tap at 7 s comes before the 8 s timeout used in the timeout test. It fires salvou on
        // animacao and parado on animacao1, the win follows 2 s later, and 8 s more add no fail.
        Engine.Run(7);
        Tap(p);
        Assert.Equal(new[] { "salvou", "parado" }, A(p.animacao).Triggers.Concat(A(p.animacao1).Triggers));
        Espera(2);
        Acerto();
        Engine.Run(8);
        Assert.Equal(0, m.failNumber);
    }

    [Fact]
    public void Second_text_shows_after_three_seconds()
    {
        questao12 c = null;
        Jogo(q => c = Monta<questao12>(q));
        c.canvasText2.SetActive(false);
        // At 2.98 s only canvasText1 shows. The next 0.02 s reach 3 s, switching to canvasText2
        // and hiding imagemEsconder.
        Engine.Run(2.98f);
        Assert.True(c.canvasText1.activeSelf && !c.canvasText2.activeSelf);
        Engine.Run(.02f);
        Assert.True(!c.canvasText1.activeSelf && c.canvasText2.activeSelf && !c.imagemEsconder.activeSelf);
    }

    [Fact]
    public void Chosen_image_shows_and_wins_two_seconds_later()
    {
        questaotipo4 c = null;
        Jogo(q => c = Monta<questaotipo4>(q));
        var imagem = Filho(q0, "imagem");
        // The image is hidden first, so mostraProxima can be seen to show it while hiding
        // imagemEsconder. The win follows 2 s later.
        imagem.SetActive(false);
        c.mostraProxima(imagem);
        Assert.True(imagem.activeSelf && !c.imagemEsconder.activeSelf);
        Espera(2);
        Acerto();
        Ev("x success");
    }

    [Fact]
    public void Thor_wins_two_seconds_after_venceu_and_the_wall_fails()
    {
        thor t = null;
        Jogo(q => t = Monta<thor>(q));
        // Touching venceu fires goThor and wins 2 s later. In a newly built scene, touching parede
        // leads to the Erro check.
        Toca(t, "", "venceu", true);
        Assert.Equal(new[] { "goThor" }, A(t.animacao).Triggers);
        Espera(2);
        Acerto();
        Jogo(q => t = Monta<thor>(q));
        Toca(t, "", "parede", true);
        Erro();
    }
}
