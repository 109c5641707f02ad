// Stand-in for Google Mobile Ads (Xamarin.GooglePlayServices.Ads) and Firebase (Messaging, Iid,
// Analytics): ad requests are answered by the device shortly after they are made (no fill, code 3,
// unless the device fills ads); Firebase messages and tokens come from the device.
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Ads
{
    public static class MobileAds
    {
        /// <summary>
        /// Empty in this stub: the application code is ignored and nothing is set up, whereas the
        /// real SDK initializes itself here.
        /// </summary>
        public static void Initialize(Context context, string applicationCode) { }
    }

    public class AdRequest
    {
        public const int ErrorCodeNoFill = 3;
        public List<string> TestDevices { get; } = new List<string>();
        public List<string> Keywords { get; } = new List<string>();

        public class Builder
        {
            readonly AdRequest request = new AdRequest();
            public Builder AddTestDevice(string deviceId) { request.TestDevices.Add(deviceId); return this; }
            public Builder AddKeyword(string keyword) { request.Keywords.Add(keyword); return this; }
            public AdRequest Build() => request;
        }
    }

    public class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded() { }
        public virtual void OnAdFailedToLoad(int errorCode) { }
        public virtual void OnAdClosed() { }
    }

    public class AdView : Android.Views.ViewGroup
    {
        public AdView(Context context) : base(context) { }

        public AdListener AdListener { get; set; }

        public void LoadAd(AdRequest request) => Context.Device.AskAd("banner", fill =>
        {
            if (fill) AdListener?.OnAdLoaded(); else AdListener?.OnAdFailedToLoad(AdRequest.ErrorCodeNoFill);
        });
    }

    public class InterstitialAd : Java.Lang.Object
    {
        readonly Context context;

        public InterstitialAd(Context context) { this.context = context; }

        public string AdUnitId { get; set; }
        public AdListener AdListener { get; set; }
        public bool IsLoaded { get; private set; }

        /// <summary>
        /// The AdUnitId and the request's test devices and keywords are ignored here; the real SDK
        /// sends them with the ad request.
        /// </summary>
        public void LoadAd(AdRequest request) => context.Device.AskAd("interstitial", fill =>
        {
            IsLoaded = fill;
            if (fill) AdListener?.OnAdLoaded(); else AdListener?.OnAdFailedToLoad(AdRequest.ErrorCodeNoFill);
        });

        /// <summary>Covers the screen until the user goes back; then OnAdClosed.</summary>
        public void Show() => context.Device.OnUi(() =>
        {
            if (!IsLoaded) return;
            IsLoaded = false;
            context.Device.Interstitial = this;
        });
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessaging
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        /// <summary>
        /// Any topic name is accepted here, unlike Firebase, which throws on a name with characters
        /// it does not allow.
        /// </summary>
        public void SubscribeToTopic(string topic)
        {
            var topics = Android.Device.Current.Topics;
            lock (topics) if (!topics.Contains(topic)) topics.Add(topic);
        }
    }

    public class RemoteMessage
    {
        public RemoteMessage(string from, IDictionary<string, string> data) { From = from; Data = data; }
        public string From { get; }
        public IDictionary<string, string> Data { get; }
    }

    public class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceId
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        public string Token => Android.Device.Current.Token;
    }

    public class FirebaseInstanceIdService : Android.App.Service
    {
        public virtual void OnTokenRefresh() { }
    }
}

namespace Firebase.Analytics
{
    public class FirebaseAnalytics
    {
        static readonly FirebaseAnalytics instance = new FirebaseAnalytics();
        public static FirebaseAnalytics GetInstance(Context context) => instance;
    }
}
