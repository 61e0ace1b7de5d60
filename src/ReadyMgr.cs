/*
 * From Start, shows the loading screen after 1.5 seconds, then the notice popup 0.5 seconds later.
 */
using UnityEngine;

public class ReadyMgr : SingleTon<ReadyMgr> {
	void Start()
	{
		Invoke("LoadingStart", 1.5f);
	}

	void LoadingStart()
	{
		SingleTon<LoadingMgr>.Instance.Show();
		Invoke("PopupUpShow", 0.5f);
	}

	void PopupUpShow()
	{
		SingleTon<OneButtonMgr>.Instance.Show();
	}
}
