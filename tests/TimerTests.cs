/*
 * Checks Timer as Player.Load builds it, with minimum "44", a maximum that is not a number, and
 * sound index 1. The tests cover the countdown text and its restart, the fallback bounds, that
 * reload can draw the top value, and how the sound index picks a clip. xUnit creates the class
 * once per test, so each test runs Load anew.
 */
using UnityEngine;
using Xunit;

public class TimerTests
{
    readonly Timer timer = Player.Load("44", "x", 1);

    [Fact]
    public void CountdownShowsTenthsAndRestartsAtZero()
    {
        Time.deltaTime = timer.TimeTarget - 0.1f;
        timer.SendMessage("Update");
        Assert.Equal("0.1", timer.TimerText.text);
        for (int i = 0; i < 100 && timer.TimeTarget != 45; i++)
        {
            timer.SendMessage("Update");
        }
        Assert.False(timer.PanelTimer.activeSelf);
        Assert.Equal(45, timer.TimeTarget);
    }

    [Fact]
    public void BoundsFallBackForAFieldThatIsNoNumber() =>
        Assert.Equal((44, 45), (timer.TimeMin, timer.TimeMax));

    [Fact]
    public void ReloadCanDrawTheMaximum()
    {
        for (int i = 0; i < 100 && timer.TimeTarget != 45; i++)
        {
            timer.reload();
        }
        Assert.Equal(45, timer.TimeTarget);
    }

    [Fact]
    public void SoundIndexPicksAClipOrKeepsIt()
    {
        timer.reload_s();
        // The first call sets the clip for index 1, and index 3 must leave that clip, s_2, in
        // place.
        timer.dropdown_s.value = 3;
        timer.reload_s();
        Assert.Same(timer.s_2, timer.myAudioSource.clip);
    }
}
