// Does the engine's part: builds the scene and plays the arguments.
using System;
using System.Threading;
using DRAVOLIN.Managers;
using UnityEngine;
using UnityEngine.UI;

// Awake is private, so it runs through SendMessage; this GameManager becomes GameManager.instance.
new GameManager { coinsText = new Text() }.SendMessage("Awake");
RewardedVideo rewardedVideo = new RewardedVideo();
rewardedVideo.SendMessage("Awake");
Levelfail levelfail = new Levelfail { LevelFailCallBack = () => Console.WriteLine("Level failed") };
levelfail.SendMessage("Start");

foreach (string arg in args)
{
    // Each argument is a command, with any value after a colon, such as "coins:50"; "coins", "hit"
    // and "wait" throw without one, and unknown commands are skipped.
    string[] parts = arg.Split(':');
    switch (parts[0])
    {
        case "coins": GameConstants.TotalCoins = int.Parse(parts[1]); break;
        case "load": rewardedVideo.LoadRewardedVideo(); break;
        case "show": rewardedVideo.RewardedVideoad(); break;
        case "hit":
            // Rigidbody is a class, so this changes the object held by levelfail.rb.
            levelfail.rb.velocity.z = float.Parse(parts[1]);
            levelfail.SendMessage("OnTriggerEnter", new Collider());
            break;
        // Sleeping lets work delayed inside StartCoroutine run before the program exits.
        case "wait": Thread.Sleep(int.Parse(parts[1])); break;
    }
}
