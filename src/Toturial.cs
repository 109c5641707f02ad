/*
 * Builds eight showcase steps, each pairing a MainActivity view with a string from sen1 to sen8
 * and a gravity, and passes them in list order to ShowcaseFlow.Flow along with the activity. The
 * view fields are read when the list is built, so they must be set before StartToturial runs.
 */
using System.Collections.Generic;
using Android.Views;

namespace OudDozanNew
{
    /// <summary>
    /// The first-run tour of the main screen: one step per widget, in screen order.
    /// </summary>
    public class Toturial
    {
        private MainActivity activity;

        public Toturial(MainActivity activity)
        {
            this.activity = activity;
        }

        public void StartToturial()
        {
            // The first five steps use Bottom gravity and the last three use Top.
            List<DTOShowCaseQueu> list = new List<DTOShowCaseQueu>
            {
                step(activity.txtFrequency, Resource.String.sen1, GravityFlags.Bottom),
                step(activity.txtDeferince, Resource.String.sen2, GravityFlags.Bottom),
                step(activity.txtState, Resource.String.sen3, GravityFlags.Bottom),
                step(activity.imgarrow, Resource.String.sen4, GravityFlags.Bottom),
                step(activity.pager, Resource.String.sen5, GravityFlags.Bottom),
                step(activity.txtAutoMan, Resource.String.sen6, GravityFlags.Top),
                step(activity.txtMod, Resource.String.sen7, GravityFlags.Top),
                step(activity.imgsound, Resource.String.sen8, GravityFlags.Top)
            };
            new ShowcaseFlow().Flow(list, activity);
        }

        private DTOShowCaseQueu step(View view, int title, GravityFlags gravity)
        {
            // GetString resolves the title now, so the text is in whatever language is active when
            // the tour starts.
            return new DTOShowCaseQueu { view = view, title = activity.GetString(title), gravity = gravity };
        }
    }
}
