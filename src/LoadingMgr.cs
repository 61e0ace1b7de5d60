/*
 * Show activates each object in _Visible, the loading screen in Scene.
 */
using UnityEngine;

public class LoadingMgr : SingleTon<LoadingMgr> {
	public GameObject[] _Visible;

	public void Show()
	{
		for (int i = 0; i < _Visible.Length; i++) {
			_Visible [i].SetActive (true);
		}
	}
}
