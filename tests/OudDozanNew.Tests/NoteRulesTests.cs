/*
 * Checks the tuning maths directly, without the screen: ArrayNoteFinder's nearest-note lookup,
 * ManualNoteFinder's octave list for one note, AngleDetect's needle angle and PCMArrayConverter's
 * scaling. xUnit builds a new instance for each test. The constructor therefore reboots the device
 * and rebuilds the static note table before every test, so the table stays at concert pitch 440.
 */
using Xunit;

namespace OudDozanNew.Tests
{
    /// <summary>The rules tuning rests on: finding the note, the needle's angle, the samples' scale.</summary>
    public class NoteRulesTests
    {
        public NoteRulesTests()
        {
            // The note table at concert pitch 440, as tuning starts on a fresh install.
            Phone.Boot();
            ArrayNoteFinder.SetSubNoteFrequencysArray();
        }

        [Fact]
        public void ArrayNoteFinder_PicksTheNearestNoteAndStopsAtTheTablesEnds()
        {
            var finder = new ArrayNoteFinder();
            int last = ArrayNoteFinder.noteFrequencies.Length - 1;

            finder.setFrequency(452);
            // The table runs from high to low, and index 44 is 440 Hz. That gives 452 the note
            // index 8 and a difference of 452 − 440 = 12.
            Assert.Equal((44, 8, 12f), (finder.getFreqIndex(), finder.getNoteIndex(), finder.getPercentageDifference()));
            finder.setFrequency(455);
            // 455 lies 11.164 Hz below 466.164 but 15 Hz above 440, so the nearer entry, index 43,
            // wins.
            Assert.Equal(43, finder.getFreqIndex());

            // Above the top entry the index stays at 0, and the difference is taken from 5587.65,
            // that entry's frequency.
            finder.setFrequency(6000);
            Assert.Equal(0, finder.getFreqIndex());
            Assert.Equal(6000 - 5587.65, finder.getPercentageDifference(), 2);

            // Below the bottom entry the index stays at the last one, and the note index is that
            // index modulo 12.
            finder.setFrequency(10);
            Assert.Equal(last, finder.getFreqIndex());
            Assert.Equal(last % 12, finder.getNoteIndex());
        }

        [Fact]
        public void ManualNoteFinder_MeasuresAgainstTheOctavesOfOneNote()
        {
            var finder = new ManualNoteFinder();

            // For note 8 the list holds octaves halving from 3520 Hz, cut to its own count. 215 is
            // nearest 220 at index 4, 5 Hz below it.
            finder.setFrequency(215, 8);
            Assert.Equal(new[] { 3520, 1760, 880, 440, 220, 110, 55, 27.5, 13.75 }[..ManualNoteFinder.HarmoniesList.Count], ManualNoteFinder.HarmoniesList);
            Assert.Equal((4, -5f), (finder.getFreqIndex(), finder.getPercentageDifference()));

            // Frequencies past either end of the list stay at its first or last index.
            finder.setFrequency(5000, 8);
            Assert.Equal(0, finder.getFreqIndex());
            finder.setFrequency(20, 8);
            Assert.Equal(ManualNoteFinder.HarmoniesList.Count - 1, finder.getFreqIndex());
        }

        [Fact]
        public void AngleDetect_TurnsFromTheCentreByHalfTheDistanceToTheNextNote()
        {
            var angle = new AngleDetect();
            // Half the gaps from 440 to its neighbours, 415.305 and 466.164, mark the needle's two
            // extremes. Those extremes map to 0 and 229.4 degrees, and a zero difference maps to
            // 114.7.
            float below = (float)(440 - 415.305) / 2, above = (float)(466.164 - 440) / 2;

            Assert.Equal(114.7f, angle.calculateAngle(44, 0), 3);
            Assert.Equal(0f, angle.calculateAngle(44, -below), 3);
            Assert.Equal(229.4f, angle.calculateAngle(44, above), 3);

            // At either end of the table the needle keeps its last angle.
            Assert.Equal(229.4f, angle.calculateAngle(0, -50), 3);
            Assert.Equal(229.4f, angle.calculateAngle(ArrayNoteFinder.noteFrequencies.Length - 1, 1), 3);

            // calculateAngleManual reads the static HarmoniesList, which setFrequency fills, so
            // that call must come first.
            new ManualNoteFinder().setFrequency(440, 8);
            Assert.Equal(0f, angle.calculateAngleManual(3, -110), 3);
        }

        [Fact]
        public void PCMArrayConverter_ScalesIntoMinusOneToOneAndKeepsItsBuffer()
        {
            var converter = new PCMArrayConverter(4);

            // Each sample is divided by 32768: −32768 gives −1, 16384 gives 0.5, and 32767 stays
            // just under 1.
            Assert.Equal(new[] { -1f, 0.5f, 32767 / 32768f, 0f }, converter.convert(new short[] { -32768, 16384, 32767, 0 }));

            // A shorter input leaves the later entries as they were; a longer one is cut.
            Assert.Equal(new[] { 0.25f, 0.5f, 32767 / 32768f, 0f }, converter.convert(new short[] { 8192 }));
            // The output length is always the size given to the constructor.
            Assert.Equal(4, converter.convert(new short[6]).Length);
        }
    }
}
