/*
 * A view that redraws the latest microphone buffer passed to update. Mode 1 draws the samples as a
 * line, and any other mode draws the found note, its two neighbours from the auto or manual
 * frequency list, and the measured frequency. update is the only way to change the state; it calls
 * Invalidate, so OnDraw later paints from the stored fields.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace OudDozanNew
{
    /// <summary>
    /// Draws the last microphone buffer: mode 1 as a wave across the given width, mode 2 as the
    /// note frequencies next to the found note, with the found one highlighted, and the measured
    /// frequency.
    /// </summary>
    public class DrawShape : View
    {
        private float[] buffer = new float[0];
        private float frequency;
        private int width;
        private int freqIndex;
        private bool auto;
        /// <summary>
        /// Mode 1 with an empty buffer draws nothing until the first update.
        /// </summary>
        private int mode = 1;
        private Paint paint = new Paint { Color = Color.ParseColor("#ffffff"), StrokeWidth = 2, TextSize = 40 };
        private Paint highlight = new Paint { Color = Color.ParseColor("#b3ed2d"), TextSize = 60 };

        public DrawShape(Context context) : base(context)
        {
        }

        public void update(float[] buffer, float frequency, int width, int freqIndex, bool auto, int mode)
        {
            // The copy keeps the drawn samples fixed if the caller reuses its array before the
            // redraw.
            this.buffer = (float[])buffer.Clone();
            this.frequency = frequency;
            this.width = width;
            this.freqIndex = freqIndex;
            this.auto = auto;
            this.mode = mode;
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Falls back to 100 when the canvas has no height.
            float middle = canvas.Height > 0 ? canvas.Height / 2f : 100;
            if (mode == 1)
            {
                //wave line across the width
                for (int i = 1; i < buffer.Length; i++)
                {
                    // With 4 samples and width 400, the x values step by 100; with middle 100, a
                    // sample of 0.5 lands at y 50. Samples in [-1, 1] span the full height.
                    canvas.DrawLine((i - 1) * (float)width / buffer.Length, middle - buffer[i - 1] * middle,
                                    i * (float)width / buffer.Length, middle - buffer[i] * middle, paint);
                }
            }
            else
            {
                //highlight pressed note in case of manual
                int count = auto ? ArrayNoteFinder.noteFrequencies.Length : ManualNoteFinder.HarmoniesList.Count;
                // Indices outside the list are skipped, so at index 0 only the found note and the
                // next one are drawn.
                for (int i = freqIndex - 1; i <= freqIndex + 1; i++)
                {
                    if (i < 0 || i >= count)
                        continue;
                    double note = auto ? ArrayNoteFinder.noteFrequencies[i] : ManualNoteFinder.HarmoniesList[i];
                    // With width 900, index freqIndex-1 sits at x 750, freqIndex at 450 and
                    // freqIndex+1 at 150, so higher entries go left.
                    canvas.DrawText(note.ToString("0.0"), width / 2f + (freqIndex - i) * width / 3f, middle / 2, i == freqIndex ? highlight : paint);
                }
                canvas.DrawText(frequency.ToString("0.0"), width / 2f, middle * 1.5f, paint);
            }
        }
    }
}
