/*
 * Turns each incoming Firebase data message into a local notification. SendNotification fills a
 * NotificationJsonDto from the message data by reflection and picks a layout by Type. Type 0 opens
 * the Update link in a viewer, 1 shows Discription, 4 shows Body, and 2 shows Title and Body with
 * vibration; types 1, 2 and 4 open MainActivity when tapped. Any other Type shows nothing, and any
 * exception raised while building is swallowed, so a bad message is dropped silently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;

using Firebase.Messaging;

namespace OudDozanNew
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        // Property names are matched to data keys ignoring case, so a "type" key fills Type;
        // properties without a key keep their defaults.
        public class NotificationJsonDto
        {
            public int Type { get; set; }
            public int Id { get; set; }
            public string Image { get; set; }
            public string Title { get; set; }
            public string Discription { get; set; }
            public string SenderId { get; set; }
            public string From { get; set; }
            public bool IsFile { get; set; }
            public string Message { get; set; }
            public string Body { get; set; }
            public string Update { get; set; }
        }
        // With default numbering these run from 0 to 5. SendNotification compares Type with the
        // plain numbers 0, 1, 2 and 4, which line up with Update, Classify, Guide and Message; 3
        // and 5 match no branch.
        public enum NotificationType
        {
            Update,
            Classify,
            Guide,
            Stores,
            Message,
            AdminAdvertisement
        }
        const string TAG = "MyFirebaseMsgService";
        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(TAG, "From: " + message.From);
            SendNotification(message.Data);

        }

        private void SendNotification(IDictionary<string, string> data)
        {
            NotificationJsonDto _notik = null;


            try
            {
                _notik = DictionaryToObject<NotificationJsonDto>(data);

                // A message with no Type key leaves Type at 0 and so takes this branch.
                if (_notik.Type == 0)
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(Android.Net.Uri.Parse(_notik.Update));
                    intent.AddFlags(ActivityFlags.NewTask);
                    // Request codes 666 and 667 keep these PendingIntents apart from the others;
                    // branches 4 and 2 share 668 and the same MainActivity target.
                    var pendingIntent = PendingIntent.GetActivity(this, 666, intent, PendingIntentFlags.OneShot);
                    var notificationBuilder = new Notification.Builder(this)
                                               .SetSmallIcon(Resource.Drawable.icon)
                                               .SetContentTitle("Oud Tuner")
                                               .SetContentText("new update is available")
                                               .SetAutoCancel(true)
                                               .SetDefaults(NotificationDefaults.Sound)
                                               .SetContentIntent(pendingIntent);
                    NotificationManager notificationManager = NotificationManager.FromContext(this);
                    // Every branch posts with notification id 0, so a new message replaces the one
                    // still shown instead of adding another.
                    notificationManager.Notify(0, notificationBuilder.Build());
                }
                else if (_notik.Type == 1)
                {
                    var intent = new Intent(this, typeof(MainActivity));
                    intent.AddFlags(ActivityFlags.NewTask);
                    var pendingIntent = PendingIntent.GetActivity(this, 667, intent, PendingIntentFlags.OneShot);
                    var notificationBuilder = new Notification.Builder(this)
                                                   .SetSmallIcon(Resource.Drawable.icon)
                                                   .SetContentTitle("Oud Tuner")
                                                   .SetContentText(_notik.Discription)
                                                   .SetDefaults(NotificationDefaults.Sound)
                                                   .SetAutoCancel(true)
                                                   .SetContentIntent(pendingIntent);
                    NotificationManager notificationManager = NotificationManager.FromContext(this);
                    notificationManager.Notify(0, notificationBuilder.Build());
                }

                else if (_notik.Type == 4)
                {
                    var intent = new Intent(this, typeof(MainActivity));
                    intent.AddFlags(ActivityFlags.NewTask);
                    var pendingIntent = PendingIntent.GetActivity(this, 668, intent, PendingIntentFlags.OneShot);

                    // Besides the sound default, the default notification ringtone is set
                    // explicitly with SetSound.
                    Android.Net.Uri notification = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
                    var notificationBuilder = new Notification.Builder(this)
                                                   .SetSmallIcon(Resource.Drawable.icon)
                                                   .SetContentTitle("Oud Tuner")
                                                   .SetContentText(_notik.Body)
                                                   .SetDefaults(NotificationDefaults.Sound)
                                                   .SetAutoCancel(true)
                                                   .SetSound(notification)
                                                   .SetContentIntent(pendingIntent);
                    NotificationManager notificationManager = NotificationManager.FromContext(this);
                    notificationManager.Notify(0, notificationBuilder.Build());
                }
                else if (_notik.Type == 2)
                {
                    var intent = new Intent(this, typeof(MainActivity));
                    intent.AddFlags(ActivityFlags.NewTask);
                    var pendingIntent = PendingIntent.GetActivity(this, 668, intent, PendingIntentFlags.OneShot);

                    Android.Net.Uri notification = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
                    var notificationBuilder = new Notification.Builder(this)
                                                   .SetSmallIcon(Resource.Drawable.icon)
                                                   .SetContentTitle(_notik.Title)
                                                   .SetContentText(_notik.Body)
                                                   .SetDefaults(NotificationDefaults.Vibrate | NotificationDefaults.Sound)
                                                   .SetAutoCancel(true)
                                                   .SetSound(notification)
                                                   .SetContentIntent(pendingIntent);
                    NotificationManager notificationManager = NotificationManager.FromContext(this);
                    notificationManager.Notify(0, notificationBuilder.Build());
                }
            }
            catch
            {

            }
        }

        // Creates T, then for each public property takes the first dictionary key equal to its
        // name ignoring case. It unwraps Nullable, converts the string with Convert.ChangeType and
        // assigns the result; keys with no matching property are ignored. Example:
        // {"type":"2","body":"Hi"} gives Type 2 and Body "Hi". A value such as "x" for Type makes
        // ChangeType throw, and the caller's catch absorbs it.
        private static T DictionaryToObject<T>(IDictionary<string, string> dict) where T : new()
        {
            var t = new T();

            PropertyInfo[] propertyInfos = t.GetType().GetProperties();

            foreach (var property in propertyInfos)
            {
                if (dict.Any(x => x.Key.Equals(property.Name, StringComparison.InvariantCultureIgnoreCase)))
                {
                    var entry = dict.First(x => x.Key.Equals(property.Name, StringComparison.InvariantCultureIgnoreCase));
                    var safeType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    var safeValue = Convert.ChangeType(entry.Value, safeType);
                    property.SetValue(t, safeValue, null);
                }
            }

            return t;
        }
    }

}
