// Stand-in for the Unity engine: only the members the scripts and the example call. Each effect prints a line.
using System;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	// As Unity sends a message: by name, public or not; ignored where the script lacks it.
	public void SendMessage(string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class Application
{
	public static string nextLevel;
	public static bool quit;
	public static void LoadLevel(string name) => Console.WriteLine("Application.LoadLevel " + (nextLevel = name));
	public static void Quit()
	{
		quit = true;
		Console.WriteLine("Application.Quit");
	}
}

public enum KeyCode { Escape }

public static class Input
{
	public static int touchCount;
	public static KeyCode? keyDown;
	public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public static class Handheld
{
	public static void Vibrate() => Console.WriteLine("Handheld.Vibrate");
}

public static class Debug
{
	public static void Log(object message) => Console.WriteLine("Debug.Log " + message);
}

public static class SleepTimeout
{
	public const int NeverSleep = -1;
}

public static class Screen
{
	public static int sleepTimeout { set => Console.WriteLine("Screen.sleepTimeout " + value); }
}

public record struct Rect(float x, float y, float width, float height);

public static class GUI
{
	// This frame's click, in GUI points from the top left.
	public static (float x, float y)? click;
	public static bool Button(Rect position, string text)
	{
		Console.WriteLine("GUI.Button " + text);
		return click is var (x, y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
	}
}
