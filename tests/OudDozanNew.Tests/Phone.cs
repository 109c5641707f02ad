using System;
using System.IO;
using System.Net.Http;
using Android;
using Xunit;

// The tests share the device and the app's static state, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OudDozanNew.Tests
{
    /// <summary>Boots a fresh device on the app, as a new install on a phone.</summary>
    public static class Phone
    {
        public static Device Boot(string mic = null, bool ads = false, bool granted = false, bool toured = false)
        {
            // A new app process: the app's statics start over.
            MainActivity.automode = true;
            MainActivity.recorder = null;
            SharedPreference.client = new HttpClient();
            var device = Device.Boot(typeof(MainActivity).Assembly, mic, ads);
            if (granted) device.Granted.Add(Manifest.Permission.RecordAudio);
            if (toured) device.Preferences["SetFirstTime"] = false;
            return device;
        }

        /// <summary>Starts MainActivity and waits until its screen is up.</summary>
        public static MainActivity StartMain(this Device device)
        {
            device.Launch(typeof(MainActivity));
            Assert.True(device.WaitUntil(() => device.Top is MainActivity));
            return (MainActivity)device.Run(() => device.Top);
        }

        public static string Text(this Device device, string id) =>
            device.Run(() => device.Top.FindViewById<Android.Widget.TextView>(device.Id("Id", id)).Text);

        /// <summary>The note on the pager's current page.</summary>
        public static string Note(this Device device) => device.Run(() =>
        {
            var pager = device.Top.Content.Find<Android.Support.V4.View.ViewPager>();
            return pager.Page(pager.CurrentItem).Find<Android.Widget.TextView>().Text;
        });

        /// <summary>A 16-bit PCM mono WAV file of a sine tone (0 Hz: silence).</summary>
        public static string Wav(double frequency, double seconds = 3, int rate = 8000)
        {
            string path = Path.Combine(Path.GetTempPath(), $"tone-{frequency}-{rate}-{seconds}.wav");
            int n = (int)(seconds * rate);
            using var w = new BinaryWriter(File.Create(path));
            w.Write("RIFF"u8.ToArray()); w.Write(36 + n * 2); w.Write("WAVEfmt "u8.ToArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
            w.Write("data"u8.ToArray()); w.Write(n * 2);
            for (int i = 0; i < n; i++) w.Write((short)(12000 * Math.Sin(2 * Math.PI * frequency * i / rate)));
            return path;
        }
    }
}
