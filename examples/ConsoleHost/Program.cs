// Example host: does Unity's part for the scene of this version. It builds the scene's objects, runs
// Awake and Start and the frames in real time, shows what becomes visible and takes the Confirm touch (Enter).
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;

static class Program
{
	static GameObject Hidden(string name)
	{
		var gameObject = new GameObject(name);
		gameObject.SetActive(false);
		return gameObject;
	}

	static int Main()
	{
		GameObject loading = Hidden("Loading screen");
		GameObject panel = Hidden("Notice panel");
		GameObject confirm = Hidden("Confirm button");
		var labelObject = new GameObject("Notice label");
		UILabel label = labelObject.AddComponent<UILabel>();

		var managers = new GameObject("Managers");
		managers.AddComponent<LoadingMgr>()._Visible = new[] { loading };
		OneButtonMgr notice = managers.AddComponent<OneButtonMgr>();
		notice._Visible = new[] { panel, confirm };
		notice._Label = new[] { label };
		managers.AddComponent<ReadyMgr>();

		GameObject[] scene = { managers, labelObject, loading, panel, confirm };
		var loop = new FrameLoop(scene);
		var hidden = scene.Where(gameObject => !gameObject.activeSelf).ToList();
		var clock = Stopwatch.StartNew();
		while (loop.running) {
			Thread.Sleep(16);
			loop.Step(clock.Elapsed.TotalSeconds - loop.time);
			foreach (GameObject shown in hidden.Where(gameObject => gameObject.activeSelf).ToList()) {
				hidden.Remove(shown);
				Console.WriteLine($"[{loop.time:0.00} s] visible: {shown.name}");
			}
			if (confirm.activeSelf) {
				Console.WriteLine(label.text);
				Console.WriteLine("Press Enter to touch the Confirm button.");
				if (Console.ReadLine() == null) {
					Console.Error.WriteLine("Input ended before the Confirm touch.");
					return 1;
				}
				notice.Click_Close();
			}
		}
		Console.WriteLine("Application.Quit: the app has closed.");
		return 0;
	}
}
