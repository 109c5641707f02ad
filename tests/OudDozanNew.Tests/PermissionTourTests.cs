/*
 * Covers starting without RecordAudio granted. Denying shows a toast, leaves the static recorder
 * null and hides the recording label. Allowing starts tuning and then an eight-step tour, where
 * each tap on the focused view moves to the next step; the first-time preference is cleared at the
 * end. A second start on the same device then shows neither the tour nor a permission request.
 */
using Android;
using Android.Views;
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The microphone permission asked at start, and the first-run tour.</summary>
    public class PermissionTourTests
    {
        [Fact]
        public void Deny_ShowsTheToastAndRecordsNothing()
        {
            var device = Phone.Boot(Phone.Wav(440));
            device.StartMain();
            // The buttons can only be pressed once the app has asked for the permission.
            Assert.True(device.WaitUntil(() => device.Request != null));

            device.Press("deny");

            Assert.True(device.WaitUntil(() => device.Toasts.Contains("Microphone permission is needed")));
            Assert.Null(MainActivity.recorder);
            Assert.Equal(ViewStates.Invisible, device.Run(() => device.Top.FindViewById<View>(device.Id("Id", "txtRec")).Visibility));
        }

        [Fact]
        public void Allow_StartsTuningAndTheTourOnce()
        {
            var device = Phone.Boot(Phone.Wav(440));
            var main = device.StartMain();
            Assert.True(device.WaitUntil(() => device.Request != null));

            device.Press("allow");

            Assert.True(device.WaitUntil(() => main.txtFrequency.Text == "440.0"));
            string[] steps = { "txtFrequency", "txtDefirence", "txtState", "imgArrow", "pager", "txt_auto_man", "txt_mode", "imgsound" };
            for (int i = 0; i < steps.Length; i++)
            {
                Assert.Contains($"tutorial step {i + 1}/8: \"", device.Look());
                // Each step must focus the view named in steps, in this order, and tapping that
                // view advances the tour.
                Assert.Equal(steps[i], device.Name("Id", device.Run(() => device.Showcase.Step.Focus.Id)));
                device.Tap(steps[i]);
            }
            Assert.Null(device.Showcase);
            Assert.False(SharedPreference.GetFirstTime());

            // The relaunch keeps the device, so the granted permission and the cleared flag carry
            // over.
            main = device.StartMain();
            Assert.True(device.WaitUntil(() => main.txtFrequency.Text == "440.0"));
            Assert.Null(device.Showcase);
            Assert.Null(device.Request);
        }
    }
}
