/*
 * Launches the app from its launcher entry and follows the splash into the main screen, with ads
 * either unfilled or filled. AdView finds the banner on the top activity. Without fill, Back on
 * the splash is ignored and the main screen replaces it. The banner's counts then reach 11 and
 * stop there, and the banner stays gone. With fill, the interstitial shows over the splash.
 * Closing it leads to a single main screen with a visible banner.
 */
using System.Threading;
using Android;
using Android.Views;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The splash, the interstitial, and the banner's retries.</summary>
    public class SplashAdsTests
    {
        static View AdView(Device device) => device.Run(() => device.Top.FindViewById<View>(device.Id("Id", "adView")));

        [Fact]
        public void NoFill_SplashLeadsToTheMainScreenAndTheBannerIsAsked11Times()
        {
            var device = Phone.Boot(granted: true, toured: true);
            device.Launch();
            Assert.True(device.WaitUntil(() => device.Top is SplashActivity));
            // Back during the splash does not leave it.
            device.Back();
            Assert.True(device.Run(() => device.Top is SplashActivity));

            // The main screen replaces the splash rather than stacking on it.
            Assert.True(device.WaitUntil(() => device.Top is MainActivity, 8000));
            Assert.Single(device.Stack);
            Assert.True(device.WaitUntil(() => device.AdRequests["banner"][2] == 11));
            // After the pause the counts must still be the same, so the banner has stopped asking.
            Thread.Sleep(500);
            Assert.Equal(new[] { 11, 0, 11 }, device.AdRequests["banner"]);
            Assert.Equal(ViewStates.Gone, AdView(device).Visibility);
        }

        [Fact]
        public void Fill_ShowsTheBannerAndClosingTheInterstitialLeadsToOneMainScreen()
        {
            var device = Phone.Boot(ads: true, granted: true, toured: true);
            device.Launch();

            Assert.True(device.WaitUntil(() => device.Interstitial != null, 8000));
            Assert.True(device.Run(() => device.Top is SplashActivity));
            device.Back();

            Assert.True(device.WaitUntil(() => device.Top is MainActivity && AdView(device).Visibility == ViewStates.Visible));
            Assert.Equal(new[] { 1, 1, 0 }, device.AdRequests["banner"]);

            // The splash resumed under the closed ad: no second ad and no second main screen.
            Thread.Sleep(6000);
            Assert.True(device.Run(() => device.Interstitial == null && device.Stack.Count == 1));
            // The resumed splash asked for no second interstitial.
            Assert.Equal(1, device.AdRequests["interstitial"][0]);
        }
    }
}
