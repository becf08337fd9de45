/*
 * Checks how NoteInfo maps a Note to its spoken name, staff string and fingering string, including
 * sharps, flats, enharmonic pairs and the word for each octave band.
 */
using Xunit;

namespace Ocarina_Sheet_Music_Practice.Tests
{
    public class NoteInfoTests
    {
        /// <summary>
        /// Each row covers a natural, a sharp and a flat note in turn; the note arrives as object
        /// and is cast back to NoteInfo.Note inside the test.
        /// </summary>
        [Theory]
        [InlineData(NoteInfo.Note.A4, "Middle A", "6o", "H")]
        [InlineData(NoteInfo.Note.C4s, "Middle C sharp", "Œr", "d")]
        [InlineData(NoteInfo.Note.E5b, "High E flat", "‹\\", "l")]
        public void NaturalSharpAndFlatNotesGetTheirNameStaffAndFingering(object note, string name, string notation, string fingering)
        {
            NoteInfo noteInfo = new NoteInfo((NoteInfo.Note)note);
            Assert.Equal(name, noteInfo.NoteName);
            Assert.Equal(notation, noteInfo.NotationString);
            Assert.Equal(fingering, noteInfo.FingeringString);
        }

        [Fact]
        public void EnharmonicSpellingsShareOneFingeringButNotTheirName()
        {
            // D5s and E5b share one fingering but keep different names, while D5s must not reuse
            // the fingering of the natural D5.
            Assert.Equal(new NoteInfo(NoteInfo.Note.D5s).FingeringString, new NoteInfo(NoteInfo.Note.E5b).FingeringString);
            Assert.NotEqual(new NoteInfo(NoteInfo.Note.D5s).NoteName, new NoteInfo(NoteInfo.Note.E5b).NoteName);
            Assert.NotEqual(new NoteInfo(NoteInfo.Note.D5s).FingeringString, new NoteInfo(NoteInfo.Note.D5).FingeringString);
        }

        [Fact]
        public void BandsChangeBetweenBAndC()
        {
            // The band word changes between B and C, not at A: B3 is "Low" and C4 is "Middle", and
            // the same holds for the next two octaves.
            Assert.Equal("Low B", new NoteInfo(NoteInfo.Note.B3).NoteName);
            Assert.Equal("Middle C", new NoteInfo(NoteInfo.Note.C4).NoteName);
            Assert.Equal("Middle B", new NoteInfo(NoteInfo.Note.B4).NoteName);
            Assert.Equal("High C", new NoteInfo(NoteInfo.Note.C5).NoteName);
            Assert.Equal("High B", new NoteInfo(NoteInfo.Note.B5).NoteName);
            Assert.Equal("Higher C", new NoteInfo(NoteInfo.Note.C6).NoteName);
        }
    }
}
