/*
 * Checks the small helper components used around the challenges. Each test builds the component on
 * a new GameObject with Abre or Monta, calls its handler, and then asserts positions, active
 * states or opened links, advancing engine time where the helper waits.
 */
using System;
using UnityEngine;
using Xunit;

public class HelperTests : Cena
{
    [Fact]
    public void Play_button_hides_and_comes_back()
    {
        ClickPlay c = null;
        Abre(() => c = Monta<ClickPlay>(new GameObject("ui")));
        // With tempoParaVoltarBt set to 1, the button is still hidden at 0.98 s and is back once
        // the full 1 s has passed.
        c.tempoParaVoltarBt = 1;
        c.Press();
        Engine.Run(.98f);
        Assert.False(c.meuBotao.activeSelf);
        Engine.Run(.02f);
        Assert.True(c.meuBotao.activeSelf);
    }

    [Fact]
    public void Dragged_objects_follow_the_pointer()
    {
        DragAndDrop d = null;
        LookAtClickPoint2d l = null;
        Abre(() =>
        {
            var camera = new GameObject("camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            // The asserted world positions come from screen pointer positions mapped through this
            // camera at (1, 2, -10): (300, 400) gives (4, 6) and (350, 300) gives (5.5, 4).
            camera.transform.localPosition = new Vector3(1, 2, -10);
            d = new GameObject("d").AddComponent<DragAndDrop>();
            l = Monta<LookAtClickPoint2d>(new GameObject("l"));
        });
        l.player.transform.localPosition = new Vector3(5, 5, 0);
        Engine.Pointer(new Vector3(300, 400, 0), true);
        d.OnDrag();
        Assert.Equal(new Vector3(4, 6, 0), d.transform.position);
        Engine.Frame(.02f);
        Engine.Pointer(new Vector3(350, 300, 0), true);
        Engine.Frame(.02f);
        Assert.Equal(new Vector3(5.5f, 4, 0), l.player.transform.position);
        // The pointer is released before it moves to (0, 0), and the player stays at (5.5, 4), so
        // it follows only while the pointer is pressed.
        Engine.Pointer(new Vector3(350, 300, 0), false);
        Engine.Frame(.02f);
        Engine.Pointer(new Vector3(0, 0, 0), false);
        Engine.Frame(.02f);
        Assert.Equal(new Vector3(5.5f, 4, 0), l.player.transform.position);
    }

    [Fact]
    public void Side_buttons_move_the_character_while_the_pointer_is_over()
    {
        MoveIronManDireita d = null;
        Abre(() => d = Monta<MoveIronManDireita>(new GameObject("ui")));
        // At velocidade 5, three OnMouseOver calls named btright move x from 0 to 15, and one call
        // named btleft brings it back to 10. y stays at -55.
        d.velocidade = 5;
        d.botao.name = "btright";
        Tap(d, 3, "OnMouseOver");
        Assert.Equal(new Vector3(15, -55, 0), d.ironMan.transform.localPosition);
        d.botao.name = "btleft";
        Tap(d, 1, "OnMouseOver");
        Assert.Equal(new Vector3(10, -55, 0), d.ironMan.transform.localPosition);
    }

    [Fact]
    public void Pass_frame_hides_the_previous_and_shows_the_next()
    {
        var s = Monta<SimplePassFrame>(new GameObject("ui"));
        var proximo = new GameObject("proximo");
        proximo.SetActive(false);
        s.passaFrame(proximo);
        Assert.True(proximo.activeSelf && !s.frameAnterior.activeSelf);
    }

    [Theory]
    [InlineData(typeof(Teletransporte), 74, -15)]
    [InlineData(typeof(Teletransporte1), 100, 83)]
    [InlineData(typeof(Teletransporte2), 79, 84)]
    [InlineData(typeof(Teletransporte3), 101, 104)]
    [InlineData(typeof(Teletransporte4), 40.5f, -22.7f)]
    [InlineData(typeof(Teletransporte5), 87, -14)]
    [InlineData(typeof(Teletransporte6), 138, 130)]
    [InlineData(typeof(Teletransporte7), 114, 37)]
    public void Teleport_moves_the_element_to_its_place(Type t, float x, float y)
    {
        // c is used as dynamic because the component type is chosen per row. Each Teletransporte
        // variant has its own fixed target position.
        var c = Monta(new GameObject("ui"), t);
        c.OnClick();
        Assert.Equal(new Vector3(x, y, 0), (Vector3)c.transform.localPosition);
    }

    [Fact]
    public void Link_opens()
    {
        Monta<UrlOpens>(new GameObject("ui")).abrirURL("https://loja.invalid/jogo");
        Assert.Contains("https://loja.invalid/jogo", Application.OpenedURLs);
    }

    [Fact]
    public void Animation_is_found_on_waking()
    {
        AnimationScript s = null;
        Animation a = null;
        Abre(() =>
        {
            s = new GameObject("s").AddComponent<AnimationScript>();
            a = (s.yourGameObject = new GameObject("a")).AddComponent<Animation>();
        });
        // yourAnimation is read through Campo by name. The Animation placed on yourGameObject must
        // already be in it when the component wakes.
        Assert.Same(a, Campo(s, "yourAnimation").GetValue(s));
    }
}
