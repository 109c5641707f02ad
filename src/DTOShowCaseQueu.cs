/*
 * One walkthrough step for ShowcaseFlow: highlighted view, title and title gravity.
 */
using Android.Views;

namespace OudDozanNew
{
    public class DTOShowCaseQueu
    {
        public string title { get; set; }
        public View view { get; set; }
        public GravityFlags gravity { get; set; }
    }
}
