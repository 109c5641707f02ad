// Stand-in for the smaller parts of Mono.Android that the app uses: Android.OS, Android.Graphics,
// Android.Net, Android.Util, Android.Preferences, Android.Runtime, Java.Lang, Java.Util and
// Android.Manifest, plus one type for each namespace the app imports but calls nothing from.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public void Dispose() { }
    }

    public interface IRunnable
    {
        void Run();
    }
}

namespace Java.Util
{
    public class Locale
    {
        public Locale(string language) { Language = language; }
        public string Language { get; }
        public static Locale Default { get; set; }
        public override string ToString() => Language;
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
        }
    }
}

namespace Android.OS
{
    public class Bundle { }

    public class PersistableBundle { }

    public enum BuildVersionCodes { M = 23, P = 28 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Always reports API level 28, while Android reports the API level the phone runs.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a = 255) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        /// <summary>Parses #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Colour names such as "red" throw here, while Android's ParseColor also accepts a set
            // of names.
            if (colorString == null || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
                throw new ArgumentException("Unknown color");
            uint v = Convert.ToUInt32(colorString.Substring(1), 16);
            return new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, colorString.Length == 9 ? (int)(v >> 24) : 255);
        }

        public override string ToString() => A == 255 ? $"#{R:x2}{G:x2}{B:x2}" : $"#{A:x2}{R:x2}{G:x2}{B:x2}";
    }

    public class Paint
    {
        public Color Color { get; set; } = new Color(0, 0, 0);
        public float TextSize { get; set; } = 12;
        public float StrokeWidth { get; set; }
    }

    /// <summary>A renderer stand-in: records what was drawn, no pixels.</summary>
    public class Canvas
    {
        public Canvas(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
        public int Lines { get; private set; }
        public List<string> Texts { get; } = new List<string>();

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) => Lines++;

        public void DrawText(string text, float x, float y, Paint paint) => Texts.Add(text + "(" + paint.Color + ")");
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));
        public override string ToString() => text;
    }
}

namespace Android.Util
{
    public class DisplayMetrics { }

    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            var device = Android.Device.Current;
            lock (device.Log) device.Log.Add("D/" + tag + ": " + msg);
            // Always returns 0; Android's Log.d returns the number of bytes written.
            return 0;
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            new SharedPreferences(context.Device.Preferences);
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute { }

    /// <summary>Names the app's Resource class, as Xamarin's Resource.Designer.cs does.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        static bool done;

        /// <summary>Calls the app's Resource.UpdateIdValues() once.</summary>
        public static void UpdateIdValues()
        {
            if (done) return;
            done = true;
            Android.Device.Current?.ResourceClass.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }
}

// Namespaces the app imports but calls nothing from.
namespace Android.Animation { public class ValueAnimator { } }
namespace Android.Text { public class TextUtils { } }
namespace Android.Text.Style { public class ForegroundColorSpan { } }
namespace Android.Hardware.Usb { public class UsbManager { } }
namespace Android.Support.V7.Widget { public class RecyclerView { } }
