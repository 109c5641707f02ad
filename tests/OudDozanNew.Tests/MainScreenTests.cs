/*
 * Drives MainActivity on a booted device and checks what the main screen shows. The checks cover
 * the inflated layout's strings and view ids, the frequency, state and note for tones fed in as
 * the microphone, the in-tune sound toggle, manual mode against a chosen pager page, the switch
 * from wave to numbers, and the stopwatch. Each test boots a fresh device with Phone.Boot and
 * starts the screen with StartMain. Readings are polled with WaitUntil, and view properties are
 * read through device.Run.
 */
using System.Linq;
using Android;
using Android.Widget;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The main screen as the device starts it, tuning a tone from the microphone.</summary>
    public class MainScreenTests
    {
        [Fact]
        public void MainActivity_InflatesActivityMainWithTheProjectsStrings()
        {
            var device = Phone.Boot();
            device.StartMain();

            Assert.Equal("Auto", device.Text("txt_auto_man"));
            Assert.Equal("Recording", device.Text("txtRec"));
            Assert.Equal("Animation", device.Text("txt_mode"));
            string screen = device.Look();
            // Look lists every view as its id followed by a colon, so each of these ids must be
            // present in the inflated layout.
            foreach (var id in new[] { "pager", "txtFrequency", "txtState", "txtDefirence", "imgArrow", "txtRec", "txt_auto_man",
                "txt_mode", "txttime", "imgsound", "img_sett", "lyrDraw", "adView" })
                Assert.Contains(id + ":", screen);
        }

        [Theory]
        [InlineData(440, "440.0", "In tune")]
        [InlineData(440.8, "440.8", "Almost in tune")]
        [InlineData(452, "452.0", "Out of tune")]
        [InlineData(0, "0", "No sound, play a string")]
        public void AutoTuning_ShowsFrequencyNoteAndGuidance(double tone, string frequency, string state)
        {
            // The tone's WAV file stands as the microphone. With granted set, the permission
            // prompt is skipped, and with toured set, Phone.Boot clears the first-run flag so no
            // tour covers the screen.
            var device = Phone.Boot(Phone.Wav(tone), granted: true, toured: true);
            var main = device.StartMain();

            Assert.True(device.WaitUntil(() => main.txtFrequency.Text == frequency && main.txtState.Text == state), device.Look());
            // Only the exact 440 Hz case checks the note, a zero difference and the needle. The
            // 112–117.5 range brackets 114.7, the centre angle NoteRulesTests expects for index 44
            // with no difference.
            if (tone == 440)
            {
                Assert.Equal("La", device.Note());
                Assert.Equal("0.0", device.Text("txtDefirence"));
                Assert.InRange(device.Run(() => main.imgarrow.Rotation), 112f, 117.5f);
            }
        }

        [Fact]
        public void ImgSound_TurnsTheInTuneSoundOn()
        {
            var device = Phone.Boot(Phone.Wav(440), granted: true, toured: true);
            var main = device.StartMain();
            Assert.True(device.WaitUntil(() => main.txtState.Text == "In tune"));
            // Nothing has played yet, so the sound only starts once imgsound is tapped.
            Assert.Empty(device.Sounds);

            device.Tap("imgsound");

            Assert.True(device.WaitUntil(() => device.Sounds.Contains("oudsound.wav")));
            Assert.Equal(device.Id("Drawable", "sound_off2"), device.Run(() => main.imgsound.ImageResource));
        }

        [Fact]
        public void ManualMode_MeasuresAgainstTheChosenPagesNote()
        {
            var device = Phone.Boot(Phone.Wav(440), granted: true, toured: true);
            var main = device.StartMain();
            Assert.True(device.WaitUntil(() => device.Note() == "La"));

            device.Tap("txt_auto_man");
            // Manual mode measures against page 7's note, La♯ at 466.2 Hz, so the 440 Hz tone
            // reads 440 − 466.2 = −26.2.
            device.Page(7);

            Assert.Equal("Manual", device.Text("txt_auto_man"));
            Assert.True(device.WaitUntil(() => main.txtDeferince.Text == "-26.2" && main.txtState.Text == "Out of tune"), device.Look());
            Assert.Equal("La♯", device.Note());
        }

        [Fact]
        public void TxtMode_SwitchesTheWaveToNumbers()
        {
            var device = Phone.Boot(Phone.Wav(440), granted: true, toured: true);
            var main = device.StartMain();
            var wave = device.Run(() => main.Content.Find<DrawShape>());
            // In animation mode the wave is drawn as lines, and this waits until the 359 lines are
            // there.
            Assert.True(device.WaitUntil(() => wave.Drawing?.Lines == 359));

            device.Tap("txt_mode");

            Assert.Equal("Numbers", device.Text("txt_mode"));
            // In numbers mode the texts carry a frequency with its colour in parentheses: the
            // heard 440.0 in one colour, and the next note, 466.2, in white.
            Assert.True(device.WaitUntil(() => wave.Drawing.Lines == 0 && wave.Drawing.Texts.Contains("440.0(#b3ed2d)")), device.Look());
            Assert.Contains("466.2(#ffffff)", device.Run(() => wave.Drawing.Texts.ToList()));
        }

        [Fact]
        public void Stopwatch_CountsFromTheStartOfTuning()
        {
            var device = Phone.Boot(granted: true, toured: true);
            device.StartMain();

            // No microphone file is given, yet the clock still counts, reaching 0:02 within the
            // 4000 ms wait.
            Assert.True(device.WaitUntil(() => device.Text("txttime") == "0:02", 4000));
        }
    }
}
