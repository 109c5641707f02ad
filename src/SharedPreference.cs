/*
 * Keeps the app's settings in the default SharedPreferences of Application.Context through static
 * getter and setter pairs, and holds the shared HttpClient and server base address. When nothing
 * is stored, each getter returns a default: 440 Hz concert pitch, an empty language code, note
 * style 1 and first-time true.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Preferences;
using Android.Runtime;

namespace OudDozanNew
{
    public class SharedPreference
    {
        public static void SetConcert( int value)
        {
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
            editor.PutInt("GetConcert", value);
            // Apply updates the in-memory values at once and writes to disk in the background, so
            // a getter called right after sees the new value.
            editor.Apply();
        }

        public static int GetConcert()
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            return preferences.GetInt("GetConcert", 440);
        }

        public static void set_lang(string  value)
        {
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
            editor.PutString("set_lang", value);
            editor.Apply();
        }

        public static string get_lang()
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            // ActivitySettings treats the empty default as no language chosen.
            return preferences.GetString("set_lang","");
        }

        public static void SetUsedNote(int value)
        {
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
            editor.PutInt("SetUsedNote", value);
            editor.Apply();
        }

        public static int GetUsedNote()
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            return preferences.GetInt("SetUsedNote", 1);
        }

        public static void SetFirstTime(bool value)
        {
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
            editor.PutBoolean("SetFirstTime", value);
            editor.Apply();
        }

        public static bool GetFirstTime()
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            return preferences.GetBoolean("SetFirstTime", true);
        }


        /// <summary>
        /// One client is shared by every request; its timeout is set once, here, as it may not
        /// change after the first request.
        /// </summary>
        public static HttpClient client = new HttpClient { Timeout = System.TimeSpan.FromSeconds(25) };
        /// <summary>
        /// Request paths are appended directly to this address, so it must keep its trailing slash.
        /// </summary>
        public static string url = "http://api.tuner.example/";


        /// <summary>
        /// Starts at the same 440 Hz as the GetConcert default, but it is a separate static field,
        /// not the stored value.
        /// </summary>
        public static int ConcertFreq = 440;

    }
}
