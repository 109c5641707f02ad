/*
 * Launcher screen that shows an interstitial ad, if one loads in time, before opening
 * MainActivity. On the first resume it starts loading the ad and waits five seconds on a
 * background task. If the listener has set loaded by then, the ad is shown and closing it starts
 * MainActivity; otherwise MainActivity starts straight away.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using System.Threading.Tasks;
using Firebase.Messaging;
using Firebase.Iid;
using Android.Gms.Ads;
using static Android.Content.Res.Resources;

namespace OudDozanNew
{
    [Activity(Theme = "@style/MyTheme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : AppCompatActivity
    {
        static readonly string TAG = "X:" + typeof(SplashActivity).Name;
        /// <summary>
        /// Reports back to the activity: a load sets loaded, a failure does nothing so the timer
        /// path carries on alone, and closing the ad moves on.
        /// </summary>
        private class AdListener : Android.Gms.Ads.AdListener
        {
            SplashActivity splash;

            public AdListener(SplashActivity splash)
            {
                this.splash = splash;
            }

            public override void OnAdLoaded()
            {
                try
                {
                    splash.loaded = true;
                }
                catch
                {

                }

            }

            public override void OnAdFailedToLoad(int errorCode)
            {
            }

            public override void OnAdClosed()
            {
                splash.BeginSecondActivity();
            }
        }

        /// <summary>
        /// Written by the ad listener and read once after the delay, so an ad that loads after the
        /// five seconds is never shown.
        /// </summary>
        public bool loaded = false;
        protected InterstitialAd mInterstitialAd;

        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
            // Subscribes this install to the "update" messaging topic.
            FirebaseMessaging.Instance.SubscribeToTopic("update");
        }

        public void BeginSecondActivity()
        {
            StartActivity(new Intent(this, typeof(MainActivity)));
        }
        /// <summary>
        /// The ad is created and requested on the first resume only, so returning to this screen,
        /// as when the shown ad closes, starts no second load and no second five-second wait.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (mInterstitialAd != null) return;

            mInterstitialAd = new InterstitialAd(this);
            Android.Gms.Ads.MobileAds.Initialize(this, "YOUR_ADMOB_APP_ID");
            mInterstitialAd.AdUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

            AdRequest adRequest = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID")
                .AddKeyword("Software")
                .AddKeyword("game")
                .Build();

            mInterstitialAd.AdListener = new AdListener(this);
            mInterstitialAd.LoadAd(adRequest);

            var task = new Task(() =>
               {

                   SimulateStartup();

               });

            task.Start();
        }

        /// <summary>
        /// Back is ignored, so the splash cannot be left before it moves on by itself.
        /// </summary>
        public override void OnBackPressed() { }

        async void SimulateStartup()
        {
            await Task.Delay(5000);


            // Show has to run on the UI thread, while this method resumes on a thread-pool thread
            // after the delay.
            if (loaded)
            {
                RunOnUiThread(() => {
                    mInterstitialAd.Show();
                });
            }
            else
            {
                BeginSecondActivity();
            }
        }

    }
}
