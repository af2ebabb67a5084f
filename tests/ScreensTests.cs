using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Prism;
using Prism.Ioc;
using Prism.Navigation;
using Prism.Unity;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using LantaTra;
using Syrovex.Database;
using Syrovex.Droid;
using Syrovex.Services;
using Unity;
using Xamarin.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Syrovex.Tests
{
    // The app's statics (its database path and settings) are shared with the data layer's tests.
    [Collection("Data layer")]
    public class ScreensTests
    {
        readonly ITestOutputHelper _output;

        public ScreensTests(ITestOutputHelper output)
        {
            _output = output;
        }

        /// <summary>
        /// Starts the app as the device does (MainActivity.OnCreate: Forms.Init, then App with the
        /// Android initializer) and opens every page registered for navigation: each must come with
        /// the view model the container builds for it and, laid out in landscape and in portrait,
        /// with the content its XAML makes.
        /// </summary>
        [Fact]
        public void EveryRegisteredPageOpensWithItsViewModelAndXaml()
        {
            // The app's folders: its data folder, and the personal folder (Documents under HOME
            // here) where it keeps its database.
            string home = Directory.CreateTempSubdirectory("syrovex-screens").FullName;
            System.Environment.SetEnvironmentVariable("HOME", home);
            System.Environment.SetEnvironmentVariable("SYROVEX_DATA", home);
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Android.App.Application.DataDirectory = home;
            try
            {
                Looper.PrepareMainLooper();
                var instrumentation = new Instrumentation();
                var application = instrumentation.NewApplication(typeof(Android.App.Application));
                instrumentation.CallApplicationOnCreate(application);
                var activity = instrumentation.NewActivity(typeof(MainActivity), new Intent(application, typeof(MainActivity)));
                // OnCreate names the database and asks for the permissions; the app loads once they
                // are granted, on the main thread.
                instrumentation.CallActivityOnCreate(activity, null);
                PrepareSyncedDatabase();
                instrumentation.CallActivityOnStart(activity);
                instrumentation.CallActivityOnResume(activity);
                Assert.True(Pump(() => Xamarin.Forms.Application.Current?.MainPage is NavigationPage start && start.RootPage is Views.MainPage), "the app did not reach its home page");

                var app = (App)Xamarin.Forms.Application.Current;
                var appeared = new List<Page>();
                app.PageAppearing += (sender, page) => appeared.Add(page);
                var navigation = app.Container.Resolve<INavigationService>(PrismApplicationBase.NavigationServiceName);
                var registrations = ((UnityContainerExtension)app.Container).Instance.Registrations
                    .Where(r => r.RegisteredType == typeof(object) && typeof(Page).IsAssignableFrom(r.MappedToType))
                    .ToList();
                Assert.NotEmpty(registrations);

                var failures = new List<string>();
                foreach (var registration in registrations)
                {
                    appeared.Clear();
                    PopupNavigation.Instance.PopAllAsync(false);
                    // Popups open over a page, the rest as the first page of a NavigationPage.
                    string uri = registration.Name == nameof(NavigationPage) ? "/NavigationPage/MainPage"
                        : typeof(PopupPage).IsAssignableFrom(registration.MappedToType) ? "/NavigationPage/MainPage/" + registration.Name
                        : "/NavigationPage/" + registration.Name;
                    var navigate = navigation.NavigateAsync(uri);
                    if (!Pump(() => navigate.IsCompleted))
                    {
                        failures.Add(uri + ": navigation did not finish");
                        continue;
                    }
                    if (!navigate.Result.Success)
                    {
                        failures.Add(uri + ": " + navigate.Result.Exception);
                        continue;
                    }

                    var page = appeared.Append(app.MainPage).FirstOrDefault(p => p.GetType() == registration.MappedToType);
                    var pages = page is TabbedPage tabbedPage ? tabbedPage.Children.ToList() : new List<Page> { page };
                    foreach (var shown in pages)
                    {
                        if (shown == null)
                            failures.Add(uri + ": the page did not appear");
                        else if (shown is not NavigationPage && !IsBuilt(shown))
                            failures.Add(uri + ": " + shown.GetType().Name + " has no view model or no content");
                    }
                }

                Assert.True(failures.Count == 0, string.Join(System.Environment.NewLine, failures));
            }
            finally
            {
                // Leaves the database as it was for the tests that follow in this process. Xamarin.Forms
                // keeps its platform: the app's timers still reach it.
                DatabaseManager.GetInstance().ClearInstance();
            }
        }

        // The device as its last sync left it: the server's tables and seed (the stand-in server's
        // own), with the prepared device bound to this device and active, as its pre-registration
        // does, and this app version recorded.
        static void PrepareSyncedDatabase([CallerFilePath] string testFile = "")
        {
            string server = Path.Combine(Path.GetDirectoryName(testFile), "..", "stubs", "Server");
            SQLitePCL.raw.sqlite3_open(App.DatabasePath, out var db);
            foreach (var script in new[] { "schema.sql", "seed.sql" })
                Assert.Equal(SQLitePCL.raw.SQLITE_OK, SQLitePCL.raw.sqlite3_exec(db, File.ReadAllText(Path.Combine(server, script))));
            SQLitePCL.raw.sqlite3_close(db);
            using (var connection = new SQLite.SQLiteConnection(App.DatabasePath))
                connection.Execute("UPDATE tblDevices SET device_unique_id = ?, is_active = 1, software_version = ? WHERE device_id = 1",
                                   DependencyService.Get<IDeviceInfoService>().DeviceUniqueId,
                                   DeviceInfoHelper.GetInstance.AppVersionNo + "(" + DeviceInfoHelper.GetInstance.AppBuildNo + ")");
        }

        // Lays the page out as the screen does in landscape and in portrait; the rotating pages make
        // their view for each.
        static bool IsBuilt(Page page)
        {
            if (page.BindingContext == null || page.BindingContext is Page)
                return false;
            if (page is not ContentPage contentPage)
                return true;
            page.Layout(new Rectangle(0, 0, 1280, 800));
            bool landscape = contentPage.Content != null;
            page.Layout(new Rectangle(0, 0, 800, 1280));
            return landscape && contentPage.Content != null;
        }

        // Runs the main thread's messages until the condition holds, for at most half a minute. An
        // exception left by work the pages started is reported, not thrown.
        bool Pump(Func<bool> done)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!done())
            {
                if (DateTime.UtcNow > deadline)
                    return false;
                try
                {
                    Looper.MainLooper.RunNext(TimeSpan.FromMilliseconds(50));
                }
                catch (Exception ex)
                {
                    _output.WriteLine(ex.ToString());
                }
            }
            return true;
        }
    }
}
