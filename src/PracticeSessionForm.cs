/*
 * Runs a timed drill window that repeatedly picks a random NoteInfo from the given list. Each pick
 * is shown first as a question (staff notation or note name), and after the question time its
 * answer appears (fingering or note name). Two System.Threading.Timers drive this cycle on
 * thread-pool threads, so every label write they cause goes through SetThreadSafeLabelText. The
 * designer's SessionTimer updates the elapsed-time label on the UI thread. The constructor loads
 * the notation and fingering fonts from files, and the form releases the timers and font
 * collections when it closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Ocarina_Sheet_Music_Practice
{
    public partial class PracticeSessionForm : Form
    {
        /// <summary>
        /// Each collection holds one loaded font file, and its first family backs the matching
        /// label's Font, so the collection is kept until the form closes.
        /// </summary>
        PrivateFontCollection m_fingeringFonts;
        PrivateFontCollection m_notationFonts;
        /// <summary>
        /// Pieces that GetMusicNotationString joins around each note's notation string; the
        /// designer's placeholder text is the clef and end strings together.
        /// </summary>
        string m_clefString = "`";
        string m_endString = "=";
        string m_keySignatureString = "666666";
        string m_spacingString = "";
        List<NoteInfo> m_noteInfos;
        SettingsForm.QuestionType m_questionType;
        SettingsForm.AnswerType m_answerType;
        System.Threading.Timer m_questionTimer;
        System.Threading.Timer m_answerTimer;
        NoteInfo m_currentQuestionNoteInfo;
        Random m_random;
        DateTime m_SessionStartTime;

        /// <summary>
        /// noteInfos must hold at least one entry, because PoseQuestion indexes into it. The
        /// display times are in seconds and are converted to whole milliseconds for the timers.
        /// </summary>
        internal PracticeSessionForm(
            SettingsForm.QuestionType questionType, 
            double questionDisplayTime, 
            SettingsForm.AnswerType answerType, 
            double answerDisplayTime, 
            SettingsForm.OcarinaType ocarinaType, 
            List<NoteInfo> noteInfos)
        {
            InitializeComponent();

            // Initialize fonts
            m_fingeringFonts = new PrivateFontCollection();
            // The font paths are relative, so they resolve against the process's current
            // directory.
            switch (ocarinaType)
            {
                case SettingsForm.OcarinaType.Pendant4:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_pendant_wt.ttf");
                    break;
                case SettingsForm.OcarinaType.Pendant6:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_pendant.ttf");
                    break;
                case SettingsForm.OcarinaType.Inline:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_inline.ttf");
                    break;
                case SettingsForm.OcarinaType.Italian:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_italian.ttf");
                    break;
                case SettingsForm.OcarinaType.Taiwanese:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_taiwanese.ttf");
                    break;
                case SettingsForm.OcarinaType.Japanese:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_japanese.ttf");
                    break;
                case SettingsForm.OcarinaType.Double:
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_multichamber.ttf");
                    break;
                default:
                    MessageBox.Show("Ocarina type " + ocarinaType.ToString() + " has no associated fingering font.");                    
                    m_fingeringFonts.AddFontFile(@"Fonts/ocarina_taiwanese.ttf");
                    break;
            }
            // Replaces the designer's font with the first family of the file just added, at size
            // 170.
            FingeringLabel.Font = new Font(m_fingeringFonts.Families[0], 170);
            m_notationFonts = new PrivateFontCollection();
            m_notationFonts.AddFontFile(@"Fonts/LASSUS.TTF");
            MusicNotationLabel.Font = new Font(m_notationFonts.Families[0], 120);

            // Clears the designer's placeholder text before the first question appears.
            SetThreadSafeLabelText(MusicNotationLabel, "");
            SetThreadSafeLabelText(NoteNameLabel, "");
            SetThreadSafeLabelText(FingeringLabel, "");

            m_questionType = questionType;
            m_answerType = answerType;
            m_noteInfos = noteInfos;
            // The seed is the millisecond part of the clock, so it is one of 1000 values.
            m_random = new Random(DateTime.Now.Millisecond);
            // Both timers share one period, and the answer is offset by the question time.
            // Example: a 2 s question and a 3 s answer give questions at 0, 5 and 10 s and answers
            // at 2, 7 and 12 s.
            m_answerTimer = new System.Threading.Timer((_) => ShowAnswer(), null,
                (int)(questionDisplayTime * 1000), (int)((questionDisplayTime + answerDisplayTime) * 1000));
            // A due time of 0 poses the first question at once, on a pool thread.
            m_questionTimer = new System.Threading.Timer((_) => PoseQuestion(), null, 0, (int)((questionDisplayTime + answerDisplayTime) * 1000));
            m_SessionStartTime = DateTime.Now;
            // Shows 00:00:00 immediately instead of waiting for the first 500 ms tick.
            ElapsedTimeLabel.Text = (m_SessionStartTime - m_SessionStartTime).ToString(@"hh\:mm\:ss");
            SessionTimer.Start();
        }

        /// <summary>
        /// Runs on a timer thread. It draws again while the pick is the same list entry as last
        /// time, compared by reference, so consecutive questions differ whenever the list has two
        /// or more entries. With a single entry the loop is skipped and that note repeats.
        /// </summary>
        void PoseQuestion()
        {
            int noteIndex = m_random.Next(m_noteInfos.Count);
            while (m_noteInfos.Count > 1 && m_currentQuestionNoteInfo == m_noteInfos[noteIndex])
                noteIndex = m_random.Next(m_noteInfos.Count);
            m_currentQuestionNoteInfo = m_noteInfos[noteIndex];            
            // Removes the previous answer before the new question is shown. MusicNotationLabel is
            // left as it is; in notation mode the next step replaces it.
            ClearAnswer();
            switch (m_questionType)
            {
                case SettingsForm.QuestionType.MusicNotation:
                    SetThreadSafeLabelText(MusicNotationLabel, GetMusicNotationString(m_currentQuestionNoteInfo.NotationString));
                    break;
                case SettingsForm.QuestionType.NoteNames:
                    SetThreadSafeLabelText(NoteNameLabel, m_currentQuestionNoteInfo.NoteName);
                    break;
                default:
                    break;
            }
        }

        void ClearAnswer()
        {
            SetThreadSafeLabelText(FingeringLabel, "");
            SetThreadSafeLabelText(NoteNameLabel, "");
        }

        /// <summary>
        /// Reads the note stored by the most recent PoseQuestion. For NoteNames answers it writes
        /// to the same label the NoteNames question uses.
        /// </summary>
        void ShowAnswer()
        {
            switch (m_answerType)
            {
                case SettingsForm.AnswerType.Fingering:
                    SetThreadSafeLabelText(FingeringLabel, m_currentQuestionNoteInfo.FingeringString);
                    break;
                case SettingsForm.AnswerType.NoteNames:
                    SetThreadSafeLabelText(NoteNameLabel, m_currentQuestionNoteInfo.NoteName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On a timer thread, BeginInvoke posts the assignment to the UI thread and returns without
        /// waiting; on the UI thread the label is set directly. Posts from one thread run in order,
        /// so ClearAnswer's clear lands before the new question's text.
        /// </summary>
        void SetThreadSafeLabelText(Label label, string text)
        {
            MethodInvoker inv = delegate
            {
                label.Text = text;
            };
            if (label.InvokeRequired)
                label.BeginInvoke(inv);
            else
                label.Text = text;
        }

        /// <summary>
        /// Runs on the UI thread as a WinForms timer; with a 500 ms interval the shown seconds lag
        /// by at most half a second.
        /// </summary>
        private void SessionTimer_Tick(object sender, EventArgs e)
        {
            ElapsedTimeLabel.Text = (DateTime.Now - m_SessionStartTime).ToString(@"hh\:mm\:ss");
        }

        /// <summary>
        /// Builds the full staff string in this order: clef, key signature, spacing, the note's
        /// accidental and pitch characters, then the end string.
        /// </summary>
        string GetMusicNotationString(string noteString)
        {
            return m_clefString + m_keySignatureString + m_spacingString + noteString + m_endString;
        }

        private void PracticeSessionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timers would go on writing to the labels of the closed window.
            m_questionTimer.Dispose();
            m_answerTimer.Dispose();
            // The font collections are released after the timers, since the timers are what
            // trigger label redraws.
            m_fingeringFonts.Dispose();
            m_notationFonts.Dispose();
        }
    }
}
