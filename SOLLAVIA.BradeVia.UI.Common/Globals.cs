/*
 * Holds process-wide static state shared by every caller: one application settings object, one
 * Unity dependency-injection container and the interface language.
 */
using SOLLAVIA.BradeVia.UI.Common.Settings;
using Unity;

namespace SOLLAVIA.BradeVia.UI.Common
{
	public static class Globals
	{
		public static ApplicationSettings ApplicationSettings = new ApplicationSettings();
		public static UnityContainer Container = new UnityContainer();

		/// <summary>
		/// User interface settings of this process.
		/// </summary>
		public static class Settings
		{
			/// <summary>
			/// Starts as "SL"; being a public static field, any assignment changes it for the whole
			/// process.
			/// </summary>
			public static string Language = "SL";
		}
	}
}
