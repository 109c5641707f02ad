// Stand-in for the Android support libraries (Xamarin.Android.Support.v4/v7): AppCompatActivity,
// ViewPager with its adapter and page transformer, and the permission helpers.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity { }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>
        /// Asks the device's user for the permissions the manifest declares; one it does not declare
        /// is denied without asking. The answer reaches OnRequestPermissionsResult on the UI thread.
        /// </summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var device = activity.Device;
            var request = new PermissionRequest { Activity = activity, Code = requestCode, Permissions = permissions };
            device.OnUi(() =>
            {
                if (permissions.Any(p => device.DeclaredPermissions.Contains(p) && !device.Granted.Contains(p)))
                    device.Request = request;
                else
                    device.Post(() => request.Answer(false));
            });
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) =>
            context.Device.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal ViewPager Pager;
        public abstract int Count { get; }
        public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue);
        /// <summary>
        /// The base DestroyItem does nothing here; the support library's PagerAdapter throws
        /// UnsupportedOperationException unless a subclass overrides it.
        /// </summary>
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue) { }
        public void NotifyDataSetChanged() => Pager?.Populate();
    }

    /// <summary>Instantiates every page of its adapter and keeps the current one.</summary>
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        IPageTransformer transformer;
        readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object>();

        public ViewPager(Context context) : base(context) { }

        public int OffscreenPageLimit { get; set; } = 1;
        public int CurrentItem { get; private set; }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                Clear();
                adapter = value;
                CurrentItem = 0;
                if (adapter != null) adapter.Pager = this;
                Populate();
            }
        }

        void Clear()
        {
            for (int i = 0; i < pages.Count; i++) adapter.DestroyItem(this, i, pages[i]);
            pages.Clear();
        }

        /// <summary>
        /// Every page is built at once and OffscreenPageLimit is never read, while the real
        /// ViewPager keeps only the current page and that many neighbours on each side.
        /// </summary>
        internal void Populate()
        {
            Clear();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++) pages.Add(adapter.InstantiateItem(this, i));
            Transform();
        }

        public Android.Views.View Page(int position) =>
            position < pages.Count ? Children.FirstOrDefault(c => adapter.IsViewFromObject(c, pages[position])) : null;

        /// <summary>
        /// smoothScroll is ignored here: the page changes at once, with no scroll animation.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            CurrentItem = System.Math.Max(0, System.Math.Min(item, (adapter?.Count ?? 1) - 1));
            Transform();
        }

        public void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer)
        {
            this.transformer = transformer;
            Transform();
        }

        void Transform()
        {
            for (int i = 0; i < pages.Count && transformer != null; i++)
                if (Page(i) is Android.Views.View page) transformer.TransformPage(page, i - CurrentItem);
        }

        public interface IPageTransformer
        {
            void TransformPage(Android.Views.View page, float position);
        }
    }
}
