/*
 * Shows an end-of-service notice in the first label, in Korean or English by system language, then
 * quits the app when its button is clicked.
 */
using UnityEngine;

public class OneButtonMgr : SingleTon<OneButtonMgr> {
	public GameObject[] _Visible;
	public UILabel[] _Label;

	public void Show()
	{
		if (Application.systemLanguage == SystemLanguage.Korean) {
			_Label [0].text = "공중전: 세계대전\n서비스가 종료되었습니다.\n\n확인 버튼 입력 시 앱이 종료됩니다.";
		} else {
			_Label [0].text = "Air Battle: World War's\nservice has been over.\n\nTouch the Confirm button to close the app.";
		}

		// This only activates the objects; nothing here hides them again.
		for (int i = 0; i < _Visible.Length; i++) {
			_Visible [i].SetActive (true);
		}
	}

	public void Click_Close()
	{
		Application.Quit();
	}
}
