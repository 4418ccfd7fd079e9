/*
 * Tests drive scripts through SendMessage and compare the lines the stubs print. Each test gets a
 * new Jobs instance, whose constructor resets the touch count, the pressed key and the no-ads
 * variable, then captures Console output. Console and these statics are process-wide, so parallel
 * test runs are disabled. Send clears the captured text first, so each assertion sees only its own
 * messages.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Jobs
{
	readonly StringWriter output = new();

	public Jobs()
	{
		Input.touchCount = 0;
		Input.keyDown = null;
		Environment.SetEnvironmentVariable("UNITY_NO_ADS", null);
		Console.SetOut(output);
	}

	string Send(MonoBehaviour script, params string[] messages)
	{
		output.GetStringBuilder().Clear();
		foreach (var message in messages)
			script.SendMessage(message);
		return output.ToString();
	}

	[Fact]
	public void TapsOpenScenes() =>
		Assert.Equal(["cat1", "cat2", "cat3", "cat4", "mainmenu"],
			new MonoBehaviour[] { new Cat1(), new Cat2(), new Cat3(), new Cat4(), new Gettomenu() }
				.Select(script =>
				{
					// nextLevel is read right after each tap, so each entry is the level that
					// script requested.
					script.SendMessage("OnMouseDown");
					return Application.nextLevel;
				}));

	[Fact]
	public void EscapeQuitsOnlyWhenPressed()
	{
		Assert.Equal("", Send(new Escape(), "Update"));
		Input.keyDown = KeyCode.Escape;
		Assert.Equal("Application.Quit\n", Send(new Escape(), "Update"));
	}

	[Fact]
	public void SleepKeepsTheScreenAwake() => Assert.Equal("Screen.sleepTimeout -1\n", Send(new Sleep(), "Start"));

	[Fact]
	public void PurrVibratesOnlyUnderATouch()
	{
		Assert.Equal("", Send(new purr(), "Start"));
		Input.touchCount = 1;
		Assert.Equal("Handheld.Vibrate\n", Send(new purr(), "Start"));
	}

	[Fact]
	public void AdButtonPlaysTheAdOrFails()
	{
		GUI.click = (20, 20);
		Assert.Equal("GUI.Button Show Ad\nAdvertisement.Show default\nDebug.Log Finished\n", Send(new ShowAd(), "Awake", "OnGUI"));
		Environment.SetEnvironmentVariable("UNITY_NO_ADS", "1");
		// With UNITY_NO_ADS set, isSupported is false, so Show prints nothing and reports Failed.
		Assert.Equal("Debug.Log Platform not supported\nGUI.Button Waiting...\nDebug.Log Failed\n", Send(new ShowAd(), "Awake", "OnGUI"));
	}

	[Fact]
	public void Menu2PlaysTheAdThenGoesToTheMenu()
	{
		Environment.SetEnvironmentVariable("UNITY_NO_ADS", "1");
		Assert.Equal("", Send(new menu2(), "Awake", "ShowAdvertisement"));
		Environment.SetEnvironmentVariable("UNITY_NO_ADS", null);
		Assert.Equal("Advertisement.Show default\nApplication.LoadLevel mainmenu\n", Send(new menu2(), "Awake", "ShowAdvertisement"));
	}

	[Fact]
	public void PlayerLoadsTheLevelAfterItsFrameAndStopsAtQuit()
	{
		// A quit left by an earlier run would end the loop at once.
		Application.quit = false;
		// Trace: "touch 1" is a plain frame; the Cat2 tap requests cat2, which loads on the next
		// pass, where Start vibrates under the persisting touch; Escape then quits during Update,
		// so the Cat1 line is never read.
		Console.SetIn(new StringReader("touch 1\nCat2 OnMouseDown\nkey Escape\nCat1 OnMouseDown\n"));
		typeof(Cat1).Assembly.EntryPoint.Invoke(null, [new string[0]]);
		Assert.Matches("(?s)LoadLevel cat2.*Loaded cat2.*Vibrate.*Quit", output.ToString());
		Assert.DoesNotContain("cat1", output.ToString());
	}
}
