/*
 * Shows the settings screen and saves each choice straight to SharedPreference. The concert pitch
 * is set through a numeric dialog, and the note-naming style and interface language through popup
 * menus. The saved language code is applied as the default locale before the layout is inflated
 * and again on every resume, so strings resolve in that language. Labels are filled from the
 * stored values, and each row's click handler both saves the new value and updates its label.
 * Changing the language, or tapping the about row, restarts MainActivity and finishes this screen.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using System.Net.Http;
using Android.Text.Style;
using Android.Text;
using Firebase.Messaging;
using Android.Content;
using Android.Gms.Ads;
using Android.Support.V4.View;
using Android.Content.Res;
using static Android.Content.Res.Resources;

namespace OudDozanNew
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false)]
    public class ActivitySettings : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            // An empty code is the stored default and means no language was picked, so the system
            // locale is left alone.
            if (!string.IsNullOrEmpty(SharedPreference.get_lang()))
            {
                Java.Util.Locale.Default = new Java.Util.Locale(SharedPreference.get_lang());
                Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
                config.Locale = Java.Util.Locale.Default;
                // UpdateConfiguration changes this activity's resources in place, so strings
                // fetched after this point use the chosen locale.
                Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
            }
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
  
            // This runs before SetContentView so that the inflated layout and the GetString calls
            // below already use the saved language.
            if (!string.IsNullOrEmpty(SharedPreference.get_lang()))
            {
                Java.Util.Locale.Default = new Java.Util.Locale(SharedPreference.get_lang());
                Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
                config.Locale = Java.Util.Locale.Default;
                Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
            }

            SetContentView(Resource.Layout.item_setting);

            TextView txtConcertSmall = FindViewById<TextView>(Resource.Id.txtConcertSmall);
            TextView txtNotetType = FindViewById<TextView>(Resource.Id.txtNotetType);
            TextView txtlang = FindViewById<TextView>(Resource.Id.txtlang);
            LinearLayout layoutConcert = FindViewById<LinearLayout>(Resource.Id.layoutConcert);
            LinearLayout layoutNoteType = FindViewById<LinearLayout>(Resource.Id.layoutNoteType);
            LinearLayout layoutLang = FindViewById<LinearLayout>(Resource.Id.layoutLang);
            LinearLayout layoutAboutUs = FindViewById<LinearLayout>(Resource.Id.layoutAboutUs);

            // Only the four codes the language menu stores, plus the empty default, are matched;
            // any other stored code leaves the layout's own text in txtlang.
            switch (SharedPreference.get_lang())
            {
                case "ar":
                     txtlang.Text = GetString(Resource.String.ARA);
                    break;

                case "en":
                    txtlang.Text = GetString(Resource.String.ENG);
                    break;
                    case "es":
                    txtlang.Text = GetString(Resource.String.SPA);
                    break;
                    case "tr":
                    txtlang.Text = GetString(Resource.String.TUR);
                    break;
                case "":
                    txtlang.Text = " - " ;
                    break;
            }

            // 0, 1 and 2 are the three naming styles the note-type menu stores; with nothing saved
            // GetUsedNote returns 1, so "Do Re Mi Fa" is shown.
            switch (SharedPreference.GetUsedNote())
            {
                case 0:
                    txtNotetType.Text = "A B C D";
                    break;

                case 1:
                    txtNotetType.Text = "Do Re Mi Fa";
                    break;

                case 2:
                    txtNotetType.Text = "دو ري مي فا";
                    break;
            }

            txtConcertSmall.Text = SharedPreference.GetConcert() + " Hz";

            layoutConcert.Click += (e, t) =>
            {

                using (Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this, Resource.Style.AlertDialogTheme))
                {
                    builder.SetTitle(Resources.GetString(Resource.String.ChangeConcertFreq));
                    View input = LayoutInflater.Inflate(Resource.Layout._alert_message, null);
                    EditText code = input.FindViewById<EditText>(Resource.Id.Frequency);
                    builder.SetView(input);
                    builder.SetPositiveButton(Resources.GetString(Resource.String.Sure), delegate
                    {
                        try
                        {
                            // Accepts 340 to 540 Hz inclusive, so 440 or 540 is stored and 339 or
                            // 541 brings the toast. Text that is empty or not a whole number makes
                            // int.Parse throw, and the catch below shows the same toast, so
                            // nothing is saved in either case.
                            if (int.Parse(code.Text) <= 540 && int.Parse(code.Text) >= 340)
                            {
                                SharedPreference.SetConcert(int.Parse(code.Text));
                                // This runs only after SetConcert has saved the new pitch, and the
                                // label is then read back from storage rather than from the typed
                                // text.
                                ArrayNoteFinder.SetSubNoteFrequencysArray();
                                txtConcertSmall.Text = SharedPreference.GetConcert() + " Hz";
                            }
                            else
                            {
                                Toast.MakeText(this, GetString(Resource.String.ValidConcert), ToastLength.Long).Show();
                            }
                        }
                        catch (Exception)
                        {
                            Toast.MakeText(this, GetString(Resource.String.ValidConcert), ToastLength.Long).Show();
                        }

                    });
                    // The cancel handler is empty, so the dialog just closes without saving.
                    builder.SetNegativeButton(Resources.GetString(Resource.String.Cancel), delegate { });
                    builder.Show();
                }

            };

            layoutNoteType.Click += (e, t) =>
            {

                PopupMenu popup = new PopupMenu(this, layoutNoteType);
                popup.Inflate(Resource.Menu.popup_menu);

                // Each item saves its style index and sets the same label text that the startup
                // switch uses for that index.
                popup.MenuItemClick += (s1, arg1) =>
                {
                    switch (arg1.Item.ItemId)
                    {
                        case Resource.Id.item1:
                            SharedPreference.SetUsedNote(0);
                            txtNotetType.Text = "A B C D";
                            break;

                        case Resource.Id.item2:
                            SharedPreference.SetUsedNote(1);
                            txtNotetType.Text = "Do Re Mi Fa";
                            break;

                        case Resource.Id.item3:
                            SharedPreference.SetUsedNote(2);
                            txtNotetType.Text = "دو ري مي فا";
                            break;
                    }

                    // After any item, OK is set as this activity's result, with the current
                    // concert pitch in the "result" extra, for the activity that started this one
                    // to read when it finishes.
                    Intent returnIntent = new Intent();
                    returnIntent.PutExtra("result", SharedPreference.GetConcert());
                    SetResult(Result.Ok, returnIntent);
                };

                popup.Show();
            };

            layoutLang.Click += (e, t) =>
            {

                PopupMenu popup = new PopupMenu(this, layoutLang);

                popup.Inflate(Resource.Menu.popup_lang);

                popup.MenuItemClick += (s1, arg1) =>
                {
                    // Each language choice also overwrites the note-naming style: en saves 0, ar
                    // saves 1, and es and tr both save 2. A menu item with no case here changes
                    // nothing but still restarts.
                    switch (arg1.Item.ItemId)
                    {
                        case Resource.Id.item_en:
                            SharedPreference.SetUsedNote(0);
                            txtlang.Text = GetString(Resource.String.ENG);
                            SharedPreference.set_lang("en");
                            break;

                        case Resource.Id.item_ar:
                            SharedPreference.SetUsedNote(1);
                            txtlang.Text = GetString(Resource.String.ARA);
                            SharedPreference.set_lang("ar");
                            break;

                        case Resource.Id.item_sp:
                            SharedPreference.SetUsedNote(2);
                            txtlang.Text = GetString(Resource.String.SPA);
                            SharedPreference.set_lang("es");
                            break;

                        case Resource.Id.item_tu:
                            SharedPreference.SetUsedNote(2);
                            txtlang.Text = GetString(Resource.String.TUR);
                            SharedPreference.set_lang("tr");
                            break;

                    }

                    // ClearTop with NewTask brings up MainActivity with the activities above it
                    // cleared, and Finish closes this screen, so the next screens are created
                    // after the new language code is stored.
                    var intent = new Intent(this, typeof(MainActivity));
                    intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    StartActivity(intent);
                    Finish();

                  
                };

                popup.Show();


            };

            layoutAboutUs.Click += (e, t) =>
            {
                // Sets the same first-time flag that ShowcaseFlow clears when its walkthrough
                // queue completes, then restarts MainActivity the same way the language menu does.
                SharedPreference.SetFirstTime(true);
                var intent = new Intent(this, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                StartActivity(intent);
                Finish();
            };
        }
    }
}
