// Stand-in for Android.Views and Android.Widget (Mono.Android): views keep their state as plain
// properties; layouts and menus are read from the app's Resources/ folder. No pixels: drawing
// goes to a Canvas that records what was drawn (Android.Graphics).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        Center = 17, Top = 48, Bottom = 80
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public float TranslationX { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float Alpha { get; set; } = 1;
        public float Rotation { get; set; }
        public ViewStates Visibility { get; set; }
        public int BackgroundResource { get; private set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        /// <summary>What the last OnDraw drew (the device's renderer stand-in).</summary>
        public Canvas Drawing { get; private set; }
        bool drawPending;

        public event EventHandler Click;

        public bool CallOnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public void SetBackgroundResource(int resid)
        {
            Context.Device.File("drawable", "Drawable", resid);
            BackgroundResource = resid;
        }

        /// <summary>Has the device call OnDraw on the UI thread.</summary>
        public void Invalidate()
        {
            if (drawPending) return;
            drawPending = true;
            Context.Device.Post(() =>
            {
                drawPending = false;
                var canvas = new Canvas(Width, Height);
                Draw(canvas);
                Drawing = canvas;
            });
        }

        public void Draw(Canvas canvas) => OnDraw(canvas);

        protected virtual void OnDraw(Canvas canvas) { }

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public T FindViewById<T>(int id) where T : View => (T)Find<View>(v => v.Id == id);

        /// <summary>This view or the first view below it of type T that matches.</summary>
        public T Find<T>(Func<T, bool> match = null) where T : View
        {
            if (this is T self && (match == null || match(self))) return self;
            if (this is ViewGroup group)
                foreach (var child in group.Children)
                    if (child.Find(match) is T found) return found;
            return null;
        }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }

        public List<View> Children { get; } = new List<View>();

        /// <summary>
        /// No parent is recorded or checked, so one view can be added to two groups; Android throws
        /// IllegalStateException when the child already has a parent.
        /// </summary>
        public void AddView(View child) => Children.Add(child);

        public void RemoveView(View child) => Children.Remove(child);

        public class LayoutParams
        {
            public const int MatchParent = -1;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public class ViewPropertyAnimator
    {
        readonly View view;
        float? rotation;
        long duration = 300;
        Java.Lang.IRunnable endAction;

        internal ViewPropertyAnimator(View view) { this.view = view; }

        public ViewPropertyAnimator Rotation(float value) { rotation = value; return this; }
        public ViewPropertyAnimator SetDuration(long ms) { duration = ms; return this; }
        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable) { endAction = runnable; return this; }

        /// <summary>Applies the values and runs the end action on the UI thread after the duration.</summary>
        public void Start()
        {
            // The rotation is set at once rather than animated over the duration; only the end
            // action waits for the duration.
            if (rotation.HasValue) view.Rotation = rotation.Value;
            var end = endAction;
            if (end != null) view.Context.Device.Later((int)duration, end.Run);
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly Dictionary<string, Func<Context, View>> kinds = new Dictionary<string, Func<Context, View>>
        {
            ["LinearLayout"] = c => new LinearLayout(c),
            ["FrameLayout"] = c => new FrameLayout(c),
            ["TextView"] = c => new TextView(c),
            ["EditText"] = c => new EditText(c),
            ["ImageView"] = c => new ImageView(c),
            ["android.support.v4.view.ViewPager"] = c => new Android.Support.V4.View.ViewPager(c),
            ["com.google.android.gms.ads.AdView"] = c => new Android.Gms.Ads.AdView(c),
        };
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        /// <summary>Builds the views of Resources/layout/NAME.xml.</summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var device = context.Device;
            var view = Build(XDocument.Load(device.File("layout", "Layout", resource)).Root);
            // The inflated view is returned even when it is attached, whereas Android's Inflate
            // returns root in that case.
            if (attachToRoot) root.AddView(view);
            return view;
        }

        View Build(XElement e)
        {
            var device = context.Device;
            // Only the tags in kinds can be built, and only the id, visibility, text and src
            // attributes are read; Android would also apply sizes, margins and the other
            // attributes.
            if (!kinds.TryGetValue(e.Name.LocalName, out var make))
                throw new InvalidOperationException("Binary XML file: Error inflating class " + e.Name.LocalName);
            var view = make(context);
            string Attr(string name) => (string)e.Attribute(Device.AndroidNs + name);
            if (Attr("id") is string id) view.Id = device.Ref("Id", id);
            if (Attr("visibility") is string v) view.Visibility = Enum.Parse<ViewStates>(v, true);
            if (view is TextView t && Attr("text") is string text) t.Text = device.Resolve(text);
            if (view is ImageView i && Attr("src") is string src) i.SetImageResource(device.Ref("Drawable", src));
            if (view is ViewGroup g)
                foreach (var child in e.Elements()) g.AddView(Build(child));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public string Text { get; set; } = "";
        public Color? TextColor { get; private set; }

        public void SetTextColor(Color color) => TextColor = color;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public int ImageResource { get; private set; }

        public void SetImageResource(int resId)
        {
            Context.Device.File("drawable", "Drawable", resId);
            ImageResource = resId;
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast
    {
        readonly Context context;
        readonly string text;

        Toast(Context context, string text) { this.context = context; this.text = text; }

        /// <summary>
        /// The duration is ignored; Show only appends the text to the device's toast list.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text);

        public void Show() { lock (context.Device.Toasts) context.Device.Toasts.Add(text); }
    }

    public class PopupMenu
    {
        readonly Context context;
        public List<IMenuItem> Items { get; } = new List<IMenuItem>();
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public PopupMenu(Context context, View anchor) { this.context = context; }

        /// <summary>Adds the items of Resources/menu/NAME.xml.</summary>
        public void Inflate(int menuRes)
        {
            var device = context.Device;
            foreach (var e in XDocument.Load(device.File("menu", "Menu", menuRes)).Root.Elements("item"))
            {
                Items.Add(new Item(device.Ref("Id", (string)e.Attribute(Device.AndroidNs + "id")), device.Resolve((string)e.Attribute(Device.AndroidNs + "title"))));
            }
        }

        public void Show() => context.Device.OnUi(() => context.Device.Popup = this);

        internal bool Choose(int itemId)
        {
            var item = Items.FirstOrDefault(i => i.ItemId == itemId);
            if (item == null) return false;
            context.Device.Popup = null;
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(item));
            return true;
        }

        class Item : IMenuItem
        {
            public Item(int id, string title) { ItemId = id; TitleFormatted = title; }
            public int ItemId { get; }
            public string TitleFormatted { get; }
            public override string ToString() => TitleFormatted;
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(IMenuItem item) { Item = item; }
            public IMenuItem Item { get; }
            public bool Handled { get; set; }
        }
    }
}
