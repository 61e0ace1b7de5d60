/*
 * Drives the example Scene on the frame loop in fixed quarter-second steps, checking when the
 * loading screen and notice appear, the notice text per UI culture, and that Confirm ends the
 * loop. The constructor gives each test its own Scene and FrameLoop, which becomes the current
 * loop.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

// ReadyMgr, LoadingMgr and OneButtonMgr in the example host's scene, on the stand-in's frame loop with fixed steps.
public class StartSequenceTests
{
	private readonly Scene _Scene = new Scene();
	private readonly GameObject[] _Notice;
	private readonly FrameLoop _Loop;

	public StartSequenceTests()
	{
		_Notice = new[] { _Scene.Panel, _Scene.Confirm };
		_Loop = new FrameLoop(_Scene.Objects);
	}

	/// <summary>
	/// Steps 0.25 s until time reaches seconds; from zero, RunUntil(1.25) takes five steps, and the
	/// first also runs Start.
	/// </summary>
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
		// Restored in finally so the changed culture does not reach other tests.
		CultureInfo before = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		try {
			RunUntil(1.25);
			Assert.False(_Scene.Loading.activeSelf);
			Assert.DoesNotContain(_Notice, gameObject => gameObject.activeSelf);

			RunUntil(1.5);
			Assert.True(_Scene.Loading.activeSelf);
			RunUntil(1.75);
			Assert.DoesNotContain(_Notice, gameObject => gameObject.activeSelf);

			RunUntil(2.0);
			Assert.All(_Notice, gameObject => Assert.True(gameObject.activeSelf));
			Assert.EndsWith("\n" + message, _Scene.Label.text);
		} finally {
			CultureInfo.CurrentUICulture = before;
		}
	}

	[Fact]
	public void ConfirmClosesTheApp()
	{
		RunUntil(2.0);
		_Scene.Notice.Click_Close();
		Assert.False(_Loop.running);
	}
}
