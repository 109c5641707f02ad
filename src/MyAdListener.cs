using Android.Gms.Ads;
using Android.Views;

namespace OudDozanNew
{
    class MyAdListener : AdListener
    {
        private int count = 0;
        private AdView adview;
        private AdRequest req;

        public MyAdListener(AdView adview, AdRequest req)
        {
            this.adview = adview;
            this.req = req;
        }

        /// <summary>
        /// Retries only on no fill (error code 3), at most ten times in total for this listener;
        /// other errors stop loading.
        /// </summary>
        public override void OnAdFailedToLoad(int errorCode)
        {
            if (errorCode == AdRequest.ErrorCodeNoFill && count < 10)
            {
                count++;
                adview.AdListener = this;
                adview.LoadAd(req);
            }
        }

        public override void OnAdLoaded()
        {
            // The banner is shown only after an ad has loaded.
            adview.Visibility = ViewStates.Visible;
        }
    }
}
