/*
 * Scales 16-bit PCM samples to floats by dividing by 32768, so −32768 becomes −1 and 32767 about
 * 0.99997, with results clamped to [−1, 1].
 */
using System;
using System.Linq;

namespace OudDozanNew
{
    public class PCMArrayConverter
    {

        private static float SHORT_DIVISOR = 32768;
        /// <summary>
        /// One buffer, sized in the constructor, is overwritten and returned on every convert call.
        /// Extra input samples are skipped, and with shorter input the tail keeps earlier values.
        /// </summary>
        private float[] convertedArray;

        public PCMArrayConverter(int lenght)
        {
            convertedArray = new float[lenght];
        }

        public float[] convert(short[] array)
        {

            int arrayLen = array.Length;
            int convertLen = convertedArray.Length;

            for (int i = 0; i < arrayLen && i < convertLen; ++i)
            {
                convertedArray[i] = array[i] / SHORT_DIVISOR;
                if (convertedArray[i] < -1)
                {
                    convertedArray[i] = -1;
                }
                else
                {
                    convertedArray[i] = Math.Min(convertedArray[i], 1);
                }
            }

            return convertedArray;
        }

    }
}
