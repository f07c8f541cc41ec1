using SOLLAVIA.BradeVia.UI.Common.Settings;
using Microsoft.Practices.Unity;

namespace SOLLAVIA.BradeVia.UI.Common
{
	/// <summary>
	/// Process-wide shared state; both fields are public, mutable and unsynchronized.
	/// </summary>
	public static class Globals
	{
		public static ApplicationSettings ApplicationSettings = new ApplicationSettings();
		/// <summary>
		/// Reassigning this field orphans registrations made on the previous container.
		/// </summary>
		public static UnityContainer Container = new UnityContainer();
	}
}
