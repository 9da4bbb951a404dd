/*
 * Checks the screen-scaling scripts against a reference 800x480 screen. At 1600x960 every
 * GUITexture inset and GUIText offset in Level2 doubles, hidden screens included. S and Sce do the
 * same for an added object at 1600x720.
 */
using System;
using UnityEngine;
using Xunit;

public class Scaling : Play
{
    [Fact]
    public void ScreensScalesEveryInsetAndOffsetIncludingItsHiddenScreens()
    {
        Screen.width = 1600;
        Screen.height = 960;
        Host.Load("Level2");
        // The GUIText is added after load but before the first frame, so it is scaled too: (10,
        // 20) becomes (20, 40).
        GUIText text = Host.Find("Level").AddComponent<GUIText>();
        text.pixelOffset = new Vector2(10, 20);
        Host.Frame();
        Assert.Equal(new Rect(1400, 40, 160, 160), Host.Find("EnterButton").GetComponent<GUITexture>().pixelInset);
        // K, W, L and B stay hidden, yet their insets are scaled to (400, 240, 800, 480).
        foreach (string hidden in new[] { "K", "W", "L", "B" })
        {
            Assert.Equal(new Rect(400, 240, 800, 480), Host.Find(hidden).GetComponent<GUITexture>().pixelInset);
            Assert.False(Shown(hidden));
        }
        Assert.Equal(new Vector2(20, 40), text.pixelOffset);
    }

    [Theory]
    [InlineData(typeof(S))]
    [InlineData(typeof(Sce))]
    public void SAndSceScaleFrom800x480(Type script)
    {
        // At 1600x720, x scales by 2 and y by 1.5. The inset (10, 20, 30, 40) becomes (20, 30, 60,
        // 60), and the offset (10, 20) becomes (20, 30).
        Screen.width = 1600;
        Screen.height = 720;
        Host.Load("preload");
        var screen = new GameObject("Screen");
        screen.AddComponent<GUITexture>().pixelInset = new Rect(10, 20, 30, 40);
        screen.AddComponent<GUIText>().pixelOffset = new Vector2(10, 20);
        screen.AddComponent(script);
        Host.Frame();
        Assert.Equal(new Rect(20, 30, 60, 60), screen.GetComponent<GUITexture>().pixelInset);
        Assert.Equal(new Vector2(20, 30), screen.GetComponent<GUIText>().pixelOffset);
    }
}
