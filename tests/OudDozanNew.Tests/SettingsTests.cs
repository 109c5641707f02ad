/*
 * Opens ActivitySettings from the main screen's settings icon with a tone playing, then checks
 * each setting. Concert pitch is stored and rescales the notes, and out-of-range or non-numeric
 * entries are rejected. Note naming relabels the pager on the same main screen. Choosing a
 * language, or opening About, replaces the main screen; About also replays the tour. OpenSettings
 * returns the device with the first MainActivity, so tests can tell whether that screen was kept
 * or replaced.
 */
using Android;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The settings screen opened from the main screen.</summary>
    public class SettingsTests
    {
        static (Device, MainActivity) OpenSettings(double tone = 440)
        {
            var device = Phone.Boot(Phone.Wav(tone), granted: true, toured: true);
            var main = device.StartMain();
            device.Tap("img_sett");
            Assert.True(device.WaitUntil(() => device.Top is ActivitySettings));
            return (device, main);
        }

        [Fact]
        public void ConcertPitch_IsStoredAndRescalesTheNotes()
        {
            // A 432 Hz tone is out of tune at the default 440 pitch. After the pitch is set to
            // 432, the same tone reads La and in tune.
            var (device, main) = OpenSettings(432);
            Assert.Equal(("440 Hz", "Do Re Mi Fa", " - "), (device.Text("txtConcertSmall"), device.Text("txtNotetType"), device.Text("txtlang")));
            Assert.True(device.WaitUntil(() => main.txtState.Text == "Out of tune"));

            device.Tap("layoutConcert");
            Assert.Contains("dialog: \"Change concert pitch (Hz)\" [positive: OK] [negative: Cancel]", device.Look());
            device.Type("Frequency", "432");
            device.Press("positive");

            Assert.Equal("432 Hz", device.Text("txtConcertSmall"));
            Assert.Equal(432, SharedPreference.GetConcert());
            device.Back();
            Assert.True(device.WaitUntil(() => main.txtState.Text == "In tune" && device.Note() == "La"), device.Look());
        }

        [Fact]
        public void ConcertPitch_RejectsNumbersOutside340To540AndText()
        {
            var (device, _) = OpenSettings();

            // 600 is above the range, 339 below it, and the empty and text entries aren't numbers.
            // Each one gets the toast, and none is stored.
            foreach (var input in new[] { "600", "339", "", "abc" })
            {
                device.Tap("layoutConcert");
                device.Type("Frequency", input);
                device.Press("positive");
            }

            Assert.Equal(4, device.Toasts.FindAll(t => t == "Enter a number from 340 to 540").Count);
            Assert.False(device.Preferences.ContainsKey("GetConcert"));
            Assert.Equal("440 Hz", device.Text("txtConcertSmall"));
        }

        [Fact]
        public void NoteNaming_RenamesTheMainScreensPages()
        {
            var (device, main) = OpenSettings();

            device.Tap("layoutNoteType");
            Assert.Contains("popup menu: item1 \"A B C D\", item2 \"Do Re Mi Fa\", item3 \"دو ري مي فا\"", device.Look());
            device.Choose("item1");
            Assert.Equal("A B C D", device.Text("txtNotetType"));
            device.Back();

            // Renaming keeps the same MainActivity instance rather than restarting it.
            Assert.Same(main, device.Run(() => device.Top));
            Assert.True(device.WaitUntil(() => device.Note() == "A"), device.Look());
        }

        [Fact]
        public void Language_RestartsTheMainScreenInIt()
        {
            var (device, main) = OpenSettings();

            device.Tap("layoutLang");
            device.Choose("item_ar");

            Assert.True(device.WaitUntil(() => device.Top is MainActivity top && top != main));
            Assert.Single(device.Stack);
            Assert.Equal("تلقائي", device.Text("txt_auto_man"));
            // Choosing Arabic stores "ar" and also sets the used-note setting to 1.
            Assert.Equal(("ar", 1), (SharedPreference.get_lang(), SharedPreference.GetUsedNote()));
            device.Tap("img_sett");
            Assert.True(device.WaitUntil(() => device.Top is ActivitySettings));
            Assert.Equal("العربية", device.Text("txtlang"));
        }

        [Fact]
        public void About_ReplaysTheTour()
        {
            var (device, main) = OpenSettings();

            device.Tap("layoutAboutUs");

            // About opens a new main screen, which starts the tour again from step 1.
            Assert.True(device.WaitUntil(() => device.Top is MainActivity top && top != main));
            Assert.True(device.WaitUntil(() => device.Showcase != null));
            Assert.Contains("tutorial step 1/8", device.Look());
        }
    }
}
