/*
 * Tests drive the example Scene from outside. Each test builds a scene from a starting score text,
 * then runs frames or sends OnCollisionEnter to a coin. It checks the texts, colours, angles and
 * player positions left behind. Frames always last 0.02 seconds, so the expected angles follow
 * from the frame count.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    [Fact]
    public void CoinSpinsAndKeepsItsColour()
    {
        var scene = new Scene("0");
        scene.Frame();
        // Both coins are painted black between frames, and the next frame must bring back each
        // coin's own colour.
        foreach (var coin in scene.coins) coin.GetComponent<Renderer>().material.color = new Color(0, 0, 0);
        scene.Frame();
        Assert.Equal(new Color(1, 0.8f, 0), scene.coins[0].GetComponent<Renderer>().material.color);
        Assert.Equal(new Color(0, 0.5f, 1), scene.coins[1].GetComponent<Renderer>().material.color);
        // Two frames of 0.02 give y 0.8, which is 0.4 per frame, checked to four decimals.
        foreach (var coin in scene.coins) Assert.Equal(0.8f, coin.transform.eulerAngles.y, 4);
    }

    [Fact]
    public void TouchMovesPlayerAndRaisesScore()
    {
        var scene = new Scene("4");
        scene.coins[0].SendMessage("OnCollisionEnter", new Collision());
        // Starting from "4", each touch moves the player to its own fixed point, and the two
        // touches together must leave "6".
        Assert.Equal(new Vector3(-76, 0, -36), scene.player.transform.position);
        scene.coins[1].SendMessage("OnCollisionEnter", new Collision());
        Assert.Equal(new Vector3(-75, -3, -101), scene.player.transform.position);
        Assert.Equal("6", scene.score.GetComponent<Text>().text);
    }

    [Fact]
    public void LevelShowsScoreAndPlayerReadsIt()
    {
        var output = new StringWriter();
        // This redirects Console for the whole process, so print output lands in the writer; the
        // trimmed text must be exactly "7".
        Console.SetOut(output);
        var scene = new Scene("7");
        scene.Frame();
        Assert.Equal("Level: 7", scene.level.GetComponent<Text>().text);
        Assert.Equal("7", output.ToString().Trim());
    }

    [Fact]
    public void ScoreThatIsNoIntegerThrows()
    {
        var scene = new Scene("abc");
        // The exception arrives unwrapped because SendMessage invokes with DoNotWrapExceptions,
        // and building the scene with "abc" must not throw.
        Assert.Throws<FormatException>(scene.Frame);
        Assert.Throws<FormatException>(() => scene.coins[0].SendMessage("OnCollisionEnter", new Collision()));
        Assert.Equal("abc", scene.score.GetComponent<Text>().text);
    }
}
