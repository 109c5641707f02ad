// Stand-in for Android.Media (Mono.Android): the microphone plays the WAV file the device was
// given, in real time, then silence; the media player plays the app's raw resources.
using System;
using System.IO;
using System.Threading;
using Android.Content;

namespace Android.Media
{
    public enum AudioSource { Default = 0 }

    public enum ChannelIn { Default = 1 }

    public enum Encoding { Pcm16bit = 2 }

    public class AudioRecord
    {
        readonly Android.Device device = Android.Device.Current;
        readonly int rate;
        readonly ManualResetEventSlim stopped = new ManualResetEventSlim();
        DateTime started;
        long position;
        bool recording;

        public AudioRecord(AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes)
        {
            rate = sampleRateInHz;
            lock (device.Recorders) device.Recorders.Add(this);
        }

        /// <summary>About 40 ms of 16-bit samples in bytes; -2 (an error) for a rate the microphone's file does not have.</summary>
        public static int GetMinBufferSize(int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat)
        {
            var device = Android.Device.Current;
            if (device.MicSamples != null && device.MicRate != sampleRateInHz) return -2;
            return (int)(0.04 * sampleRateInHz) * 2;
        }

        public void StartRecording()
        {
            started = DateTime.UtcNow;
            position = 0;
            recording = true;
        }

        /// <summary>
        /// Reads the next samples, taking as long as they last. A read on a stopped recorder never
        /// returns: on the phone the app's Thread.Abort ends the reading thread, which .NET cannot do.
        /// </summary>
        public int Read(short[] audioData, int offsetInShorts, int sizeInShorts)
        {
            if (recording)
            {
                var samples = device.MicSamples;
                for (int i = 0; i < sizeInShorts; i++, position++)
                    audioData[offsetInShorts + i] = samples != null && position < samples.Length ? samples[position] : (short)0;
                var wait = started.AddSeconds(position / (double)rate) - DateTime.UtcNow;
                if (wait > TimeSpan.Zero) stopped.Wait(wait);
            }
            if (!recording || stopped.IsSet) Thread.Sleep(Timeout.Infinite);
            return sizeInShorts;
        }

        public void Stop()
        {
            recording = false;
            stopped.Set();
        }

        public void Release() => Stop();
    }

    public class MediaPlayer
    {
        readonly Android.Device device = Android.Device.Current;
        string name;
        TimeSpan length;
        DateTime playingUntil;

        /// <summary>Loads a raw resource (Resources/raw/NAME.*).</summary>
        public static MediaPlayer Create(Context context, int resid)
        {
            var file = context.Device.File("raw", "Raw", resid);
            var player = new MediaPlayer { name = Path.GetFileName(file), length = TimeSpan.FromSeconds(1) };
            if (file.EndsWith(".wav"))
            {
                var samples = Android.Device.ReadWav(File.ReadAllBytes(file), out int rate);
                player.length = TimeSpan.FromSeconds(samples.Length / (double)rate);
            }
            return player;
        }

        public bool IsPlaying => DateTime.UtcNow < playingUntil;

        public void Release() => name = null;

        public void Start()
        {
            if (name == null) throw new InvalidOperationException("start called in state 1: no data source");
            playingUntil = DateTime.UtcNow + length;
            lock (device.Sounds) device.Sounds.Add(name);
        }
    }

    public enum RingtoneType { Notification = 2 }

    public class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");
    }
}
