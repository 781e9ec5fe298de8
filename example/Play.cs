// The start: plays the part of the Unity engine and of the scenes (which are not written), then reads clicks and waits.
using System;
using System.Linq;
using UnityEngine;

public class Play {

	static GameObject Make (string name, GameObject parent) {
		GameObject obj = new GameObject(name);
		obj.transform.parent = parent.transform;
		return obj;
	}

	public static void Main (string[] args) {
		int[] numbers = args.Select(int.Parse).ToArray();
		SwitchManagerScript switches = new GameObject("Switches").AddComponent<SwitchManagerScript>();
		for (int i = 0; i < 4; i++)
			Make("Switch" + i, switches.gameObject).AddComponent<InterruptorSoloScript>().id = i;
		NumpadManagerScript numpad = new GameObject("NumpadManager").AddComponent<NumpadManagerScript>();
		for (int i = 0; i < 9; i++) {
			GameObject key = new GameObject("Key" + i);
			key.tag = "Numpad";
			key.AddComponent<MeshRenderer>();
			NumpadSoloScript solo = key.AddComponent<NumpadSoloScript>();
			solo.number = i;
			solo.OnMaterial = new Material();
		}
		PerillaManagerScript perillas = new GameObject("Perillas").AddComponent<PerillaManagerScript>();
		for (int i = 0; i < 3; i++) {
			GameObject perilla = Make("Perilla" + i, perillas.gameObject);
			perilla.AddComponent<PerillaSoloScript>().id = i;
			Make("Screen", perilla).AddComponent<TextMesh>().text = "1";
		}
		MrSingleton single = new GameObject("MrSingle").AddComponent<MrSingleton>();
		single.sprites = new Sprite[6];
		// The first six arguments are the scoreboard and the rest are the points, so at least six
		// are needed.
		single.scoreboard = numbers[..6];
		single.points = numbers[6..];
		new GameObject("ScoreManager").AddComponent<ScoreManagerScript>();
		for (int i = 0; i < 6; i++) {
			single.sprites[i] = new Sprite();
			GameObject score = new GameObject("Score" + i);
			Make("GameObject", score).AddComponent<SpriteRenderer>();
			Make("VidaLargaBlanda", score);
		}
		// One frame runs first, so every script's Start has run before the first command is read.
		Engine.Frame(1f / 60);
		string line;
		// Stops once a scene is loaded or the input ends.
		while (Engine.scene == null && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			// "wait N" plays N*60 frames of 1/60 s each, so "wait 4" is 240 frames.
			if (words[0] == "wait")
				for (int frame = 0; frame < float.Parse(words[1]) * 60; frame++)
					Engine.Frame(1f / 60);
			else
				GameObject.Find(words[1]).SendMessage(words[0]);
			// Printed after every command. A score's child 1 is VidaLargaBlanda, since children
			// keep their creation order. Key i is read from activeKeys[i / 3, i % 3], so key 7 is
			// [2, 1].
			Console.WriteLine("switches up: " + string.Join(" ", switches.isUp)
				+ " at " + string.Join(" ", Enumerable.Range(0, 4).Select(i => switches.transform.GetChild(i).position.y.ToString("F2")))
				+ "; keys on: " + string.Join(" ", Enumerable.Range(0, 9).Where(i => numpad.activeKeys[i / 3, i % 3]))
				+ "; screens: " + string.Join(" ", perillas.screenNumber)
				+ "; bars: " + string.Join(" ", Enumerable.Range(0, 6).Select(i => GameObject.Find("Score" + i).transform.GetChild(1).localScale.x.ToString("F2"))));
		}
		Console.WriteLine("scoreboard: " + string.Join(" ", single.scoreboard) + "; points: " + string.Join(" ", single.points) + "; scene: " + Engine.scene);
	}
}
