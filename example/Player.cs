// Plays the engine's part: each scene holds a fresh instance of every script; each input line is a frame.
using System;
using System.Linq;
using UnityEngine;

// Replaced wholesale on each level load, so every script starts with fresh fields; until the first
// load it is empty and Send does nothing.
MonoBehaviour[] scene = [];
void Send(string message)
{
	foreach (var script in scene)
		script.SendMessage(message);
}

Application.nextLevel = "mainmenu";
while (!Application.quit)
{
	// A level requested by LoadLevel during a frame is built only here, at the top of the next
	// pass, after that frame's Update and OnGUI have run.
	if (Application.nextLevel != null)
	{
		Console.WriteLine("Loaded " + Application.nextLevel);
		Application.nextLevel = null;
		scene = typeof(Cat1).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(MonoBehaviour)))
			.Select(type => (MonoBehaviour)Activator.CreateInstance(type)).ToArray();
		Send("Awake");
		Send("Start");
	}
	var line = Console.ReadLine();
	// End of input stops the loop even if Quit was never called.
	if (line == null)
		break;
	var word = line.Split(' ');
	// Input is "touch N", "key Name", "gui x y", or "Type Message", which goes to the first script
	// of that type name; an unknown name is ignored.
	if (word[0] == "touch")
		Input.touchCount = int.Parse(word[1]);
	else if (word[0] == "key")
		Input.keyDown = Enum.Parse<KeyCode>(word[1]);
	else if (word[0] == "gui")
		GUI.click = (float.Parse(word[1]), float.Parse(word[2]));
	else
		scene.FirstOrDefault(script => script.GetType().Name == word[0])?.SendMessage(word[1]);
	Send("Update");
	Send("OnGUI");
	// Key and click last one frame, but touchCount persists.
	Input.keyDown = null;
	GUI.click = null;
}
