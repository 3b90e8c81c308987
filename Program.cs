// Plays Unity's part: builds the scene's objects, then runs one frame for each line of input.
using System;
using TalroDor.JumpJumpJump;
using TalroDor.VSRATE;
using UnityEngine;
using UnityEngine.UI;

// Sets the platform from a "--mobile" argument, builds a hidden rating window and a labelled
// button, then turns each input line into one frame: mouse flags and touches are set, scripts
// updated, the label printed.
Application.isMobilePlatform = Array.IndexOf(args, "--mobile") >= 0;
InputTouch.OnTouchedDown += () => Console.WriteLine("touched down");
InputTouch.OnTouchedUp += () => Console.WriteLine("touched up");

var input = new InputTouch();
var window = new GameObject();
window.SetActive(false);
var manager = new RateUsManager { rateUsWindow = window };
manager.SendMessage("Awake");
var button = new ButtonShowRatingWindows { text = new Text() };

string line;
while ((line = Console.ReadLine()) != null)
{
    Input.mouseDown = line == "down";
    Input.mouseUp = line == "up";
    // A line naming a TouchPhase, such as "Ended", becomes one touch in that phase; any other line
    // leaves none.
    Input.touches = Enum.IsDefined(typeof(TouchPhase), line)
        ? new[] { new Touch { phase = Enum.Parse<TouchPhase>(line) } }
        : new Touch[0];
    if (line == "click")
    {
        button.OnClicked();
    }
    input.SendMessage("Update");
    button.SendMessage("Update");
    Console.WriteLine(button.text.text);
}
