namespace OudDozanNew
{
    /// <summary>
    /// Pitch estimation with the YIN algorithm (de Cheveigné and Kawahara, 2002).
    /// </summary>
    public class YINPitchDetector
    {
        private const double THRESHOLD = 0.15;

        private int sampleRate;
        private float[] yinBuffer;

        /// <summary>
        /// Lags run from 0 to bufferSize / 2 - 1; the working array is allocated once here.
        /// </summary>
        public YINPitchDetector(int sampleRate, int bufferSize)
        {
            this.sampleRate = sampleRate;
            yinBuffer = new float[bufferSize / 2];
        }

        /// <summary>
        /// Returns the estimated frequency of the buffer in Hz, or -1 when no lag passes the
        /// threshold (silence or noise).
        /// </summary>
        public double detect(float[] buffer)
        {
            int length = yinBuffer.Length;

            // Difference function d(tau), kept for the interpolation.
            for (int tau = 0; tau < length; tau++)
            {
                double sum = 0;
                for (int j = 0; j < length; j++)
                {
                    double delta = buffer[j] - buffer[j + tau];
                    sum += delta * delta;
                }
                yinBuffer[tau] = (float)sum;
            }

            // Cumulative mean normalised difference d'(tau), checked against the absolute
            // threshold: first dip below it, then walk down to its local minimum.
            int tauEstimate = -1;
            double runningSum = 0;
            double previous = 1;
            bool belowThreshold = false;
            for (int tau = 1; tau < length; tau++)
            {
                runningSum += yinBuffer[tau];
                double normalised = runningSum == 0 ? 1 : yinBuffer[tau] * tau / runningSum;
                if (belowThreshold && normalised >= previous)
                {
                    tauEstimate = tau - 1;
                    break;
                }
                if (tau > 1 && normalised < THRESHOLD)
                {
                    belowThreshold = true;
                    tauEstimate = tau;
                }
                previous = normalised;
            }

            if (tauEstimate == -1)
            {
                return -1;
            }

            return sampleRate / parabolicInterpolation(tauEstimate);
        }

        /// <summary>
        /// Fits a parabola through d at the chosen lag and its neighbours and returns its vertex;
        /// d is used rather than d' because the normalisation skews the dip.
        /// </summary>
        private double parabolicInterpolation(int tau)
        {
            if (tau < 1 || tau + 1 >= yinBuffer.Length)
            {
                return tau;
            }

            double s0 = yinBuffer[tau - 1];
            double s1 = yinBuffer[tau];
            double s2 = yinBuffer[tau + 1];
            double denominator = s0 - 2 * s1 + s2;
            if (denominator <= 0)
            {
                return tau;
            }

            return tau + (s0 - s2) / (2 * denominator);
        }
    }
}
