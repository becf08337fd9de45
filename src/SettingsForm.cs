/*
 * Shows the practice settings and opens practice sessions. The three combo boxes are bound to enum
 * values, and the checked list holds every NoteInfo.Note value, displayed by its NoteName. Start
 * collects the checked notes as NoteInfo objects and passes them, with the chosen types and times,
 * to a new PracticeSessionForm; it refuses when no note is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ocarina_Sheet_Music_Practice
{
    public partial class SettingsForm : Form
    {
        public enum QuestionType
        {
            MusicNotation,
            NoteNames
        }

        public enum AnswerType
        {
            Fingering,
            NoteNames
        }

        public enum OcarinaType
        {
            Pendant4,
            Pendant6,
            Inline,
            Italian,
            Taiwanese,
            Japanese,
            Double
        }

        public SettingsForm()
        {
            InitializeComponent();

            // Binding to Enum.GetValues makes each SelectedItem a boxed enum value, which
            // StartButton_Click casts straight back to its enum type.
            QuestionTypeComboBox.DataSource = Enum.GetValues(typeof(QuestionType));
            AnswerTypeComboBox.DataSource = Enum.GetValues(typeof(AnswerType));
            OcarinaTypeComboBox.DataSource = Enum.GetValues(typeof(OcarinaType));
            // The items are raw Note values, not strings, so CheckedItems can later be cast back
            // to NoteInfo.Note; the Format handler supplies the text shown.
            foreach (NoteInfo.Note note in Enum.GetValues(typeof(NoteInfo.Note)))
                NotesCheckedListBox.Items.Add(note);
        }

        private void NotesCheckedListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only the displayed text changes: A4, for example, is listed as "Middle A" while the
            // item stays NoteInfo.Note.A4.
            e.Value = new NoteInfo((NoteInfo.Note)e.ListItem).NoteName;
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            // PracticeSessionForm needs at least one note to ask.
            if (NotesCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBox.Show("Check at least one note to practice.");
                return;
            }
            // The notes keep the order in which they appear in the checked list; the decimal times
            // are converted to double seconds below.
            List<NoteInfo> noteInfos = NotesCheckedListBox.CheckedItems.Cast<NoteInfo.Note>().Select(note => new NoteInfo(note)).ToList();
            // Show, not ShowDialog, so the settings form stays usable, and each click opens
            // another session.
            new PracticeSessionForm(
                (QuestionType)QuestionTypeComboBox.SelectedItem,
                (double)QuestionDisplayTimeNumericUpDown.Value,
                (AnswerType)AnswerTypeComboBox.SelectedItem,
                (double)AnswerDisplayTimeNumericUpDown.Value,
                (OcarinaType)OcarinaTypeComboBox.SelectedItem,
                noteInfos).Show();
        }
    }
}
