/*
 * Converts a pitch deviation into a needle angle. 114.7 is the centre, and the scale reaches 0 or
 * 229.4 at half the distance to the neighbouring note. calculateAngle reads
 * ArrayNoteFinder.noteFrequencies and calculateAngleManual reads ManualNoteFinder.HarmoniesList;
 * both treat their list as descending.
 */
using Android.App;
using Android.Widget;

namespace OudDozanNew
{
    public class AngleDetect
    {
        private float angle, range;
  
        public float calculateAngle(int index, float deferince)
        {
            // At the first or last index there is no neighbour on one side, so angle is not
            // recomputed and the value from the previous call is returned.
            if (index > 0 && index < (ArrayNoteFinder.noteFrequencies.Length - 1))
            {
                if (deferince <= 0)
                {
                    range = (float)ArrayNoteFinder.noteFrequencies[index] - (float)ArrayNoteFinder.noteFrequencies[index + 1];
                    range /= 2;
                    // Both branches reduce to 114.7 × (1 + deferince / range). Example: neighbours
                    // 20 Hz apart give a range of 10, and a deferince of −5 yields 114.7 × 0.5 =
                    // 57.35.
                    angle = 114.7f - (deferince / range * -114.7f);
                  
                }
                else
                {
                    range = (float)ArrayNoteFinder.noteFrequencies[index - 1] - (float)ArrayNoteFinder.noteFrequencies[index];
                    range /= 2;
                    angle = (deferince / range *  114.7f) + 114.7f;
                  
                }
            }
            return angle;
        }

        public float calculateAngleManual(int index, float deferince)
        {
            if (index > 0 && index < (ManualNoteFinder.HarmoniesList.Count - 1))
            {
                if (deferince <= 0)
                {
                    range = (float)ManualNoteFinder.HarmoniesList[index] - (float)ManualNoteFinder.HarmoniesList[index + 1];
                    range /= 2;
                    angle =  114.7f - (deferince / range * -114.7f);

                }
                else
                {
                    range = (float)ManualNoteFinder.HarmoniesList[index - 1] - (float)ManualNoteFinder.HarmoniesList[index];
                    range /= 2;
                    angle = (deferince / range * 114.7f) + 114.7f;

                }
            }
            return angle;
        }


    }
}
