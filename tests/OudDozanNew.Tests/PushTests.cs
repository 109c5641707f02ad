/*
 * Delivers Firebase data messages and token refreshes to the app's services on a fresh device,
 * then checks the resulting notification. Data builds a payload from alternating keys and values,
 * and Shown reads the title and text of the first notification. Key case is ignored, as "type" and
 * "Type" both work. Types 0, 1, 2 and 4 each post one notification, replacing the previous one,
 * while type 3 or a type that isn't a number posts nothing. Opening a notification leads to the
 * update link or to the main screen.
 */
using System.Collections.Generic;
using Android;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>Firebase messages and tokens, delivered to the app's services.</summary>
    public class PushTests
    {
        static Dictionary<string, string> Data(params string[] pairs)
        {
            var data = new Dictionary<string, string>();
            // Arguments must come in key-value pairs, and a repeated key keeps its last value.
            for (int i = 0; i < pairs.Length; i += 2) data[pairs[i]] = pairs[i + 1];
            return data;
        }

        static (string, string) Shown(Device device) => (device.Notifications[0].Title, device.Notifications[0].Text);

        [Fact]
        public void EachTypeReplacesTheNotificationWithItsTexts()
        {
            var device = Phone.Boot();

            device.Push(Data("type", "0", "update", "https://downloads.tuner.example/new.apk"));
            // Type 0 shows a fixed text under the app's title, not the link.
            Assert.Equal(("Oud Tuner", "new update is available"), Shown(device));
            device.Push(Data("Type", "1", "DISCRIPTION", "New strings are in"));
            Assert.Equal(("Oud Tuner", "New strings are in"), Shown(device));
            device.Push(Data("type", "2", "title", "Tip", "body", "Tune the lowest string first"));
            Assert.Equal(("Tip", "Tune the lowest string first"), Shown(device));
            device.Push(Data("type", "4", "body", "Hello"));
            Assert.Equal(("Oud Tuner", "Hello"), Shown(device));
            // Four pushes leave a single notification, since each replaced the one before.
            Assert.Single(device.Notifications);
        }

        [Fact]
        public void UnknownTypeOrBadValue_PostsNothing()
        {
            var device = Phone.Boot();

            device.Push(Data("type", "3", "body", "Hello"));
            device.Push(Data("type", "x", "body", "Hello"));
            // Neither bad push stops later ones: a valid type 4 still posts right after.
            Assert.Empty(device.Notifications);

            device.Push(Data("type", "4", "body", "Hello"));
            Assert.Single(device.Notifications);
        }

        [Fact]
        public void Opening_OpensTheUpdateLinkOrTheMainScreen()
        {
            var device = Phone.Boot();

            device.Push(Data("type", "0", "update", "https://downloads.tuner.example/new.apk"));
            // Opening a type 0 notification opens its update link and removes the notification.
            Assert.Equal("ok", device.Open(0));
            Assert.True(device.WaitUntil(() => device.Opened.Contains("https://downloads.tuner.example/new.apk")));
            Assert.Empty(device.Notifications);

            device.Push(Data("type", "1", "discription", "New strings are in"));
            device.Open(0);
            Assert.True(device.WaitUntil(() => device.Top is MainActivity));
        }

        [Fact]
        public void TokenRefresh_IsLogged()
        {
            var device = Phone.Boot();

            device.NewToken();

            // The refreshed token is written to the debug log under the service's tag.
            Assert.Contains("D/MyFirebaseIIDService: Refreshed token: " + device.Token, device.Log);
        }
    }
}
