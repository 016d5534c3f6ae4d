// The start: does Unity's part, and plays a frame for each line of standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Example {
    /// <summary>
    /// Every object made by the latest Load, in creation order; Main finds objects here by name and
    /// sends Start and Update through it.
    /// </summary>
    static List<GameObject> objects = new();
    static string level;
    static Collider player;
    static TextMesh sign;
    static NavMeshAgent friend;

    static GameObject Make (string name, float x) {
	GameObject go = new GameObject(name);
	go.transform.position = new Vector3(x, 0, 0);
	objects.Add(go);
	return go;
    }

    /// <summary>
    /// Rebuilds the scene named by Application.loadedLevelName, then sends Start to each new object
    /// and prints the level name; player, sign and friend keep their old values after a switch to
    /// the title scene.
    /// </summary>
    static void Load () {
	level = Application.loadedLevelName;
	objects.Clear();
	if (level == "TitleScene") {
	    Make("Title", 0).AddComponent<StartScript>();
	} else {
	    player = Make("Player", -2).AddComponent<Collider>();
	    GameObject[] texts = new GameObject[4];
	    for (int i = 0; i < 4; i++)
		texts[i] = Make("Text" + (i + 1), 0);
	    GameObject wall = Make("Wall", 0);
	    GameObject exit = Make("Exit", 8);
	    exit.AddComponent<ExitTrigger>();
	    // Starting hidden, the exit cannot be stepped onto and gets no Update until something
	    // makes it active.
	    exit.SetActive(false);
	    for (int i = 0; i < 4; i++) {
		// Triggers sit at x = 0, 2, 4 and 6 and are numbered 1 to 4.
		TriggerScript t = Make("Trigger" + (i + 1), i * 2).AddComponent<TriggerScript>();
		t.number = i + 1;
		t.targettext = texts[i];
		t.others = texts;
		t.other = wall;
		t.exitcubes = exit;
		t.blip = new AudioClip { name = "blip" };
		t.pilb = new AudioClip { name = "pilb" };
	    }
	    sign = Make("Sign", 7).AddComponent<TextMesh>();
	    TextFade fade = sign.gameObject.AddComponent<TextFade>();
	    fade.target = player.transform;
	    fade.snd = new AudioClip { name = "chime" };
	    friend = Make("Friend", -4).AddComponent<NavMeshAgent>();
	    friend.gameObject.AddComponent<Follow>().target = player.transform;
	}
	foreach (GameObject go in objects)
	    go.SendMessage("Start");
	Console.WriteLine(level);
    }

    static void Main () {
	Application.LoadLevel("TitleScene");
	Load();
	string line;
	while ((line = Console.ReadLine()) != null) {
	    Input.key = line;
	    // A line naming an active object, such as Trigger3, moves the player to that object's
	    // position (here x = 4) and sends OnTriggerEnter with the player's collider.
	    GameObject onto = objects.Find(go => go.name == line && go.activeSelf);
	    if (level == "MainScene" && onto != null) {
		player.transform.position = onto.transform.position;
		onto.SendMessage("OnTriggerEnter", player);
	    }
	    foreach (GameObject go in objects.Where(go => go.activeSelf))
		go.SendMessage("Update");
	    // A level loaded during Update is rebuilt at once, and that frame prints the new level
	    // name instead of the status line.
	    if (Application.loadedLevelName != level) {
		Load();
	    } else if (level == "MainScene") {
		foreach (GameObject go in objects.Where(go => go.activeSelf && (go.name.StartsWith("Text") || go.name == "Exit")))
		    Console.Write(go.name + " ");
		Console.WriteLine("sign " + sign.color.rgba.X.ToString("F2") + " friend " + friend.destination.X);
	    }
	}
    }
}
