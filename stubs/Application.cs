// Stand-in for Unity's Application and SystemLanguage (Unity is not on this machine).
using System.Globalization;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		English,
		Korean,
		Unknown,
	}

	public static class Application
	{
		/// <summary>The language of the process's UI culture (LANG on Linux).</summary>
		public static SystemLanguage systemLanguage
		{
			get {
				switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) {
				case "ko": return SystemLanguage.Korean;
				case "en": return SystemLanguage.English;
				default: return SystemLanguage.Unknown;
				}
			}
		}

		/// <summary>Ends the running frame loop.</summary>
		public static void Quit()
		{
			FrameLoop.current?.Quit();
		}
	}
}
