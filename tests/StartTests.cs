using Xunit;

namespace Syrovex.Tests
{
    [Collection("App")]
    public class StartTests
    {
        // Jobs 1 and 2: the app starts on FirstSyncPage, the device registers with a pre-registration code, the
        // first sync fills the local database and the home page shows the site's operatives on site.
        [Fact]
        public void DeviceRegistersSyncsAndShowsTheSiteOnHome()
        {
            using var app = new AppSession();
            app.WaitFor("Initialising application");
            app.Register();
            app.WaitFor("1 operative on site");
        }
    }
}
