using System;
using TalroDor.JumpJumpJump;
using TalroDor.VSRATE;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the events and the stand-in's state are static.
public class ScriptTests
{
    private readonly InputTouch input = new InputTouch();
    private string events;

    public ScriptTests()
    {
        // xUnit builds a new instance for each test, so handlers added by earlier instances stay
        // on the static events but append to their own field, not this one.
        InputTouch.OnTouchedDown += () => events += "down";
        InputTouch.OnTouchedUp += () => events += "up";
    }

    // One frame through InputTouch; returns the events raised.
    private string Frame(bool mouseDown, bool mouseUp, params TouchPhase[] phases)
    {
        Input.mouseDown = mouseDown;
        Input.mouseUp = mouseUp;
        Input.touches = Array.ConvertAll(phases, phase => new Touch { phase = phase });
        // Cleared here so the returned string holds only this frame's events, for example "down"
        // or "".
        events = "";
        input.SendMessage("Update");
        return events;
    }

    [Fact]
    public void MouseRaisesEventsOffMobile()
    {
        Application.isMobilePlatform = false;
        Assert.Equal("down", Frame(true, false));
        Assert.Equal("up", Frame(false, true));
        // Off mobile, a touch in Began raises nothing.
        Assert.Equal("", Frame(false, false, TouchPhase.Began));
    }

    [Fact]
    public void FirstTouchRaisesEventsOnMobile()
    {
        Application.isMobilePlatform = true;
        Assert.Equal("down", Frame(false, false, TouchPhase.Began));
        Assert.Equal("up", Frame(false, false, TouchPhase.Ended));
        // On mobile, the mouse flags raise nothing.
        Assert.Equal("", Frame(true, true));
        // The Began touch is second, behind a Moved one, so nothing is raised.
        Assert.Equal("", Frame(false, false, TouchPhase.Moved, TouchPhase.Began));
    }

    [Fact]
    public void ClicksToggleRatingWindowAndLabel()
    {
        var window = new GameObject();
        window.SetActive(false);
        // Awake sets RateUsManager's static instance, which ShowRateUs and RateUsIsVisible
        // dereference.
        new RateUsManager { rateUsWindow = window }.SendMessage("Awake");
        var button = new ButtonShowRatingWindows { text = new Text() };

        button.OnClicked();
        button.SendMessage("Update");
        Assert.True(window.activeSelf);
        Assert.Equal("Hide Rating Windows", button.text.text);

        button.OnClicked();
        button.SendMessage("Update");
        Assert.False(window.activeSelf);
        Assert.Equal("Show Rating Windows", button.text.text);
    }
}
