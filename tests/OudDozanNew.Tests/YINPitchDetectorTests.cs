/*
 * Checks YINPitchDetector on synthetic buffers. A 110 Hz sine sampled at 8000 Hz in 360 samples
 * must be found within 1%. A silent buffer must give a value below 50, which the test counts as no
 * pitch.
 */
using System;
using Xunit;

namespace OudDozanNew.Tests
{
    public class YINPitchDetectorTests
    {
        /// <summary>
        /// A sine tone of amplitude 0.5, the shape PCMArrayConverter hands the detector.
        /// </summary>
        private static float[] sine(double frequency, int sampleRate, int length)
        {
            float[] buffer = new float[length];
            for (int i = 0; i < length; i++)
            {
                buffer[i] = (float)(0.5 * Math.Sin(2 * Math.PI * frequency * i / sampleRate));
            }
            return buffer;
        }

        [Theory]
        [InlineData(110.0, 8000, 360)]
        public void detect_SineTone_ReturnsItsFrequencyWithinOnePercent(double frequency, int sampleRate, int bufferSize)
        {
            var detector = new YINPitchDetector(sampleRate, bufferSize);

            // 360 samples at 8000 Hz last 45 ms, about 4.95 periods of 110 Hz at some 72.7 samples
            // each.
            double detected = detector.detect(sine(frequency, sampleRate, bufferSize));

            Assert.InRange(detected, frequency * 0.99, frequency * 1.01);
        }

        [Fact]
        public void detect_Silence_ReturnsNoPitch()
        {
            var detector = new YINPitchDetector(8000, 360);

            // A new float array is all zeros, so this buffer is pure silence.
            double detected = detector.detect(new float[360]);

            Assert.True(detected < 50, "expected no pitch but got " + detected);
        }
    }
}
