// Stand-in for Android.App (Mono.Android): activities, the application, services, alert
// dialogs, notifications and pending intents, run by the device stand-in (Device.cs).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Application : Context
    {
        /// <summary>The running app's application context.</summary>
        public static Context Context => Android.Device.Current?.Application;
    }

    public class Service : Context { }

    public class Activity : Context
    {
        internal Activity Caller;
        internal int RequestCode;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Finished;
        public Intent Intent { get; internal set; }
        public View Content { get; private set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        internal void Create() => OnCreate(null);
        internal void Resume() => OnResume();
        internal void ActivityResult(int code, Result result, Intent data) => OnActivityResult(code, result, data);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        /// <summary>
        /// This overload is empty in this stub, whereas Android's default implementation forwards
        /// to OnCreate(Bundle).
        /// </summary>
        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState) { }
        protected virtual void OnResume() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();

        public void SetContentView(int layoutResID) => Content = LayoutInflater.Inflate(layoutResID, null);
        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);
        public void RunOnUiThread(Action action) => Device.OnUi(action);
        public void StartActivityForResult(Intent intent, int requestCode) => Device.Start(intent, this, requestCode);
        public void Finish() => Device.OnUi(() => Device.Finish(this));

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }
    }

    public class AlertDialog
    {
        readonly Context context;
        public string Title { get; private set; }
        public string Message { get; private set; }
        public View View { get; private set; }
        public string Positive { get; private set; }
        public string Negative { get; private set; }
        EventHandler<DialogClickEventArgs> onPositive, onNegative;

        AlertDialog(Context context) { this.context = context; }

        public void Show() => context.Device.OnUi(() => context.Device.Dialogs.Add(this));
        public void Dismiss() => context.Device.OnUi(() => context.Device.Dialogs.Remove(this));

        internal void Press(bool positive)
        {
            Dismiss();
            (positive ? onPositive : onNegative)?.Invoke(this, new DialogClickEventArgs(positive ? -1 : -2));
        }

        public class Builder : IDisposable
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder(Context context, int themeResId) : this(context) { context.Device.Name("Style", themeResId); }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetView(View view) { dialog.View = view; return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Positive = text;
                dialog.onPositive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Negative = text;
                dialog.onNegative = handler;
                return this;
            }

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }

            public void Dispose() { }
        }
    }

    [Flags]
    public enum NotificationDefaults { Sound = 1, Vibrate = 2 }

    public class Notification
    {
        public int SmallIcon { get; private set; }
        public string Title { get; private set; }
        public string Text { get; private set; }
        public bool AutoCancel { get; private set; }
        public NotificationDefaults Defaults { get; private set; }
        public Android.Net.Uri Sound { get; private set; }
        public PendingIntent ContentIntent { get; private set; }

        public class Builder
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }

            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetDefaults(NotificationDefaults defaults) { n.Defaults = defaults; return this; }
            public Builder SetSound(Android.Net.Uri sound) { n.Sound = sound; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public Notification Build() => n;
        }
    }

    public class NotificationManager
    {
        readonly Android.Device device;

        NotificationManager(Android.Device device) { this.device = device; }

        public static NotificationManager FromContext(Context context) => new NotificationManager(context.Device);

        /// <summary>Posts a notification; a newer one with the same id replaces the older.</summary>
        public void Notify(int id, Notification notification)
        {
            device.File("drawable", "Drawable", notification.SmallIcon);
            lock (device.Notifications) device.Notifications[id] = notification;
        }
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000 }

    public class PendingIntent
    {
        readonly Context context;
        readonly Intent intent;
        readonly bool oneShot;
        bool sent;

        PendingIntent(Context context, Intent intent, bool oneShot)
        {
            this.context = context;
            this.intent = intent;
            this.oneShot = oneShot;
        }

        /// <summary>
        /// The request code is ignored and every call creates a separate object; Android returns
        /// the existing pending intent when the request code and intent match.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, intent, (flags & PendingIntentFlags.OneShot) != 0);

        /// <summary>Starts the intent; a OneShot intent works once only.</summary>
        public bool Send()
        {
            // A second Send of a OneShot intent returns false here, whereas Android throws
            // PendingIntent.CanceledException.
            if (oneShot && sent) return false;
            sent = true;
            context.StartActivity(intent);
            return true;
        }
    }
}
