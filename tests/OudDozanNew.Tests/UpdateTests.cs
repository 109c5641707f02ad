/*
 * Runs a local VersionServer that serves a one-entry JSON version list, and routes HttpClient
 * through it as the default proxy. With that in place, the test boots the device, starts the main
 * screen and waits up to 3 s for a dialog. Version "2" brings the Update dialog, whose button
 * opens the entry's link, while "1" brings none. A language change restarts the main screen, which
 * must ask again and show one dialog.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using Android;
using UpdateServer;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The update check against the version server stand-in, reached as the phone's proxy.</summary>
    public class UpdateTests
    {
        static Device StartWithServer(string versionNumber)
        {
            string file = Path.GetTempFileName();
            // The entry's version number is the only field the tests vary.
            File.WriteAllText(file, $"[{{\"Id\":3,\"VersionNumber\":\"{versionNumber}\",\"Link\":\"https://downloads.tuner.example/new.apk\",\"Date\":\"2026-12-01T00:00:00\"}}]");
            var server = new VersionServer(0, file);
            server.Start();
            var proxy = HttpClient.DefaultProxy;
            // Phone.Boot builds the app's HttpClient while this proxy is set.
            HttpClient.DefaultProxy = new WebProxy(server.Url);
            try
            {
                var device = Phone.Boot(granted: true, toured: true);
                device.StartMain();
                // The result is ignored. When no dialog comes, the wait simply runs out, which the
                // same-version test relies on.
                device.WaitUntil(() => device.Dialogs.Count > 0, 3000);
                return device;
            }
            finally
            {
                // The earlier default proxy comes back even when booting throws.
                HttpClient.DefaultProxy = proxy;
            }
        }

        [Fact]
        public void NewerVersion_ShowsTheDialogAndItsButtonOpensTheLink()
        {
            var device = StartWithServer("2");

            Assert.Contains("dialog: \"Update\" \"A newer version is available. Update now?\" [positive: Update] [negative: No]", device.Look());
            device.Press("positive");
            Assert.True(device.WaitUntil(() => device.Opened.Contains("https://downloads.tuner.example/new.apk")));
            Assert.Empty(device.Dialogs);
        }

        [Fact]
        public void RestartedMainScreen_AsksAgainOnTheSameClient()
        {
            var device = StartWithServer("2");
            var first = device.Run(() => device.Top);
            // Declining closes the first dialog, so the count below reflects only the new screen's
            // check.
            device.Press("negative");

            Assert.Equal("ok", device.Tap("img_sett"));
            Assert.True(device.WaitUntil(() => device.Top is ActivitySettings));
            device.Tap("layoutLang");
            Assert.Equal("ok", device.Choose("item_sp"));

            Assert.True(device.WaitUntil(() => device.Top is MainActivity top && top != first));
            Assert.True(device.WaitUntil(() => device.Dialogs.Count == 1, 3000), device.Look());
        }

        [Fact]
        public void SameVersion_ShowsNoDialog()
        {
            var device = StartWithServer("1");

            Assert.Empty(device.Dialogs);
        }
    }
}
