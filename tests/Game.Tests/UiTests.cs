/*
 * Checks small UI behaviours: button colour styles, a CanvasGroup fade with its callbacks, and
 * theme getters before and after Init. It also covers focus taken on enable and a breathing scale
 * tween that stops on disable and resumes on re-enable. Each test builds its own objects and
 * advances time through EngineHost.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests : GameTest
{
    [Fact]
    public void ButtonColorSetsTheColoursOfItsStyle()
    {
        var go = new GameObject("btn");
        go.SetActive(false);
        var button = go.AddComponent<Button>();
        // The object stays inactive while the style is chosen, so the Gray colours are expected
        // only once it is activated.
        var style = go.AddComponent<ButtonColor>();
        style.ColorStyle = E_ButtonColorStyle.Gray;
        go.SetActive(true);
        Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), button.colors.pressedColor);

        style.SwitchStyle(E_ButtonColorStyle.Normal);
        Assert.Equal(Color.white, button.colors.normalColor);
        Assert.Equal(ColorBlock.defaultColorBlock.pressedColor, button.colors.pressedColor);
    }

    [Fact]
    public void FadeInAndOutMoveTheOverlayAndRaiseTheirCallbacks()
    {
        var go = new GameObject("Fade");
        var group = go.AddComponent<CanvasGroup>();
        group.alpha = 0f;
        var fade = go.AddComponent<OnFade>();
        go.SetActive(false);
        int fadedIn = 0, fadedOut = 0;
        fade.FadeinCallback += () => fadedIn++;
        fade.FadeoutCallback += () => fadedOut++;

        fade.OnFadeinUI();
        Assert.True(go.activeSelf);
        // Fade-in is checked midway at 0.25 s, with the callback not yet raised, then complete by
        // 0.55 s, with it raised once.
        EngineHost.RunSeconds(0.25f);
        Assert.InRange(group.alpha, 0.1f, 0.9f);
        Assert.Equal(0, fadedIn);
        EngineHost.RunSeconds(0.3f);
        Assert.Equal(1f, group.alpha);
        Assert.Equal(1, fadedIn);

        fade.OnFadeoutUI();
        // Fade-out ends at zero alpha with the object deactivated, and raises only its own
        // callback, leaving the fade-in count at one.
        EngineHost.RunSeconds(0.6f);
        Assert.Equal(0f, group.alpha);
        Assert.False(go.activeSelf);
        Assert.Equal(1, fadedOut);
        Assert.Equal(1, fadedIn);
    }

    [Fact]
    public void ThemeGettersReadTheEffectiveThemesEntry()
    {
        var theme = new ThemeManager
        {
            MainColors = new[] { Color.white, Color.red },
            SecondColors = new[] { Color.white, Color.blue },
            MainButtonImages = new[] { "btn_common", "btn_legendary" }
        };
        // Before Init the getters read the first entry of each array; after Init they read the
        // second.
        Assert.Equal(Color.white, theme.SecondColor);

        theme.Init();

        Assert.Equal(Color.red, theme.MainColor);
        Assert.Equal(Color.blue, theme.SecondColor);
        Assert.Equal("btn_legendary", theme.MainButtonImage);
    }

    [Fact]
    public void SelectThisTakesTheFocusOnEachEnable()
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        var first = new GameObject("first", typeof(SelectThis));
        var second = new GameObject("second", typeof(SelectThis));
        // Each SelectThis takes focus as it is enabled, so the later-created object holds it until
        // another is re-enabled.
        Assert.Same(second, EventSystem.current.currentSelectedGameObject);

        first.SetActive(false);
        first.SetActive(true);
        Assert.Same(first, EventSystem.current.currentSelectedGameObject);
    }

    [Fact]
    public void BreathingStartsAgainAfterAReEnable()
    {
        var go = new GameObject("badge", typeof(Tween_Breathing));
        EngineHost.RunSeconds(0.75f);
        Assert.InRange(go.transform.localScale.x, 1.001f, 1.049f);

        go.SetActive(false);
        // Disabling leaves the scale at 1.05, to four decimals, and time no longer moves it;
        // re-enabling lets it shrink below 1.04 again.
        Assert.Equal(1.05f, go.transform.localScale.x, 4);
        EngineHost.RunSeconds(1f);
        Assert.Equal(1.05f, go.transform.localScale.x, 4);

        go.SetActive(true);
        EngineHost.RunSeconds(1.75f);
        Assert.True(go.transform.localScale.x < 1.04f);
    }
}
