/*
 * Runs the first-use walkthrough. Each DTOShowCaseQueu becomes one ShowCaseView step that
 * highlights its view with its title, closes on a touch and shows over a mostly opaque black
 * backdrop. Once the whole queue completes, the first-time flag is cleared, so GetFirstTime
 * returns false.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using ShowcaseView;
using ShowcaseView.Interfaces;
using ShowcaseView.ShowcaseExtensions;

namespace OudDozanNew
{
    class ShowcaseFlow
    {
        ShowCaseQueue _flow;
        Context _context = null;

        public ShowCaseQueue Queue
        {
            get => _flow;
            set => _flow = value;
        }

        List<View> focusViews = new List<View>();



        public ShowcaseFlow() { }

        /// <summary>
        /// Each call builds a new queue and replaces the one exposed through Queue.
        /// </summary>
        public void Flow(List<DTOShowCaseQueu> focuses , MainActivity context)
        {
            _flow = new ShowCaseQueue();
          
            foreach(var focus  in focuses)
            {
                _flow.Add(new ShowcaseView.Interfaces.ShowCaseView.Builder()
                         .Context(context)
                         .FocusOn(focus.view)
                         .Title(focus.title)
                         .CloseOnTouch(true)
                         .TitleGravity((int)focus.gravity)
                         .BackgroundColor(Android.Graphics.Color.ParseColor("#dd000000"))
                         .Build());

            }


            _flow.QueueCompleted += ShowCaseQueue_QueueCompleted;
            _flow.Show();
        }

        void ShowCaseQueue_QueueCompleted(object sender, EventArgs e)
        {
            SharedPreference.SetFirstTime(false);
        }
    }
}
