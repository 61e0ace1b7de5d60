using System.Globalization;
using UnityEngine;
using Xunit;

// ReadyMgr, LoadingMgr and OneButtonMgr as the scene holds them, on the stand-in's frame loop with fixed steps.
public class StartSequenceTests
{
	private readonly GameObject _Loading = Hidden("Loading");
	private readonly GameObject[] _Notice = { Hidden("Notice"), Hidden("Confirm") };
	private readonly UILabel _Label;
	private readonly FrameLoop _Loop;

	public StartSequenceTests()
	{
		var managers = new GameObject("Managers");
		var labelObject = new GameObject("NoticeLabel");
		_Label = labelObject.AddComponent<UILabel>();
		managers.AddComponent<LoadingMgr>()._Visible = new[] { _Loading };
		OneButtonMgr notice = managers.AddComponent<OneButtonMgr>();
		notice._Visible = _Notice;
		notice._Label = new[] { _Label };
		managers.AddComponent<ReadyMgr>();
		_Loop = new FrameLoop(managers, labelObject, _Loading, _Notice[0], _Notice[1]);
	}

	private static GameObject Hidden(string name)
	{
		var gameObject = new GameObject(name);
		gameObject.SetActive(false);
		return gameObject;
	}

	private void RunUntil(double seconds)
	{
		while (_Loop.time < seconds) {
			_Loop.Step(0.25);
		}
	}

	[Theory]
	[InlineData("en-US", "service has been over.\n\nTouch the Confirm button to close the app.")]
	[InlineData("ko-KR", "서비스가 종료되었습니다.\n\n확인 버튼 입력 시 앱이 종료됩니다.")]
	public void ShowsTheLoadingScreenThenTheNoticeInTheSystemLanguage(string culture, string message)
	{
		CultureInfo before = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		try {
			RunUntil(1.25);
			Assert.False(_Loading.activeSelf);
			Assert.DoesNotContain(_Notice, gameObject => gameObject.activeSelf);

			RunUntil(1.5);
			Assert.True(_Loading.activeSelf);
			RunUntil(1.75);
			Assert.DoesNotContain(_Notice, gameObject => gameObject.activeSelf);

			RunUntil(2.0);
			Assert.All(_Notice, gameObject => Assert.True(gameObject.activeSelf));
			Assert.EndsWith("\n" + message, _Label.text);
		} finally {
			CultureInfo.CurrentUICulture = before;
		}
	}

	[Fact]
	public void ConfirmClosesTheApp()
	{
		RunUntil(2.0);
		SingleTon<OneButtonMgr>.Instance.Click_Close();
		Assert.False(_Loop.running);
	}
}
