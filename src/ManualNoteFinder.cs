/*
 * Finds, among the noteFrequencies entries belonging to one note index, the one nearest a measured
 * frequency, and keeps its index and offset for the getters. HarmoniesList is static, so
 * calculateAngleManual works on whatever list the latest setFrequency call left.
 */
using System;
using System.Collections.Generic;

namespace OudDozanNew
{
    class ManualNoteFinder
    {
        public static List<Double> HarmoniesList = new List<Double>();
     
        
        string noteName;
        float percentDiff;
        int frequencyIndex , noteindex ,length, nextClosestIndex;


        public void setFrequency(double frequency, int noteIndix)
        {
            // the pagerpostion 0 => A , 1 => B ,2 => C , 3 => D

            HarmoniesList.Clear();
            for (int i = 0; i < ArrayNoteFinder.noteFrequencies.Length; i++)
            {
                // Keeps indices congruent to noteIndix modulo the NotesArabic length; with a
                // length of 12 and noteIndix 2, these are 2, 14, 26 and so on.
                if (i % StaticNotes.NotesArabic.Length == noteIndix)
                {
                    HarmoniesList.Add(ArrayNoteFinder.noteFrequencies[i]);
                }
            }

            length = HarmoniesList.Count;

            //now after we found the specific nots , second step will be followed
            frequencyIndex = 0;
            nextClosestIndex = 0;

            // Treats the list as descending. A frequency above the first entry gives index 0, one
            // below the last gives the last index, and otherwise the nearer entry of the
            // bracketing pair wins. Example: [500, 440, 400] with 450 compares 50 Hz to 10 Hz, so
            // index 1 is chosen.
            for (int i = 0, j = 1; i < length && j < length; i++, j++)
            {
                if (i == 0 && frequency > HarmoniesList[i])
                {
                    frequencyIndex = 0;
                    nextClosestIndex = 0;
                    break;
                }

                if (HarmoniesList[i] >= frequency && frequency > HarmoniesList[j])
                {
                    frequencyIndex = (((HarmoniesList[i] - frequency) < (frequency - HarmoniesList[j])) ? i : j);
                    nextClosestIndex = (frequencyIndex == i) ? j : i;
                    break;
                }
                else if (j == (length - 1))
                {
                    frequencyIndex = (length - 1);
                    nextClosestIndex = (length - 1);
                }

            }


            // This is a signed offset in Hz, not a percentage: 450 against 440 gives +10. An empty
            // list makes this read throw.
            percentDiff = (float)(frequency - HarmoniesList[frequencyIndex]);
          

        }

        public float getPercentageDifference()
        {
            return percentDiff;
        }

        public int getFreqIndex()
        {
            return frequencyIndex;
        }


    }
}
