// Does the engine's part for one level, an Update a simulated second.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class LevelScene {
	public static void Main (string[] args) {
		GameConstants.levelNo = args.Length > 0 ? int.Parse (args[0]) : 0;
		LevelTime level = new LevelTime { timeText = new Text (), TimeBar = new Image () };
		Call (level, "Start");
		Time.deltaTime = 1;
		while (level.timerEnabled) {
			Call (level, "Update");
			Console.WriteLine ($"{level.timeText.text} {level.TimeBar.transform.localScale.x:0.###}");
		}
		Console.WriteLine (Application.loadedLevelName + " " + PlayerPrefs.GetString ("levelState"));
	}

	// The engine calls a script's private Start and Update by name.
	public static void Call (LevelTime level, string method) {
		typeof (LevelTime).GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (level, null);
	}
}
