using Android.App;
using Android.Content.PM;
using Android.Animation;
using Android.Support.V7.App;
using Android.OS;
using Android.Widget;
using Android.Media;
using System.Threading;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android;
using Android.Graphics;
using Android.Views;
using System;
using System.Collections.Generic;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Android.Gms.Ads;
using Firebase.Messaging;
using Java.Lang;
using System.Net.Http;
using System.Diagnostics;
using Android.Net;
using Android.Content;
using Newtonsoft.Json;
using Firebase.Analytics;
using Java.Util;
using System.Linq;
using Android.Content.Res;
using Android.Runtime;
using Thread = System.Threading.Thread;
using Exception = System.Exception;
using AlertDialog = Android.App.AlertDialog;

namespace OudDozanNew
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity, ViewPager.IPageTransformer, IRunnable
    {
        private FirebaseAnalytics mFirebaseAnalytics;
        private AdapterPagerNotes adapter_Notes;
        public ViewPager pager;
        private static Thread thread;
        public static AudioRecord recorder;
        public TextView txtState;
        public TextView txtDeferince;
        public ImageView imgarrow;
        private ArrayNoteFinder noteFinder;
        public static bool automode = true;
        private ManualNoteFinder manualNoteFinder;
        private int mode = 1;
        private TextView txtrec;
        public TextView txtAutoMan;
        public TextView txtMod;
        private TextView txtTime;
        private static Thread timerthread;
        private MediaPlayer _player;
        public ImageView imgsound;
        private bool sound_enable = true;
        private int sec;
        private int minuets;
        private bool animateion_end = false;
        private float lastfrequency;
        public TextView txtFrequency;
        private DrawShape view;

        //dowonload new version if found
        private async void Request_update()
        {


            Request_Version request_Version = new Request_Version();
            var x = "";
            try
            {
                x = await request_Version.Get_version();

                DTO_Version dTO = JsonConvert.DeserializeObject<DTO_Version>(x);
                var curr_version = Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionCode;
                if (dTO.VersionNumber != curr_version + "")
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle(this.Resources.GetString(Resource.String.upd_button));
                    alert.SetMessage(this.Resources.GetString(Resource.String.upd_text));
                    alert.SetPositiveButton(this.Resources.GetString(Resource.String.upd_button), (senderAlert, args) =>
                    {

                        Intent intent = new Intent(Intent.ActionView);
                        intent.SetData(Android.Net.Uri.Parse(dTO.Link));
                        intent.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent);


                    });

                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.no), (senderAlert, args) =>
                    {

                    });

                    alert.Show();

                }
            }
            catch(Exception)
            {

            }
            




        }

        //switch diffrent notes
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            init_adapter();
        }

        public void init_adapter()
        {
            adapter_Notes = new AdapterPagerNotes(this, StaticNotes.NoteContainer[SharedPreference.GetUsedNote()]);
            pager = FindViewById<ViewPager>(Resource.Id.pager);
            pager.OffscreenPageLimit = 4;
            pager.Adapter = adapter_Notes;
            pager.SetPageTransformer(false, this);
            adapter_Notes.NotifyDataSetChanged();
        }

        //stop watch
        void timer()
        {
            while (true)
            {
                RunOnUiThread(() =>
            {

                if (sec < 10)
                {
                    txtTime.Text = minuets + ":0" + sec;
                }
                else
                {
                    txtTime.Text = minuets + ":" + sec;

                }


            });
                Thread.Sleep(1000);
                sec++;
                if (sec >= 60) { sec = 0; minuets++; }
            }






        }

        //guid text
        void deferince_text(float deferince, bool is_there_sound)
        {
            if (is_there_sound)
            {
                if (System.Math.Abs(deferince) > 1)
                {
                    txtState.Text = GetString(Resource.String.sout);
                    txtState.SetTextColor(Color.ParseColor("#ffffff"));
                }
                else if (System.Math.Abs(deferince) > 0.5)
                {
                    txtState.Text = GetString(Resource.String.middle);
                    txtState.SetTextColor(Color.ParseColor("#b3ed2d"));
                }
                else if (System.Math.Abs(deferince) >= 0)
                {
                    txtState.Text = GetString(Resource.String.sin);
                    txtState.SetTextColor(Color.ParseColor("#b3ed2d"));
                    if (_player.IsPlaying == false && sound_enable == true)
                    {
                        _player.Start();

                    }
                }
            }
            else
            {
                txtState.Text = GetString(Resource.String.sss);
                txtState.SetTextColor(Color.ParseColor("#ffffff"));
            }
        }

        public int getValidSampleRates()
        {

            foreach (int rate in new int[] { 8000, 11025, 16000, 22050, 44100, 48000 })
            { // add the rates you wish to check against
                int bufferSize = AudioRecord.GetMinBufferSize(rate, ChannelIn.Default, Android.Media.Encoding.Pcm16bit);
                if (bufferSize > 0)
                {
                    return rate;
                }
            }

            return 44100;
        }

        //attach a mic
        private void voiceinAsync()
        {

            var sampleRate = this.getValidSampleRates();
            var minBufferSize = AudioRecord.GetMinBufferSize(sampleRate, ChannelIn.Default, Android.Media.Encoding.Pcm16bit);
            recorder = new AudioRecord(AudioSource.Default,
                                            sampleRate,
                                            ChannelIn.Default,
                                            Android.Media.Encoding.Pcm16bit,
                                            minBufferSize);

            SharedPreference.ConcertFreq = SharedPreference.GetConcert();
            RunOnUiThread(() =>
            {
                txtrec.Visibility = ViewStates.Visible;
            });
            int bufferSize;
            if (sampleRate <= 22050)
            {
                bufferSize = (int)(0.085 * sampleRate);
            }
            else
            {
                bufferSize = minBufferSize / 2;
            }
            if (bufferSize > minBufferSize && sampleRate <= 22050)
                bufferSize = (int)(0.045 * sampleRate);
            recorder.StartRecording();

            //init distance frequencies from concert var

            ArrayNoteFinder.SetSubNoteFrequencysArray();


            short[] audioBuffer;
            // init var for algo,ann give score
            var detector = new YINPitchDetector(sampleRate, bufferSize);
            var pcmconvertor = new PCMArrayConverter(bufferSize);
            var angleDetect = new AngleDetect();
            noteFinder = new ArrayNoteFinder();
            manualNoteFinder = new ManualNoteFinder();
            audioBuffer = new short[bufferSize];
            var floatBuffer = new float[bufferSize];



            while (true)
            {


                if (recorder == null)
                {
                    break;
                }

                recorder?.Read(audioBuffer, 0, audioBuffer.Length);
                floatBuffer = pcmconvertor.convert(audioBuffer);
                lastfrequency = (float)detector.detect(floatBuffer);


                if (sampleRate <= 22050 && lastfrequency < 50)
                {
                    lastfrequency = 0;
                }
                else if (sampleRate >= 44100 && lastfrequency < 81)
                {
                    lastfrequency = 0;
                }

                RunOnUiThread(() =>
                {
                     if (automode == true)
                    {
                        noteFinder.setFrequency(lastfrequency);
                        if (lastfrequency != 0)
                        {
                            txtFrequency.Text = lastfrequency.ToString("0.0");
                            txtDeferince.Text = noteFinder.getPercentageDifference().ToString("0.0");
                            pager.SetCurrentItem(noteFinder.getNoteIndex(), true);
                            if (!animateion_end)
                                imgarrow.Animate()
                                       .Rotation(angleDetect.calculateAngle(noteFinder.getFreqIndex(), noteFinder.getPercentageDifference())).WithEndAction(this).SetDuration(75).Start(); //calculate angle

                            animateion_end = true;
                            view.update(floatBuffer, lastfrequency, 480, noteFinder.getFreqIndex(), true, mode);
                            deferince_text(noteFinder.getPercentageDifference(), true);
                        }
                        else
                        {
                            txtFrequency.Text = "" + lastfrequency;

                            txtDeferince.Text = "";
                           



                            view.update(floatBuffer, lastfrequency, 480, noteFinder.getFreqIndex(), true, mode);
                            deferince_text(0, false);

                        }
                    }
                    else
                    {
                        manualNoteFinder.setFrequency(lastfrequency, pager.CurrentItem);
                        if (lastfrequency != 0)
                        {
                            txtFrequency.Text = lastfrequency.ToString("0.0");
                            txtDeferince.Text = manualNoteFinder.getPercentageDifference().ToString("0.0");
                            if (!animateion_end)
                                imgarrow.Animate()
                                       .Rotation(angleDetect.calculateAngleManual(manualNoteFinder.getFreqIndex(), manualNoteFinder.getPercentageDifference())).SetDuration(75).WithEndAction(this).Start();//calculate angle
                            animateion_end = true;
                            view.update(floatBuffer, lastfrequency, 480, manualNoteFinder.getFreqIndex(), false, mode);
                           //highlight pressed note in case of manual
                            deferince_text(manualNoteFinder.getPercentageDifference(), true);

                        }
                        else
                        {
                            txtFrequency.Text = "" + lastfrequency;
                            txtDeferince.Text = "";
                            view.update(floatBuffer, lastfrequency, 480, manualNoteFinder.getFreqIndex(), false, mode);
                            deferince_text(0, false);


                        }
                    }
                });




            }



        }

        //app permission
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {

            if (requestCode == 123)
            {

                if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
                {
                    if (SharedPreference.GetFirstTime()) //if it is first time show help
                    {
                        SharedPreference.SetFirstTime(false);
                        Toturial toturial = new Toturial(this);
                        toturial.StartToturial();
                    }
                    try
                    {
                        MainActivity.recorder.Stop();
                        MainActivity.recorder.Release();
                        MainActivity.recorder = null;
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        MainActivity.thread.Abort();
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        MainActivity.timerthread.Abort();
                    }
                    catch (Exception ex)
                    {

                    }
                    MainActivity.thread = new Thread(this.voiceinAsync);
                    MainActivity.thread.Start();
                    MainActivity.timerthread = new Thread(this.timer);
                    MainActivity.timerthread.Start();
                }
                else
                {
                    Toast.MakeText(this, GetString(Resource.String.err_permison), ToastLength.Long).Show();
                }
            }




            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private async void checkRecordPermission()
        {




            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {


                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.RecordAudio) != Permission.Granted)
                {
                    ActivityCompat.RequestPermissions(this, new string[] { Manifest.Permission.RecordAudio }, 123);
                }
                else if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.RecordAudio) == Permission.Granted)
                {
                    if (SharedPreference.GetFirstTime()) //if it is first time show help for user
                    {
                        SharedPreference.SetFirstTime(false);
                        Toturial toturial = new Toturial(this);
                        toturial.StartToturial();
                    }
                    try
                    {
                        MainActivity.recorder.Stop();
                        MainActivity.recorder.Release();
                        MainActivity.recorder = null;
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        MainActivity.thread.Abort();
                    }
                    catch (Exception ex)
                    {

                    }

                    try
                    {
                        MainActivity.timerthread.Abort();
                    }
                    catch (Exception ex)
                    {

                    }
                    MainActivity.thread = new Thread(this.voiceinAsync);
                    MainActivity.thread.Start();
                    MainActivity.timerthread = new Thread(this.timer);
                    MainActivity.timerthread.Start();



                }


            }
            else //if sdk vertion less than 23 , obo work
            {
                if (SharedPreference.GetFirstTime())
                {
                    SharedPreference.SetFirstTime(false);
                    Toturial toturial = new Toturial(this);
                    toturial.StartToturial();
                }
                try
                {
                    MainActivity.recorder.Stop();
                    MainActivity.recorder.Release();
                    MainActivity.recorder = null;
                }
                catch (Exception ex)
                {

                }
                try
                {
                    MainActivity.thread.Abort();
                }
                catch (Exception ex)
                {

                }
                try
                {
                    MainActivity.timerthread.Abort();
                }
                catch (Exception ex)
                {

                }
                MainActivity.thread = new Thread(this.voiceinAsync);
                MainActivity.thread.Start();
                MainActivity.timerthread = new Thread(this.timer);
                MainActivity.timerthread.Start();
            }
        }


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // error managment and report
            AppCenter.Start("APPCENTER_APP_SECRET_1", typeof(Crashes));


            //set app lang
            if (!string.IsNullOrEmpty(SharedPreference.get_lang()))
            {

                Java.Util.Locale.Default = new Locale(SharedPreference.get_lang());
                var localeConfiguration = new Configuration();
                localeConfiguration.Locale = Locale.Default;
                Resources
                    .UpdateConfiguration(localeConfiguration,
                        BaseContext.Resources.DisplayMetrics);

            }
            //add differen notes
            if (StaticNotes.NoteContainer.Count == 0)
            {
                StaticNotes.NoteContainer.Add(StaticNotes.NotesWest);
                StaticNotes.NoteContainer.Add(StaticNotes.NotesEnglish);
                StaticNotes.NoteContainer.Add(StaticNotes.NotesArabic);
            }



            SetContentView(Resource.Layout.activity_main);



            // set Google advert
            AppCenter.Start("APPCENTER_APP_SECRET_2", typeof(Crashes));
            MobileAds.Initialize(this, "ADMOB_APP_ID");
            AdView mAdView = FindViewById<AdView>(Resource.Id.adView);
            var adrequest = new AdRequest.Builder().AddTestDevice("TEST_DEVICE_ID").Build();

            MyAdListener AdListener = new MyAdListener(mAdView, adrequest);
            mAdView.AdListener = AdListener;
            mAdView.LoadAd(adrequest);

            //update about new version from firebase
            mFirebaseAnalytics = FirebaseAnalytics.GetInstance(this);
            FirebaseMessaging.Instance.SubscribeToTopic("update");
            //using algo to draw freq shape
            view = new DrawShape(this);

            // find UI widget
            txtFrequency = FindViewById<TextView>(Resource.Id.txtFrequency);
            txtState = FindViewById<TextView>(Resource.Id.txtState);
            txtDeferince = FindViewById<TextView>(Resource.Id.txtDefirence);
            imgarrow = FindViewById<ImageView>(Resource.Id.imgArrow);
            txtrec = FindViewById<TextView>(Resource.Id.txtRec);
            txtAutoMan = FindViewById<TextView>(Resource.Id.txt_auto_man);
            txtMod = FindViewById<TextView>(Resource.Id.txt_mode);
            txtTime = FindViewById<TextView>(Resource.Id.txttime);
            txtrec.Text = GetString(Resource.String.rec_txt);
            imgsound = FindViewById<ImageView>(Resource.Id.imgsound);
            ImageView imgsetting = FindViewById<ImageView>(Resource.Id.img_sett);
            imgsetting.SetImageResource(Resource.Drawable.settingicon);
            LinearLayout lyrDraw = FindViewById<LinearLayout>(Resource.Id.lyrDraw);
            view.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
    ViewGroup.LayoutParams.MatchParent);
            lyrDraw.AddView(view);

            init_adapter();
            txtAutoMan.Text = GetString(Resource.String.auto);

            checkRecordPermission();// start main functionalty
                                    // switch auto<-->manual mode

            txtAutoMan.Click += delegate
            {
                if (automode)
                {
                        txtAutoMan.SetBackgroundResource(Resource.Drawable.btm2);
                    automode = false;
                    txtAutoMan.SetTextColor(Color.ParseColor("#444444"));
                    txtAutoMan.Text = GetString(Resource.String.man);
                }

                else
                {
                        txtAutoMan.SetBackgroundResource(Resource.Drawable.btnbote);
                    automode = true;
                    txtAutoMan.SetTextColor(Color.ParseColor("#ffffff"));
                    txtAutoMan.Text = GetString(Resource.String.auto);

                }
            };

            // wave mode
            txtMod.Text = GetString(Resource.String.ani);

            txtMod.Click += delegate
            {
                if (mode == 1)
                {
                    txtMod.Text = GetString(Resource.String.num);
                    mode = 2;
                }
                else
                {
                    txtMod.Text = GetString(Resource.String.ani);
                    mode = 1;
                }
            };

            //sound mode   
            imgsound.Click += delegate { if (sound_enable == true) { sound_enable = false; imgsound.SetImageResource(Resource.Drawable.sound_off1); } else { sound_enable = true; imgsound.SetImageResource(Resource.Drawable.sound_off2); } };

            imgsound.CallOnClick();
            imgsetting.Click += delegate
            {
                StartActivityForResult(new Intent(this, typeof(ActivitySettings)), 55);
            };

            _player = new MediaPlayer();
            _player.Release();
            _player = MediaPlayer.Create(this, Resource.Raw.oudsound); //sin sound
            Request_update();// dowonload updated version

            AuditApp.Android.AndroidPlaystoreAudit.Instance.UsesUntilPrompt = 15;
            AuditApp.Android.AndroidPlaystoreAudit.Instance.TimeUntilPrompt = new System.TimeSpan(5, 0, 0, 0);
            AuditApp.Android.AndroidPlaystoreAudit.Instance.Run(this);

        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!string.IsNullOrEmpty(SharedPreference.get_lang()))
            {
              
                Java.Util.Locale.Default = new Locale(SharedPreference.get_lang());
                var localeConfiguration = new Configuration();
                localeConfiguration.Locale = Locale.Default;
                Resources
                    .UpdateConfiguration(localeConfiguration,
                        BaseContext.Resources.DisplayMetrics);

            }

        }
       
        //animate view
        public void TransformPage(View page, float position)
        {


            if (position < 0)
            {
                page.TranslationX = page.Width * 0.8f * System.Math.Abs(position);
                page.ScaleX = page.ScaleY = 1.3f - (0.4f * System.Math.Abs(position));
                page.Alpha = 1 - System.Math.Abs(position) * 0.2f;
            }
            else
            {
                page.TranslationX = page.Width * -0.8f * System.Math.Abs(position);
                page.ScaleX = page.ScaleY = 1.3f - (0.4f * System.Math.Abs(position));
                page.Alpha = 1 - System.Math.Abs(position) * 0.2f;
            }
        }
        public void Run()
        {

            animateion_end = false;
        }

    }


    public class ArrayNoteFinder
    {
        private  string noteName;
        private float percentDiff;
        private int frequencyIndex;
        private int noteindex;



        private int length;
        private int nextClosestIndex;
        public static double[] noteFrequencies = new double[] { 5587.65, 5274.04, 4978.03,4698.64,4434.92,4186.01,3951.07,3729.31,
                 3520, 3322.44, 3135.96, 2959.96, 2793.83, 2637.02, 2489.02, 2349.32, 2217.46, 2093,
                 1975.53, 1864.66, 1760, 1661.22, 1567.98, 1479.98, 1396.91, 1318.51,
                 1244.51, 1174.66, 1108.73, 1046.5, 987.767, 932.328, 880, 830.609,
                 783.991, 739.989, 698.456, 659.255, 622.254, 587.33, 554.365, 523.251,
                 493.883, 466.164, 440, 415.305, 391.995, 369.994,  349.228, 329.628,
                 311.127, 293.665, 277.183, 261.626, 246.942, 233.082, 220, 207.652,
            195.998, 184.997, 174.614, 164.814, 155.563, 146.832, 138.591, 130.813,
            123.471, 116.541, 110, 103.826, 97.9989, 92.4986, 87.3071, 82.4069, 77.7817,
            73.4162, 69.2957, 65.4064, 61.7354, 58.2705, 55, 51.9131, 48.9994, 46.2493,
            43.6535, 41.2034, 38.8909, 36.7081, 34.6478, 32.7032, 30.8677, 29.1352,
            27.5, 25.9565, 24.4997, 23.1247, 21.8268, 20.6017, 19.4454, 18.354, 17.3239,
            16.3516 };

          


        public static void SetSubNoteFrequencysArray()
        {

            //concert var
            double coef = SharedPreference.GetConcert() / 440.0;


            for (int i = 0; i < SubnoteFrequencies.Length; i++)
            {


                noteFrequencies[i] = SubnoteFrequencies[i] * coef;
            }


        }


        public static double[] SubnoteFrequencies = new double[] { 5587.65, 5274.04, 4978.03,4698.64,4434.92,4186.01,3951.07,3729.31,
                 3520, 3322.44, 3135.96, 2959.96, 2793.83, 2637.02, 2489.02, 2349.32, 2217.46, 2093,
                 1975.53, 1864.66, 1760, 1661.22, 1567.98, 1479.98, 1396.91, 1318.51,
                 1244.51, 1174.66, 1108.73, 1046.5, 987.767, 932.328, 880, 830.609,
                 783.991, 739.989, 698.456, 659.255, 622.254, 587.33, 554.365, 523.251,
                 493.883, 466.164, 440, 415.305, 391.995, 369.994,  349.228, 329.628,
                 311.127, 293.665, 277.183, 261.626, 246.942, 233.082, 220, 207.652,
            195.998, 184.997, 174.614, 164.814, 155.563, 146.832, 138.591, 130.813,
            123.471, 116.541, 110, 103.826, 97.9989, 92.4986, 87.3071, 82.4069, 77.7817,
            73.4162, 69.2957, 65.4064, 61.7354, 58.2705, 55, 51.9131, 48.9994, 46.2493,
            43.6535, 41.2034, 38.8909, 36.7081, 34.6478, 32.7032, 30.8677, 29.1352,
            27.5, 25.9565, 24.4997, 23.1247, 21.8268, 20.6017, 19.4454, 18.354, 17.3239,
            16.3516 };
        private string[] noteNames = StaticNotes.NotesArabic;
        public ArrayNoteFinder()
        {


        }

        //check nerar difrent note
        public void setFrequency(double frequency)
        {



            length = noteFrequencies.Length;
            frequencyIndex = 0;
            nextClosestIndex = 0;
            for (int i = 0, j = 1; i < length && j < length; i++, j++)
            {


                if (i == 0 && frequency > noteFrequencies[i])
                {
                    frequencyIndex = 0;
                    nextClosestIndex = 0;
                    break;
                }
                if (noteFrequencies[i] >= frequency && frequency > noteFrequencies[j])
                {


                    frequencyIndex = noteFrequencies[i] - frequency < frequency - noteFrequencies[j] ? i : j;
                    nextClosestIndex = frequencyIndex == i ? j : i;
                    break;
                }
                if (j == length - 1)
                {
                    frequencyIndex = length - 1;
                    nextClosestIndex = length - 1;
                }

            }
            //decide near note to play sounds
            noteName = noteNames[frequencyIndex % noteNames.Length];
            noteindex = frequencyIndex % noteNames.Length;
            percentDiff = (float)(frequency - noteFrequencies[frequencyIndex]);
        }

        public string getNoteName()
        {
            return noteName;
        }

        public int getNoteIndex()
        {

            return noteindex;
        }
        public int getFreqIndex()
        {
            return frequencyIndex;
        }

        public float getPercentageDifference()
        {
            return percentDiff;
        }




    }
    public class StaticNotes
    {
        public StaticNotes()
        {
        }

        public  static List<string[]> NoteContainer = new List<string[]>();
        public static string[] NotesWest = new string[] { "F", "E", "D♯", "D", "C♯", "C", "B", "A♯", "A", "G♯", "G", "F♯" };
        public static string[] NotesEnglish = new string[] { "Fa", "Mi", "Re♯", "Re", "Do♯", "Do", "Si", "La♯", "La", "Sol♯", "Sol", "Fa♯" };
        public static string[] NotesArabic = new string[] { "فا", "مي", "ري♯", "ري", "دو♯", "دو", "سي", "لا♯", "لا", "صول♯", "صول", "فا♯" };
    }


}
