using System;
using System.IO;
using SOLLAVIA.BradeVia.UI.Common.Settings;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.UI
{
    /// <summary>
    /// Settings written through ApplicationSettings come back in a new instance after Load. The
    /// settings file lives under LocalApplicationData, which Mono takes from XDG_DATA_HOME: the
    /// test points it at a temporary folder, so the user's own settings stay untouched.
    /// </summary>
    public class ApplicationSettingsTests : IDisposable
    {
        private readonly string _xdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ApplicationSettingsTests()
        {
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _xdgDataHome);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SavedSettings_ComeBackAfterLoadInNewInstance()
        {
            ApplicationSettings settings = new ApplicationSettings();
            settings.SetSetting<int>("Splosno", "SteviloMesecevHranjenja", 6);
            settings.SetSetting<DayOfWeek>("Shell", "Dan", DayOfWeek.Friday);
            settings.Save();

            ApplicationSettings loaded = new ApplicationSettings();
            loaded.Load();

            Assert.Equal(6, loaded.GetSetting<int>("Splosno", "SteviloMesecevHranjenja", 12));
            Assert.Equal(DayOfWeek.Friday, loaded.GetSetting<DayOfWeek>("Shell", "Dan", DayOfWeek.Monday));
            Assert.Equal("LunaBlue", loaded.GetSetting<string>("Splosno", "BarvnaShema", "LunaBlue"));
        }
    }
}
