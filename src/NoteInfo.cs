/*
 * Turns one value of the Note enum into the three strings a practice session displays: a readable
 * name, a string of characters for the music notation font, and a character for the fingering
 * font. Most lookups switch on the stored note, first reducing it to a Pitch (the written letter
 * and octave, with the accidental removed) and an Accidental. The octave word, the letter and the
 * notation characters are then derived from those two values. The constructor runs every lookup
 * once and stores the results in the three properties, so callers only read finished strings. Most
 * lookups end in a default branch that shows a message box and returns a fallback; it is reached
 * only for a value that is not among the declared enum members.
 */
using System.Windows.Forms;

namespace Ocarina_Sheet_Music_Practice
{
    /// <summary>
    /// Holds one note; the session form keeps a list of these and reads only the three string
    /// properties when it asks and answers.
    /// </summary>
    class NoteInfo
    {
        /// <summary>
        /// The kind of sign written before a note; it is public because GetAccidental returns it to
        /// callers.
        /// </summary>
        public enum Accidental
        {
            None,
            Flat,
            Sharp,
            Natural
        }
        /// <summary>
        /// Notes from A3 up to C6 in ascending order, with every black key listed under both
        /// spellings, such as C4s and then D4b; the suffix s marks sharp and b marks flat, as
        /// GetAccidental shows. Members take implicit integer values in declaration order, so
        /// inserting one shifts every later value.
        /// </summary>
        public enum Note 
        {
            A3,
            A3s,
            B3b,
            B3,
            C4,
            C4s,
            D4b,
            D4,
            D4s,
            E4b,
            E4,
            F4,
            F4s,
            G4b,
            G4,
            G4s,
            A4b,
            A4,
            A4s,
            B4b,
            B4,
            C5,
            C5s,
            D5b,
            D5,
            D5s,
            E5b,
            E5,
            F5,
            F5s,
            G5b,
            G5,
            G5s,
            A5b,
            A5,
            A5s,
            B5b,
            B5,
            C6
        }

        /// <summary>
        /// Octave words used for display; the boundaries fall at each C, so B3 is Low while C4
        /// starts Middle (see GetOctave).
        /// </summary>
        enum Octave
        {
            Low,
            Middle,
            High,
            Higher
        }

        /// <summary>
        /// Staff positions from A3 to C6, one per natural letter; a sharp or flat note shares the
        /// Pitch of its written letter, so D4s and D4b both become D4 even though they sound
        /// different.
        /// </summary>
        enum Pitch
        {
            A3,
            B3,
            C4,
            D4,
            E4,
            F4,
            G4,
            A4,
            B4,
            C5,
            D5,
            E5,
            F5,
            G5,
            A5,
            B5,
            C6
        }

        /// <summary>
        /// Letter names without an octave; declaration order plays no role, since GetPitchName and
        /// GetNoteName use it only through switches.
        /// </summary>
        enum PitchName
        {
            C,
            D,
            E,
            F,
            G,
            A,
            B
        }

        /// <summary>
        /// Assigned only in the constructor; every lookup below reads it, either directly or
        /// through GetPitch and GetAccidental.
        /// </summary>
        private Note m_note;

        /// <summary>
        /// m_note must be assigned first because every Get call reads it. Example: Note.D4b gives
        /// NoteName "Middle D flat", NotationString equal to the flat table's D4 entry followed by
        /// "t", and FingeringString "d".
        /// </summary>
        public NoteInfo(Note note)
        {
            m_note = note;  
            NoteName = GetNoteName();
            NotationString = GetAccidentalNotationString() + GetPitchNotationString();
            FingeringString = GetFingeringString();
        }

        /// <summary>
        /// All three are filled once by the constructor; nothing here recomputes them if one is
        /// assigned later.
        /// </summary>
        public string NoteName { get; set; }
        public string NotationString { get; set; }
        public string FingeringString { get; set; }

        /// <summary>
        /// Uses only the note's Pitch, so every spelling on one staff position, such as G4, G4b and
        /// G4s, gets the same character.
        /// </summary>
        string GetPitchNotationString()
        {
            return GetPitchNotationString(GetPitch());
        }

        /// <summary>
        /// Maps each staff position to one character for the notation font. The accidental prefix
        /// is added separately by the constructor. A value without a case shows a message box and
        /// returns "4".
        /// </summary>
        string GetPitchNotationString(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                    return "w";
                case Pitch.B3:
                    return "e";
                case Pitch.C4:
                    return "r";
                case Pitch.D4:
                    return "t";
                case Pitch.E4:
                    return "y";
                case Pitch.F4:
                    return "u";
                case Pitch.G4:
                    return "i";
                case Pitch.A4:
                    return "o";
                case Pitch.B4:
                    return "p";
                case Pitch.C5:
                    return "[";
                case Pitch.D5:
                    return "]";
                case Pitch.E5:
                    return "\\";
                case Pitch.F5:
                    return "a";
                case Pitch.G5:
                    return "s";
                case Pitch.A5:
                    return "d";
                case Pitch.B5:
                    return "f";
                case Pitch.C6:
                    return "g";
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have a pitch notation string.");
                    return "4";
            }
        }

        /// <summary>
        /// Drops the accidental and keeps the written letter: C4s maps to C4 and D4b maps to D4,
        /// even though both name the same sound. Any other value shows a message box and falls back
        /// to C4.
        /// </summary>
        Pitch GetPitch()
        {
            switch (m_note)
            {
                case Note.A3:
                case Note.A3s:
                    return Pitch.A3;
                case Note.B3:
                case Note.B3b:
                    return Pitch.B3;
                case Note.C4:
                case Note.C4s:
                    return Pitch.C4;
                case Note.D4:
                case Note.D4b:
                case Note.D4s:
                    return Pitch.D4;
                case Note.E4:
                case Note.E4b:
                    return Pitch.E4;
                case Note.F4:
                case Note.F4s:
                    return Pitch.F4;
                case Note.G4:
                case Note.G4b:
                case Note.G4s:
                    return Pitch.G4;
                case Note.A4:
                case Note.A4b:
                case Note.A4s:
                    return Pitch.A4;
                case Note.B4:
                case Note.B4b:
                    return Pitch.B4;
                case Note.C5:
                case Note.C5s:
                    return Pitch.C5;
                case Note.D5:
                case Note.D5b:
                case Note.D5s:
                    return Pitch.D5;
                case Note.E5:
                case Note.E5b:
                    return Pitch.E5;
                case Note.F5:
                case Note.F5s:
                    return Pitch.F5;
                case Note.G5:
                case Note.G5b:
                case Note.G5s:
                    return Pitch.G5;
                case Note.A5:
                case Note.A5b:
                case Note.A5s:
                    return Pitch.A5;
                case Note.B5:
                case Note.B5b:
                    return Pitch.B5;
                case Note.C6:
                    return Pitch.C6;
                default:
                    MessageBox.Show("Note " + m_note.ToString() + " doesn't have a pitch.");
                    return Pitch.C4;
            }
        }

        /// <summary>
        /// Classifies each Note member by its suffix: plain letters get None, s members get Sharp
        /// and b members get Flat. The result is used for the display name and also decides which
        /// accidental table supplies the notation prefix.
        /// </summary>
        public Accidental GetAccidental()
        {
            switch (m_note)
            {
                case Note.A3:
                case Note.B3:
                case Note.C4:
                case Note.D4:
                case Note.E4:
                case Note.F4:
                case Note.G4:
                case Note.A4:
                case Note.B4:
                case Note.C5:
                case Note.D5:
                case Note.E5:
                case Note.F5:
                case Note.G5:
                case Note.A5:
                case Note.B5:
                case Note.C6:
                    return Accidental.None;
                case Note.A3s:
                case Note.C4s:
                case Note.D4s:
                case Note.F4s:
                case Note.G4s:
                case Note.A4s:
                case Note.C5s:
                case Note.D5s:
                case Note.F5s:
                case Note.G5s:
                case Note.A5s:
                    return Accidental.Sharp;
                case Note.B3b:
                case Note.D4b:
                case Note.E4b:
                case Note.G4b:
                case Note.A4b:
                case Note.B4b:
                case Note.D5b:
                case Note.E5b:
                case Note.G5b:
                case Note.A5b:
                case Note.B5b:
                    return Accidental.Flat;
                default:
                    MessageBox.Show("Note " + m_note.ToString() + " doesn't have an accidental type.");
                    return Accidental.None;
            }
        }

        /// <summary>
        /// Derives the Octave from the stored note's Pitch.
        /// </summary>
        Octave GetOctave()
        {
            return GetOctave(GetPitch());
        }

        /// <summary>
        /// Removes the octave from a Pitch. The default C, shown after a message box, is reached
        /// only for an undefined value.
        /// </summary>
        PitchName GetPitchName(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                case Pitch.A4:
                case Pitch.A5:
                    return PitchName.A;
                case Pitch.B3:
                case Pitch.B4:
                case Pitch.B5:
                    return PitchName.B;
                case Pitch.C4:
                case Pitch.C5:
                case Pitch.C6:
                    return PitchName.C;
                case Pitch.D4:
                case Pitch.D5:
                    return PitchName.D;
                case Pitch.E4:
                case Pitch.E5:
                    return PitchName.E;
                case Pitch.F4:
                case Pitch.F5:
                    return PitchName.F;
                case Pitch.G4:
                case Pitch.G5:
                    return PitchName.G;
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have an pitch name.");
                    return PitchName.C;
            }
        }

        /// <summary>
        /// Splits at each C: A3 and B3 are Low, C4 to B4 are Middle, C5 to B5 are High, and C6
        /// alone is Higher. Example: Note.B3b gives Pitch B3 and therefore Low, while Note.C4s
        /// gives C4 and therefore Middle.
        /// </summary>
        Octave GetOctave(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                case Pitch.B3:
                    return Octave.Low; 
                case Pitch.C4:
                case Pitch.D4:
                case Pitch.E4:
                case Pitch.F4:
                case Pitch.G4:
                case Pitch.A4:
                case Pitch.B4:
                    return Octave.Middle; 
                case Pitch.C5:
                case Pitch.D5:
                case Pitch.E5:
                case Pitch.F5:
                case Pitch.G5:
                case Pitch.A5:
                case Pitch.B5:
                    return Octave.High; 
                case Pitch.C6:
                    return Octave.Higher;
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have an octave.");
                    return Octave.Middle;

            }
        }

        /// <summary>
        /// Builds the name from the octave word, then the letter, then an optional suffix. Example:
        /// Note.A3s gives Pitch A3, Octave Low, letter A and Sharp, which produces "Low A sharp";
        /// Note.C6 gives "Higher C". Default branches append nothing, so an unmatched value simply
        /// leaves out that part.
        /// </summary>
        string GetNoteName()
        {
            Pitch pitch = GetPitch();
            Octave octave = GetOctave(pitch);
            Accidental accidental = GetAccidental();
            PitchName pitchName = GetPitchName(pitch);
            // Grows by concatenation; each octave word ends in a space so the letter follows it
            // directly.
            string noteName = "";
            switch (octave)
            {
                case Octave.Low:
                    noteName += "Low ";
                    break;
                case Octave.Middle:
                    noteName += "Middle ";
                    break;
                case Octave.High:
                    noteName += "High ";
                    break;
                case Octave.Higher:
                    noteName += "Higher ";
                    break;
                default:
                    break;
            }
            switch (pitchName)
            {
                case PitchName.A:
                    noteName += "A";
                    break;
                case PitchName.B:
                    noteName += "B";
                    break;
                case PitchName.C:
                    noteName += "C";
                    break;
                case PitchName.D:
                    noteName += "D";
                    break;
                case PitchName.E:
                    noteName += "E";
                    break;
                case PitchName.F:
                    noteName += "F";
                    break;
                case PitchName.G:
                    noteName += "G";
                    break;
                default:
                    break;
            }
            // Accidental.None and Accidental.Natural fall to the default and add no suffix.
            switch (accidental)
            {
                case Accidental.Sharp:
                    noteName += " sharp";
                    break;
                case Accidental.Flat:
                    noteName += " flat";
                    break;
                default:
                    break;
            }

            return noteName;
        }

        /// <summary>
        /// Chooses the prefix that goes before the pitch character. It is "6" when there is no
        /// accidental; otherwise it is this Pitch's entry from the sharp, flat or natural table.
        /// The constructor appends GetPitchNotationString after it, so a plain E4 becomes "6y".
        /// </summary>
        string GetAccidentalNotationString()
        {
            Accidental accidental = GetAccidental();
            Pitch pitch = GetPitch();
            switch (accidental)
            {
                case Accidental.None:
                    return "6";
                case Accidental.Sharp:
                    return GetSharpNotationString(pitch);
                case Accidental.Flat:
                    return GetFlatNotationString(pitch);
                case Accidental.Natural:
                    return GetNaturalNotationString(pitch);
                default:
                    MessageBox.Show("Accidental " + accidental.ToString() + " doesn't have any accidental notation strings.");
                    return "";
            }
        }

        /// <summary>
        /// Sharp-sign characters for the notation font, one per staff position. Each pairs with the
        /// same Pitch's character from GetPitchNotationString. An unmatched value shows a message
        /// box and returns "6", the same prefix used when there is no accidental.
        /// </summary>
        string GetSharpNotationString(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                    return "—";
                case Pitch.B3:
                    return "±";
                case Pitch.C4:
                    return "Œ";
                case Pitch.D4:
                    return "„";
                case Pitch.E4:
                    return "‰";
                case Pitch.F4:
                    return "Â";
                case Pitch.G4:
                    return "Ê";
                case Pitch.A4:
                    return "Á";
                case Pitch.B4:
                    return "Ë";
                case Pitch.C5:
                    return "È";
                case Pitch.D5:
                    return "Ø";
                case Pitch.E5:
                    return "∏";
                case Pitch.F5:
                    return "”";
                case Pitch.G5:
                    return "’";
                case Pitch.A5:
                    return "»";
                case Pitch.B5:
                    return "Å";
                case Pitch.C6:
                    return "Í";
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have a sharp notation string.");
                    return "6";
            }
        }

        string GetFlatNotationString(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                    return "C";
                case Pitch.B3:
                    return "V";
                case Pitch.C4:
                    return "B";
                case Pitch.D4:
                    return "N";
                case Pitch.E4:
                    return "M";
                case Pitch.F4:
                    return "<";
                case Pitch.G4:
                    return ">";
                case Pitch.A4:
                    return "?";
                case Pitch.B4:
                    return "Ÿ";
                case Pitch.C5:
                    return "∕";
                case Pitch.D5:
                    return "¤";
                case Pitch.E5:
                    return "‹";
                case Pitch.F5:
                    return "›";
                case Pitch.G5:
                    return "\uF001";
                case Pitch.A5:
                    return "\uF002";
                case Pitch.B5:
                    return "‡";
                case Pitch.C6:
                    return "°";
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have a flat notation string.");
                    return "6";
            }
        }

        /// <summary>
        /// Natural-sign characters keyed by Pitch, with the same shape and fallback as the sharp
        /// and flat tables; GetAccidentalNotationString calls it for Accidental.Natural.
        /// </summary>
        string GetNaturalNotationString(Pitch pitch)
        {
            switch (pitch)
            {
                case Pitch.A3:
                    return "Ï";
                case Pitch.B3:
                    return "Ì";
                case Pitch.C4:
                    return "Ó";
                case Pitch.D4:
                    return "Ô";
                case Pitch.E4:
                    return "\uF000";
                case Pitch.F4:
                    return "Ò";
                case Pitch.G4:
                    return "Ú";
                case Pitch.A4:
                    return "Æ";
                case Pitch.B4:
                    return "Û";
                case Pitch.C5:
                    return "Ù";
                case Pitch.D5:
                    return "Ç";
                case Pitch.E5:
                    return "◊";
                case Pitch.F5:
                    return "ı";
                case Pitch.G5:
                    return "˜";
                case Pitch.A5:
                    return "ˆ";
                case Pitch.B5:
                    return "ˉ";
                case Pitch.C6:
                    return "˘";
                default:
                    MessageBox.Show("Pitch " + pitch.ToString() + " doesn't have a natural notation string.");
                    return "6";
            }
        }

        /// <summary>
        /// Keys on the full Note rather than on Pitch, so the two spellings of one sound share an
        /// entry: C4s and D4b both give "d", while C4 and C4s differ. In this table plain notes get
        /// uppercase letters and sharps or flats get lowercase ones. The session form draws the
        /// result with the fingering font it loads for the chosen ocarina type. An unmatched value
        /// returns an empty string, which draws nothing.
        /// </summary>
        string GetFingeringString()
        {
            switch (m_note)
            {
                case Note.A3:
                    return "A";
                case Note.A3s:
                case Note.B3b:
                    return "b";
                case Note.B3:
                    return "B";
                case Note.C4:
                    return "C";
                case Note.C4s:
                case Note.D4b:
                    return "d";
                case Note.D4:
                    return "D";
                case Note.D4s:
                case Note.E4b:
                    return "e";
                case Note.E4:
                    return "E";
                case Note.F4:
                    return "F";
                case Note.F4s:
                case Note.G4b:
                    return "g";
                case Note.G4:
                    return "G";
                case Note.G4s:
                case Note.A4b:
                    return "h";
                case Note.A4:
                    return "H";
                case Note.A4s:
                case Note.B4b:
                    return "i";
                case Note.B4:
                    return "I";
                case Note.C5:
                    return "J";
                case Note.C5s:
                case Note.D5b:
                    return "k";
                case Note.D5:
                    return "K";
                case Note.D5s:
                case Note.E5b:
                    return "l";
                case Note.E5:
                    return "L";
                case Note.F5:
                    return "M";
                case Note.F5s:
                case Note.G5b:
                    return "n";
                case Note.G5:
                    return "N";
                case Note.G5s:
                case Note.A5b:
                    return "o";
                case Note.A5:
                    return "O";
                case Note.A5s:
                case Note.B5b:
                    return "p";
                case Note.B5:
                    return "P";
                case Note.C6:
                    return "Q";
                default:
                    MessageBox.Show("Note " + m_note.ToString() + " doesn't have a fingering.");
                    return "";
            }
        }
    }  
}
