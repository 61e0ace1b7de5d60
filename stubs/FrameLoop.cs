// Stand-in for Unity's player loop (Unity is not on this machine): Start before the first frame, then the
// invokes that fall due on a game clock that the caller advances. Application.Quit ends it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class FrameLoop
	{
		internal static FrameLoop current;

		private readonly List<MonoBehaviour> _Starting;
		private readonly List<(double due, MonoBehaviour target, string methodName)> _Invokes = new List<(double, MonoBehaviour, string)>();

		/// <summary>A loop over the scene's objects; it becomes the one that Invoke and Application.Quit act on.</summary>
		public FrameLoop(params GameObject[] scene)
		{
			_Starting = scene.SelectMany(gameObject => gameObject.components).ToList();
			current = this;
		}

		/// <summary>Game time in seconds since the first frame.</summary>
		public double time { get; private set; }

		public bool running { get; private set; } = true;

		/// <summary>Runs one frame that lasts the given seconds of game time.</summary>
		public void Step(double seconds)
		{
			foreach (MonoBehaviour component in _Starting) {
				component.Call("Start");
			}
			_Starting.Clear();
			if (!running) {
				return;
			}
			time += seconds;
			var due = _Invokes.Where(invoke => invoke.due <= time).OrderBy(invoke => invoke.due).ToList();
			_Invokes.RemoveAll(invoke => invoke.due <= time);
			foreach (var invoke in due) {
				if (!running) {
					return;
				}
				invoke.target.Call(invoke.methodName);
			}
		}

		internal void Schedule(MonoBehaviour target, string methodName, float delay)
		{
			_Invokes.Add((time + delay, target, methodName));
		}

		internal void Quit()
		{
			running = false;
		}
	}
}
