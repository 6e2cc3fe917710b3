// The host's part: lays out the scene, calls Start and passes typed lines on as button calls.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main(string[] args) {
		// Each argument is a level number whose key level_<n>_locked is set to 1, so the test's 12
		// gives level_12_locked.
		foreach(string n in args) {
			PlayerPrefs.SetInt("level_" + n + "_locked", 1);
		}
		new GameObject("AdsInappManager").AddComponent<AdsInappManager>();
		GameObject sound = new GameObject("SoundManager");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>();
		GameObject canvas = new GameObject("PopupCanvas");
		PopUpManager popUps = canvas.AddComponent<PopUpManager>();
		popUps.popUp = new GameObject("popup");
		popUps.popUpHeadingText = canvas.AddComponent<Text>();
		popUps.popUpMessageText = canvas.AddComponent<Text>();
		SelectLevelUIManager ui = new GameObject("SelectLevelUIManager").AddComponent<SelectLevelUIManager>();
		ui.lockImage = new Sprite { name = "locked" };
		ui.unlockImage = new Sprite { name = "open" };
		ui.levels = new GameObject[12];
		// Twelve objects, level1 to level12, each get one child Transform whose Image sits on an
		// object named indicator.
		for(int i = 0; i < 12; i++) {
			ui.levels[i] = new GameObject("level" + (i + 1));
			ui.levels[i].transform.children.Add(new GameObject("indicator").AddComponent<Image>().transform);
		}
		// Start is non-public, so it is found with the NonPublic and Instance flags and run once
		// before any typed line.
		typeof(SelectLevelUIManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui, null);
		string line;
		while((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			// The first word names a public method, and a second word, if any, must parse as an
			// int, so levelClicked 3 calls levelClicked(3).
			typeof(SelectLevelUIManager).GetMethod(words[0]).Invoke(ui, words.Length > 1 ? new object[] { int.Parse(words[1]) } : null);
		}
	}
}
