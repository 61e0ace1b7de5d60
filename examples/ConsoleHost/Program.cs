// Example host: does Unity's part for the scene of this version. It builds the scene's objects, runs
// Awake and Start and the frames in real time, shows what becomes visible and takes the Confirm touch (Enter).
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;

static class Program
{
	static int Main()
	{
		var scene = new Scene();
		var loop = new FrameLoop(scene.Objects);
		var hidden = scene.Objects.Where(gameObject => !gameObject.activeSelf).ToList();
		var clock = Stopwatch.StartNew();
		while (loop.running) {
			Thread.Sleep(16);
			loop.Step(clock.Elapsed.TotalSeconds - loop.time);
			foreach (GameObject shown in hidden.Where(gameObject => gameObject.activeSelf).ToList()) {
				hidden.Remove(shown);
				Console.WriteLine($"[{loop.time:0.00} s] visible: {shown.name}");
			}
			if (scene.Confirm.activeSelf) {
				Console.WriteLine(scene.Label.text);
				Console.WriteLine("Press Enter to touch the Confirm button.");
				if (Console.ReadLine() == null) {
					Console.Error.WriteLine("Input ended before the Confirm touch.");
					return 1;
				}
				scene.Notice.Click_Close();
			}
		}
		Console.WriteLine("Application.Quit: the app has closed.");
		return 0;
	}
}
