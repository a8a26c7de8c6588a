// Does the engine's part for one small scene: builds it, sends Start, runs frames.
using System;
using UnityEngine;
using UnityEngine.UI;

// The first command-line argument is the starting score text, or "0" when none is given.
var scene = new Scene(args.Length > 0 ? args[0] : "0");
// There is one pass per coin, two in all, and each pass runs a frame before touching that coin.
foreach (var coin in scene.coins)
{
    scene.Frame();
    coin.SendMessage("OnCollisionEnter", new Collision());
    Console.WriteLine($"{scene.level.GetComponent<Text>().text} {coin.transform.eulerAngles} {coin.GetComponent<Renderer>().material.color} {scene.player.transform.position}");
}

public class Scene
{
    public GameObject score = new(), level = new(), player = new();
    public GameObject[] coins = { new(), new() };

    public Scene(string start)
    {
        score.AddComponent<Text>().text = start;
        level.AddComponent<Text>();
        level.AddComponent<Score>().score = score;
        player.AddComponent<PlayerControl>().score = score;
        Coin(coins[0], coins[0].AddComponent<rotation>(), new Color(1, 0.8f, 0));
        Coin(coins[1], coins[1].AddComponent<rotation_2>(), new Color(0, 0.5f, 1));
        // Start goes out only after every script has its references set.
        Send("Start");
    }

    /// <summary>
    /// dynamic lets rotation and rotation_2 be wired alike, but a script that lacks player, score
    /// or coincolor fails at run time.
    /// </summary>
    void Coin(GameObject coin, dynamic script, Color color)
    {
        coin.AddComponent<Renderer>();
        script.player = player;
        script.score = score;
        script.coincolor = color;
    }

    void Send(string methodName)
    {
        foreach (var o in new[] { score, level, player, coins[0], coins[1] }) o.SendMessage(methodName);
    }

    public void Frame()
    {
        // Every frame is a fixed 0.02 seconds.
        Time.deltaTime = 0.02f;
        Send("Update");
    }
}
