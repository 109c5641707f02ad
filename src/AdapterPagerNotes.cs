/*
 * Supplies ViewPager pages from a string array, one page per entry, each a TextView inflated from
 * item_pager_notes showing that string.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace OudDozanNew
{
    class AdapterPagerNotes : PagerAdapter
    {
        string[] data;

        LayoutInflater layoutinfalter;
        Activity context;

        public AdapterPagerNotes(Activity context, string[] data)
        {
            this.data = data;
            this.context = context;
        }
        public override int Count => data.Length;

        /// <summary>
        /// The inflated view itself is returned as the page key. This is why IsViewFromObject
        /// compares by reference and DestroyItem casts the key back to a View to remove it.
        /// </summary>
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // The inflater is fetched again on every call, from the application context.
            layoutinfalter = (LayoutInflater)context.ApplicationContext.GetSystemService(Context.LayoutInflaterService);

            View view = layoutinfalter.Inflate(Resource.Layout.item_pager_notes, container, false);
            TextView txtNote = view.FindViewById<TextView>(Resource.Id.txtNote);


            txtNote.Text = data[position];

            txtNote.Click += (e, t) =>
             {


             };

            container.AddView(view);

            return view;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
        {
            return view == objectValue;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
        {
            container.RemoveView((View)objectValue);
        }
    }
}
