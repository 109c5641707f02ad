// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res (Mono.Android):
// contexts, intents, shared preferences, the package manager and the app's resources,
// read from the app's own Resources/ folder by the device stand-in (Device.cs).
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Content.Res;
using Android.Views;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        internal readonly Android.Device Device = Android.Device.Current;

        public Resources Resources => new Resources(Device);
        public Context BaseContext => this;
        public Context ApplicationContext => Device.Application;
        public PackageManager PackageManager => new PackageManager(Device);
        public string PackageName => Device.PackageName;

        public string GetString(int resId) => Device.GetString(resId);

        /// <summary>
        /// Only the layout inflater is provided here, and any other service name gives null,
        /// whereas Android returns the matching system service.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) =>
            name == LayoutInflaterService ? new LayoutInflater(this) : null;

        public void StartActivity(Intent intent) => Device.Start(intent, null, -1);
    }

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, NewTask = 0x10000000 }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public string Action { get; }
        public Type Component { get; }
        public Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Dictionary<string, object> Extras { get; } = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { Component = type; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, int value) { Extras[name] = value; return this; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public interface ISharedPreferences
    {
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        void Apply();
        bool Commit();
    }

    /// <summary>Preferences kept in the device's memory for its lifetime.</summary>
    internal class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly Dictionary<string, object> store, changes = new Dictionary<string, object>();

        public SharedPreferences(Dictionary<string, object> store) { this.store = store; }

        T Get<T>(string key, T defValue) { lock (store) return store.TryGetValue(key, out var v) ? (T)v : defValue; }
        ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; return this; }

        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new SharedPreferences(store);
        public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
        public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
        public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
        public void Apply() { lock (store) foreach (var p in changes) store[p.Key] = p.Value; }
        /// <summary>
        /// Commit always reports success in this stub; Android returns false when writing the
        /// preferences to storage fails.
        /// </summary>
        public bool Commit() { Apply(); return true; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum PackageInfoFlags { None = 0 }

    public class PackageInfo
    {
        public string PackageName { get; internal set; }
        public int VersionCode { get; internal set; }
        public string VersionName { get; internal set; }
    }

    public class PackageManager
    {
        readonly Android.Device device;

        internal PackageManager(Android.Device device) { this.device = device; }

        /// <summary>The installed package's version, from the app's manifest.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only the app's own package is known here, so any other name throws, whereas Android
            // reports every installed package.
            if (packageName != device.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionCode = device.VersionCode, VersionName = device.VersionName };
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Content.Res
{
    public class Configuration
    {
        public Java.Util.Locale Locale { get; set; }
    }

    public class Resources
    {
        readonly Android.Device device;

        internal Resources(Android.Device device) { this.device = device; }

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public string GetString(int id) => device.GetString(id);

        /// <summary>Applies the configuration's locale to the app's resources.</summary>
        public void UpdateConfiguration(Configuration config, Android.Util.DisplayMetrics metrics)
        {
            // Only the locale's language is kept here; the country, the rest of the configuration
            // and the metrics are ignored, whereas Android applies all of them.
            if (config.Locale != null) device.Language = config.Locale.Language;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
