// Stand-in for the app's other libraries: App Center (crash reports), ShowcaseView (the guided
// tour: one step shown at a time on the device) and AuditApp (an app-store rating prompt).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static readonly List<string> Started = new List<string>();

        public static void Start(string appSecret, params Type[] services)
        {
            lock (Started) foreach (var s in services) Started.Add(s.Name);
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes { }
}

namespace ShowcaseView.ShowcaseExtensions
{
    public static class ViewExtensions { }
}

namespace ShowcaseView.Interfaces
{
    /// <summary>One tour step: a title over a dimmed screen, pointing at a view.</summary>
    public class ShowCaseView
    {
        public global::Android.Content.Context Owner { get; private set; }
        public View Focus { get; private set; }
        public string TitleText { get; private set; }
        public bool ClosesOnTouch { get; private set; }
        public int Gravity { get; private set; }
        public Color Background { get; private set; }

        public class Builder
        {
            readonly ShowCaseView view = new ShowCaseView();
            public Builder Context(global::Android.Content.Context context) { view.Owner = context; return this; }
            public Builder FocusOn(View focus) { view.Focus = focus; return this; }
            public Builder Title(string title) { view.TitleText = title; return this; }
            public Builder CloseOnTouch(bool close) { view.ClosesOnTouch = close; return this; }
            public Builder TitleGravity(int gravity) { view.Gravity = gravity; return this; }
            public Builder BackgroundColor(Color color) { view.Background = color; return this; }
            public ShowCaseView Build() => view;
        }
    }
}

namespace ShowcaseView
{
    /// <summary>Shows its steps one at a time; after the last, QueueCompleted.</summary>
    public class ShowCaseQueue
    {
        readonly List<Interfaces.ShowCaseView> steps = new List<Interfaces.ShowCaseView>();
        global::Android.Device device;
        public event EventHandler QueueCompleted;
        public int Index { get; private set; }
        public int Count => steps.Count;
        public Interfaces.ShowCaseView Step => Index < steps.Count ? steps[Index] : null;

        public void Add(Interfaces.ShowCaseView step) => steps.Add(step);

        public void Show()
        {
            device = global::Android.Device.Current;
            Index = 0;
            device.OnUi(() => Next());
        }

        void Next()
        {
            device.Showcase = Step != null ? this : null;
            if (Step == null) QueueCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A touch closes a step that closes on touch and shows the next.</summary>
        internal void Touch()
        {
            if (Step == null || !Step.ClosesOnTouch) return;
            Index++;
            Next();
        }
    }
}

namespace AuditApp.Android
{
    /// <summary>
    /// Counts the app's starts in its preferences with the date of the first; once both
    /// UsesUntilPrompt and TimeUntilPrompt are reached it asks once to rate the app. Either answer
    /// ends the prompting.
    /// </summary>
    public class AndroidPlaystoreAudit
    {
        public const string UsesKey = "AndroidPlaystoreAudit.Uses", FirstUseKey = "AndroidPlaystoreAudit.FirstUse",
            DoneKey = "AndroidPlaystoreAudit.Done";
        public static AndroidPlaystoreAudit Instance { get; } = new AndroidPlaystoreAudit();
        public int UsesUntilPrompt { get; set; } = 10;
        public TimeSpan TimeUntilPrompt { get; set; } = TimeSpan.FromDays(7);

        public void Run(global::Android.App.Activity activity)
        {
            var prefs = global::Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(activity);
            if (prefs.GetBoolean(DoneKey, false)) return;
            long first = prefs.GetLong(FirstUseKey, DateTime.UtcNow.Ticks);
            int uses = prefs.GetInt(UsesKey, 0) + 1;
            prefs.Edit().PutInt(UsesKey, uses).PutLong(FirstUseKey, first).Apply();
            if (uses < UsesUntilPrompt || DateTime.UtcNow - new DateTime(first, DateTimeKind.Utc) < TimeUntilPrompt) return;
            void Done() => prefs.Edit().PutBoolean(DoneKey, true).Apply();
            new global::Android.App.AlertDialog.Builder(activity)
                .SetTitle("Rate this app")
                .SetMessage("If you enjoy using it, please take a moment to rate it.")
                .SetPositiveButton("Rate", (s, e) =>
                {
                    Done();
                    activity.StartActivity(new Intent(Intent.ActionView).SetData(
                        global::Android.Net.Uri.Parse("market://details?id=" + activity.PackageName)));
                })
                .SetNegativeButton("No, thanks", (s, e) => Done())
                .Show();
        }
    }
}
