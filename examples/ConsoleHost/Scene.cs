// The scene of this version as Unity would hold it: the managers, the loading screen and the notice with its
// label; the loading screen and the notice start hidden. The example host and the tests both build it.
using UnityEngine;

public class Scene
{
	public readonly GameObject Loading = Hidden("Loading screen");
	public readonly GameObject Panel = Hidden("Notice panel");
	public readonly GameObject Confirm = Hidden("Confirm button");
	public readonly UILabel Label;
	public readonly OneButtonMgr Notice;
	public readonly GameObject[] Objects;

	public Scene()
	{
		var labelObject = new GameObject("Notice label");
		Label = labelObject.AddComponent<UILabel>();

		var managers = new GameObject("Managers");
		managers.AddComponent<LoadingMgr>()._Visible = new[] { Loading };
		Notice = managers.AddComponent<OneButtonMgr>();
		Notice._Visible = new[] { Panel, Confirm };
		Notice._Label = new[] { Label };
		managers.AddComponent<ReadyMgr>();

		Objects = new[] { managers, labelObject, Loading, Panel, Confirm };
	}

	private static GameObject Hidden(string name)
	{
		var gameObject = new GameObject(name);
		gameObject.SetActive(false);
		return gameObject;
	}
}
