// Stand-in for the phone itself: a plain, headless Android device that runs the app's own code.
// It keeps one UI thread, the activity stack, the app's resources, preferences, permissions,
// the microphone file, and what a user would see (toasts, dialogs, sounds, notifications, logs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

namespace Android
{
    public class Device
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        public static Device Current { get; private set; }

        public Assembly AppAssembly { get; }
        public string Folder { get; }
        public string PackageName { get; }
        public int VersionCode { get; }
        public string VersionName { get; }
        public List<string> DeclaredPermissions { get; }
        public bool FillAds { get; set; }
        public string Language { get; internal set; } = "en";
        public Application Application { get; }
        internal Type ResourceClass;

        // What the user sees; `look` prints what came since the last look.
        public readonly List<Activity> Stack = new List<Activity>();
        public readonly List<string> Toasts = new List<string>(), Sounds = new List<string>(),
            Opened = new List<string>(), Log = new List<string>(), Topics = new List<string>();
        public readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification>();
        public readonly List<AlertDialog> Dialogs = new List<AlertDialog>();
        public PopupMenu Popup { get; internal set; }
        public ShowcaseView.ShowCaseQueue Showcase { get; internal set; }
        public PermissionRequest Request { get; internal set; }
        public InterstitialAd Interstitial { get; internal set; }
        public readonly Dictionary<string, int[]> AdRequests = new Dictionary<string, int[]>(); // kind -> {asked, filled, no fill}
        public readonly Dictionary<string, object> Preferences = new Dictionary<string, object>();
        public readonly HashSet<string> Granted = new HashSet<string>();
        public string Token { get; internal set; }

        internal short[] MicSamples;
        internal int MicRate;
        internal readonly List<Android.Media.AudioRecord> Recorders = new List<Android.Media.AudioRecord>();
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread ui;
        volatile bool alive = true;
        readonly Dictionary<string, int> seen = new Dictionary<string, int>();
        readonly Dictionary<string, object> services = new Dictionary<string, object>();

        Device(Assembly app, string micFile, bool fillAds)
        {
            AppAssembly = app;
            Folder = Path.GetDirectoryName(app.Location);
            FillAds = fillAds;
            var manifest = XDocument.Load(Path.Combine(Folder, "Properties", "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            VersionCode = int.Parse((string)manifest.Attribute(AndroidNs + "versionCode"));
            VersionName = (string)manifest.Attribute(AndroidNs + "versionName");
            DeclaredPermissions = manifest.Elements("uses-permission").Select(e => (string)e.Attribute(AndroidNs + "name")).ToList();
            var designer = app.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>();
            ResourceClass = app.GetType(designer.FullName, true);
            if (micFile != null)
                MicSamples = ReadWav(System.IO.File.ReadAllBytes(micFile), out MicRate);
            Current = this;
            Java.Util.Locale.Default = new Java.Util.Locale("en");
            Application = new Application();
            ui = new Thread(Loop) { IsBackground = true, Name = "main" };
            ui.Start();
        }

        /// <summary>Boots a new device on the app's assembly; it becomes the current device.</summary>
        public static Device Boot(Assembly app, string micFile = null, bool fillAds = false)
        {
            Current?.Shutdown();
            return new Device(app, micFile, fillAds);
        }

        public void Shutdown()
        {
            alive = false;
            lock (Recorders) foreach (var r in Recorders) r.Stop();
            queue.CompleteAdding();
        }

        // ---- the UI thread ----
        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                // An exception thrown on the UI thread is logged and the loop goes on with the
                // next action, whereas on a phone an uncaught exception ends the app's process.
                try { action(); }
                catch (Exception e) { lock (Log) Log.Add("E/AndroidRuntime: FATAL EXCEPTION: " + e); }
            }
        }

        public bool OnUiThread => Thread.CurrentThread == ui;

        public void Post(Action action)
        {
            if (!alive) return;
            try { queue.Add(action); } catch (InvalidOperationException) { }
        }

        /// <summary>Runs the action on the UI thread now if already there, else posts it.</summary>
        public void OnUi(Action action)
        {
            if (OnUiThread) action(); else Post(action);
        }

        public void Later(int ms, Action action) => Task.Delay(ms).ContinueWith(_ => Post(action));

        /// <summary>Runs a function on the UI thread and waits for its answer.</summary>
        public T Run<T>(Func<T> f)
        {
            if (OnUiThread) return f();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() => { try { done.SetResult(f()); } catch (Exception e) { done.SetException(e); } });
            if (!((IAsyncResult)done.Task).AsyncWaitHandle.WaitOne(30000)) throw new TimeoutException("the UI thread did not answer");
            return done.Task.GetAwaiter().GetResult();
        }

        public void Run(Action a) => Run(() => { a(); return 0; });

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public bool WaitUntil(Func<bool> condition, int ms = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (DateTime.UtcNow < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return Run(condition);
        }

        class UiContext : SynchronizationContext
        {
            readonly Device device;
            public UiContext(Device d) { device = d; }
            public override void Post(SendOrPostCallback d, object state) => device.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => device.Run(() => d(state));
        }

        // ---- activities ----
        public Activity Top => Stack.Count > 0 ? Stack[Stack.Count - 1] : null;

        /// <summary>Launches an activity; by default the one the app marks MainLauncher = true, as the launcher does.</summary>
        public void Launch(Type activity = null)
        {
            activity ??= AppAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Start(new Intent(Application, activity).AddFlags(ActivityFlags.NewTask), null, -1);
        }

        internal void Start(Intent intent, Activity caller, int requestCode) => Post(() =>
        {
            if (intent.Action == Intent.ActionView)
            {
                // A view intent is only recorded in Opened; no browser or other app is started, as
                // one would be on a phone.
                lock (Opened) Opened.Add(intent.Data?.ToString());
                return;
            }
            var type = intent.Component;
            int at = Stack.FindIndex(a => a.GetType() == type);
            if ((intent.Flags & ActivityFlags.ClearTop) != 0 && at >= 0)
                foreach (var old in Stack.Skip(at).Reverse().ToList()) Finish(old, false);
            var top = Top;
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.Caller = requestCode >= 0 ? caller : null;
            activity.RequestCode = requestCode;
            if (top != null && top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                Finish(top, false);
            Stack.Add(activity);
            activity.Create();
            if (Stack.Contains(activity)) activity.Resume();
        });

        internal void Finish(Activity activity, bool resumeNext = true)
        {
            if (!Stack.Contains(activity)) return;
            bool wasTop = Top == activity;
            Stack.Remove(activity);
            activity.Finished = true;
            if (Showcase?.Step?.Owner == activity) Showcase = null; // the tour step closes with its window
            if (activity.Caller != null && Stack.Contains(activity.Caller))
                activity.Caller.ActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (resumeNext && wasTop && Top != null) Top.Resume();
        }

        // ---- resources ----
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, Dictionary<string, string>> strings = new Dictionary<string, Dictionary<string, string>>();

        Dictionary<string, int> Kind(string kind)
        {
            lock (ids)
            {
                if (!ids.TryGetValue(kind, out var map))
                {
                    var t = ResourceClass.GetNestedType(kind);
                    map = t == null ? new Dictionary<string, int>() : t.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .Where(f => f.IsLiteral && f.FieldType == typeof(int)).ToDictionary(f => f.Name, f => (int)f.GetRawConstantValue());
                    ids[kind] = map;
                }
                return map;
            }
        }

        public int Id(string kind, string name) => Kind(kind).TryGetValue(name, out var id) ? id
            : throw new Android.Content.Res.Resources.NotFoundException($"no {kind} resource named {name}");

        public string Name(string kind, int id)
        {
            foreach (var p in Kind(kind)) if (p.Value == id) return p.Key;
            throw new Android.Content.Res.Resources.NotFoundException($"{kind} resource ID #0x{id:x}");
        }

        /// <summary>The file of a resource: Resources/FOLDER/NAME.* (any extension).</summary>
        public string File(string folder, string kind, int id)
        {
            string name = Name(kind, id), dir = Path.Combine(Folder, "Resources", folder);
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault() : null;
            return file ?? throw new Android.Content.Res.Resources.NotFoundException($"Resources/{folder}/{name}.* is missing");
        }

        public string GetString(int id)
        {
            string name = Name("String", id), lang = Language;
            Dictionary<string, string> table;
            lock (strings)
                if (!strings.TryGetValue(lang, out table))
                    strings[lang] = table = LoadStrings("values").Concat(LoadStrings("values-" + lang))
                        .GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.Last().Value);
            return table.TryGetValue(name, out var text) ? text
                : throw new Android.Content.Res.Resources.NotFoundException("String resource " + name + " is missing");
        }

        IEnumerable<KeyValuePair<string, string>> LoadStrings(string folder)
        {
            var file = Path.Combine(Folder, "Resources", folder, "strings.xml");
            if (!System.IO.File.Exists(file)) return Enumerable.Empty<KeyValuePair<string, string>>();
            return XDocument.Load(file).Root.Elements("string").Select(e => new KeyValuePair<string, string>(
                (string)e.Attribute("name"), e.Value.Trim('"').Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n")));
        }

        /// <summary>Resolves a text attribute: "@string/NAME" or a literal.</summary>
        internal string Resolve(string value) =>
            value != null && value.StartsWith("@string/") ? GetString(Ref("String", value)) : value;

        /// <summary>The id of a resource reference such as "@+id/NAME" or "@drawable/NAME".</summary>
        internal int Ref(string kind, string reference) => Id(kind, reference.Substring(reference.IndexOf('/') + 1));

        public static short[] ReadWav(byte[] data, out int rate)
        {
            rate = 0;
            for (int at = 12; at + 8 <= data.Length;)
            {
                string chunk = Encoding.ASCII.GetString(data, at, 4);
                int size = BitConverter.ToInt32(data, at + 4);
                if (chunk == "fmt ")
                {
                    if (BitConverter.ToInt16(data, at + 8) != 1 || BitConverter.ToInt16(data, at + 10) != 1 || BitConverter.ToInt16(data, at + 22) != 16)
                        throw new InvalidDataException("the microphone takes 16-bit PCM mono WAV only");
                    rate = BitConverter.ToInt32(data, at + 12);
                }
                else if (chunk == "data")
                {
                    size = Math.Min(size, data.Length - at - 8);
                    var samples = new short[size / 2];
                    Buffer.BlockCopy(data, at + 8, samples, 0, samples.Length * 2);
                    return samples;
                }
                at += 8 + size + (size & 1);
            }
            throw new InvalidDataException("not a WAV file");
        }

        // ---- what the user does ----
        View FindView(string idName)
        {
            int id = Id("Id", idName);
            View found = null;
            foreach (var d in Dialogs) found ??= d.View?.FindViewById<View>(id);
            return found ?? Top?.Content?.FindViewById<View>(id) ?? throw new ArgumentException("no view " + idName + " on the screen");
        }

        string Covered()
        {
            if (Interstitial != null) return "an ad covers the screen: back closes it";
            if (Request != null) return "a permission request is open: press allow|deny";
            if (Dialogs.Count > 0) return "a dialog is open: press positive|negative, or back";
            if (Popup != null) return "a popup menu is open: choose ITEM_ID, or back";
            return null;
        }

        public string Tap(string idName) => Run(() =>
        {
            if (Showcase != null) { Showcase.Touch(); return "ok"; }
            var covered = Covered();
            if (covered != null) return covered;
            var view = FindView(idName);
            if (view.Visibility != ViewStates.Visible) return idName + " is not shown";
            view.CallOnClick();
            return "ok";
        });

        public string Type(string idName, string text) => Run(() =>
        {
            if (!(FindView(idName) is TextView field)) return idName + " takes no text";
            field.Text = text;
            return "ok";
        });

        public string Press(string button) => Run(() =>
        {
            if (Request != null && (button == "allow" || button == "deny")) { Request.Answer(button == "allow"); return "ok"; }
            var dialog = Dialogs.LastOrDefault();
            if (dialog == null || (button != "positive" && button != "negative")) return "nothing to press " + button + " on";
            dialog.Press(button == "positive");
            return "ok";
        });

        public string Choose(string itemId) => Run(() =>
        {
            if (Popup == null) return "no popup menu is open";
            return Popup.Choose(Id("Id", itemId)) ? "ok" : "the popup has no item " + itemId;
        });

        public string Page(int n) => Run(() =>
        {
            var pager = Top?.Content?.Find<Android.Support.V4.View.ViewPager>();
            if (pager == null) return "no pager on the screen";
            pager.SetCurrentItem(n, true);
            return "ok";
        });

        public string Back() => Run(() =>
        {
            if (Interstitial != null) { var ad = Interstitial; Interstitial = null; Top?.Resume(); ad.AdListener?.OnAdClosed(); } // the screen under the ad resumes
            else if (Request != null) Request.Answer(false);
            else if (Dialogs.Count > 0) Dialogs.Last().Dismiss();
            else if (Popup != null) Popup = null;
            else Top?.OnBackPressed();
            return "ok";
        });

        object Service(string action)
        {
            lock (services)
            {
                if (!services.TryGetValue(action, out var service))
                {
                    var type = AppAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ServiceAttribute>() != null &&
                        t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action)));
                    services[action] = service = type == null ? null : Activator.CreateInstance(type);
                }
                return service;
            }
        }

        /// <summary>Delivers a Firebase data message to the app's messaging service.</summary>
        public string Push(IDictionary<string, string> data)
        {
            if (!(Service("com.google.firebase.MESSAGING_EVENT") is Firebase.Messaging.FirebaseMessagingService service))
                return "the app has no messaging service";
            service.OnMessageReceived(new Firebase.Messaging.RemoteMessage(Topics.Count > 0 ? "/topics/" + Topics[0] : "console", data));
            return "ok";
        }

        /// <summary>Firebase issues a new token and tells the app's instance id service.</summary>
        public string NewToken()
        {
            Token = Guid.NewGuid().ToString("N");
            if (!(Service("com.google.firebase.INSTANCE_ID_EVENT") is Firebase.Iid.FirebaseInstanceIdService service))
                return "the app has no instance id service";
            service.OnTokenRefresh();
            return "ok";
        }

        /// <summary>Taps notification N: sends its content intent.</summary>
        public string Open(int id) => Run(() =>
        {
            Notification n;
            lock (Notifications)
                if (!Notifications.TryGetValue(id, out n)) return "no notification " + id;
                else if (n.AutoCancel) Notifications.Remove(id);
            return n.ContentIntent == null || n.ContentIntent.Send() ? "ok" : "its intent was already used";
        });

        internal void AskAd(string kind, Action<bool> answer)
        {
            lock (AdRequests)
            {
                if (!AdRequests.TryGetValue(kind, out var counts)) AdRequests[kind] = counts = new int[3];
                counts[0]++;
            }
            bool fill = FillAds;
            Later(100, () =>
            {
                lock (AdRequests) AdRequests[kind][fill ? 1 : 2]++;
                answer(fill);
            });
        }

        // ---- the screen ----
        List<T> Since<T>(string key, List<T> list)
        {
            lock (list)
            {
                seen.TryGetValue(key, out int from);
                seen[key] = list.Count;
                return list.Skip(from).ToList();
            }
        }

        /// <summary>What the screen shows now, and what happened since the last look.</summary>
        public string Look() => Run(() =>
        {
            var s = new StringBuilder();
            var top = Top;
            s.AppendLine(top == null ? "[home screen: the app is closed]" : "[" + top.GetType().Name + "]");
            if (top?.Content != null) Describe(top.Content, s);
            if (Interstitial != null) s.AppendLine("interstitial ad shown over the screen (back closes it)");
            if (Request != null) s.AppendLine("permission request: allow " + string.Join(", ", Request.Permissions) + "? (press allow|deny)");
            foreach (var d in Dialogs)
            {
                s.AppendLine($"dialog: \"{d.Title}\"" + (d.Message != null ? $" \"{d.Message}\"" : "") +
                    (d.Positive != null ? $" [positive: {d.Positive}]" : "") + (d.Negative != null ? $" [negative: {d.Negative}]" : ""));
                if (d.View != null) Describe(d.View, s, "  ");
            }
            if (Popup != null) s.AppendLine("popup menu: " + string.Join(", ", Popup.Items.Select(i => $"{Name("Id", i.ItemId)} \"{i.TitleFormatted}\"")));
            if (Showcase?.Step is ShowcaseView.Interfaces.ShowCaseView step)
                s.AppendLine($"tutorial step {Showcase.Index + 1}/{Showcase.Count}: \"{step.TitleText}\" at " +
                    (step.Focus != null && step.Focus.Id != 0 ? Name("Id", step.Focus.Id) : "-") + (step.ClosesOnTouch ? " (tap closes it)" : ""));
            lock (AdRequests)
                foreach (var p in AdRequests)
                    s.AppendLine($"ads ({p.Key}): {p.Value[0]} asked, {p.Value[1]} filled, {p.Value[2]} no fill");
            lock (Notifications)
                foreach (var p in Notifications)
                    s.AppendLine($"notification {p.Key}: \"{p.Value.Title}\" \"{p.Value.Text}\"");
            foreach (var t in Since("toast", Toasts)) s.AppendLine("toast: " + t);
            foreach (var t in Since("sound", Sounds)) s.AppendLine("sound played: " + t);
            foreach (var t in Since("open", Opened)) s.AppendLine("opened: " + t);
            foreach (var t in Since("log", Log)) s.AppendLine("log: " + t);
            return s.ToString().TrimEnd();
        });

        void Describe(View view, StringBuilder s, string indent = "")
        {
            if (view.Id != 0)
            {
                var parts = new List<string>();
                if (view is TextView t) parts.Add("\"" + t.Text + "\"");
                if (view is TextView c && c.TextColor.HasValue) parts.Add("colour " + c.TextColor.Value);
                if (view is ImageView i && i.ImageResource != 0) parts.Add("image " + Name("Drawable", i.ImageResource));
                if (view.BackgroundResource != 0) parts.Add("background " + Name("Drawable", view.BackgroundResource));
                if (view.Visibility != ViewStates.Visible) parts.Add(view.Visibility.ToString().ToLowerInvariant());
                if (view.Rotation != 0) parts.Add("rotation " + view.Rotation.ToString("0.0"));
                if (view is Android.Support.V4.View.ViewPager pager)
                {
                    var page = pager.Page(pager.CurrentItem);
                    parts.Add($"page {pager.CurrentItem} of {pager.Adapter?.Count ?? 0}" +
                        (page?.Find<TextView>() is TextView note ? $" \"{note.Text}\"" : ""));
                }
                s.AppendLine(indent + Name("Id", view.Id) + ": " + string.Join(", ", parts));
            }
            if (view.Drawing != null)
                s.AppendLine($"{indent}{view.GetType().Name} drew {view.Drawing.Lines} lines" +
                    (view.Drawing.Texts.Count > 0 ? "; texts: " + string.Join(" ", view.Drawing.Texts) : ""));
            if (view is ViewGroup g && !(view is Android.Support.V4.View.ViewPager))
                foreach (var child in g.Children) Describe(child, s, indent);
        }
    }

    /// <summary>A system dialog asking the user for permissions.</summary>
    public class PermissionRequest
    {
        internal Activity Activity;
        internal int Code;
        public string[] Permissions { get; internal set; }

        internal void Answer(bool allow)
        {
            var device = Activity.Device;
            device.Request = null;
            // Allowing grants every permission in the request, including any the manifest does not
            // declare, while Android always denies a permission the manifest does not declare.
            if (allow) foreach (var p in Permissions) device.Granted.Add(p);
            var results = Permissions.Select(p => device.Granted.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
            Activity.OnRequestPermissionsResult(Code, Permissions, results);
        }
    }
}
