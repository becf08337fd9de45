/*
 * UI tests that drive SettingsForm and PracticeSessionForm on the test thread. They show forms,
 * find controls by their designer names, set values, click Start and then pump the message loop so
 * the session's timed question and answer cycle can run. Parallel runs are disabled because
 * OpenPracticeForms reads the global Application.OpenForms and expects exactly one session. Font
 * checks compare family names read from the files in Fonts/, not the file names themselves.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ocarina_Sheet_Music_Practice.Tests
{
    public class FormTests
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested children; Single throws when the name is missing or appears
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        static bool PumpUntil(Func<bool> condition, double seconds)
        {
            // The deadline uses wall-clock time and is checked every 5 ms or so; calling it with
            // () => false simply pumps for the given number of seconds.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // The condition is tested once more after the loop, so a condition met on the last
            // pump still counts; on a timeout the result is false.
            return condition();
        }

        static string FamilyOf(string fontFile)
        {
            PrivateFontCollection fonts = new PrivateFontCollection();
            // The path is relative to the working directory, so the font files must be copied next
            // to the test output.
            fonts.AddFontFile("Fonts/" + fontFile);
            return fonts.Families[0].Name;
        }

        static List<PracticeSessionForm> OpenPracticeForms()
        {
            return Application.OpenForms.OfType<PracticeSessionForm>().ToList();
        }

        static SettingsForm ShowSettings(params NoteInfo.Note[] notes)
        {
            SettingsForm settings = new SettingsForm();
            settings.Show();
            CheckedListBox notesBox = Find<CheckedListBox>(settings, "NotesCheckedListBox");
            foreach (NoteInfo.Note note in notes)
                notesBox.SetItemChecked(notesBox.Items.IndexOf(note), true);
            return settings;
        }

        static PracticeSessionForm ShowPractice(SettingsForm.QuestionType questionType, SettingsForm.AnswerType answerType, SettingsForm.OcarinaType ocarinaType)
        {
            // Times of 0.1 s keep the cycles short, and two notes let the question test watch them
            // alternate.
            PracticeSessionForm practice = new PracticeSessionForm(questionType, 0.1, answerType, 0.1, ocarinaType,
                new List<NoteInfo> { new NoteInfo(NoteInfo.Note.C4), new NoteInfo(NoteInfo.Note.G4s) });
            practice.Show();
            return practice;
        }

        [Fact]
        public void StartOpensASessionThatAsksTheCheckedNotesAsChosen()
        {
            SettingsForm settings = ShowSettings(NoteInfo.Note.A4, NoteInfo.Note.E5b);
            Find<ComboBox>(settings, "QuestionTypeComboBox").SelectedItem = SettingsForm.QuestionType.NoteNames;
            Find<ComboBox>(settings, "AnswerTypeComboBox").SelectedItem = SettingsForm.AnswerType.Fingering;
            Find<ComboBox>(settings, "OcarinaTypeComboBox").SelectedItem = SettingsForm.OcarinaType.Japanese;
            // At 0.6 s per phase, the name must appear within 0.4 s, the fingering within another
            // 0.8 s, and the fingering must then clear within 0.8 s.
            Find<NumericUpDown>(settings, "QuestionDisplayTimeNumericUpDown").Value = 0.6m;
            Find<NumericUpDown>(settings, "AnswerDisplayTimeNumericUpDown").Value = 0.6m;
            Find<Button>(settings, "StartButton").PerformClick();

            PracticeSessionForm practice = OpenPracticeForms().Single();
            Label name = Find<Label>(practice, "NoteNameLabel");
            Label fingering = Find<Label>(practice, "FingeringLabel");
            // The font is checked before any pumping, so it must already be set when Show returns.
            Assert.Equal(FamilyOf("ocarina_japanese.ttf"), fingering.Font.FontFamily.Name);
            Assert.True(PumpUntil(() => name.Text != "", 0.4));
            Assert.Contains(name.Text, new[] { "Middle A", "High E flat" });
            Assert.Equal("", fingering.Text);
            // With NoteNames as the question type the staff label stays empty.
            Assert.Equal("", Find<Label>(practice, "MusicNotationLabel").Text);
            Assert.True(PumpUntil(() => fingering.Text != "", 0.8));
            // These are the fingering strings NoteInfoTests expects for A4 and E5b.
            Assert.Equal(name.Text == "Middle A" ? "H" : "l", fingering.Text);
            Assert.True(PumpUntil(() => fingering.Text == "", 0.8));
            practice.Close();
            settings.Close();
        }

        [Fact]
        public void StartWithNoNoteCheckedTellsTheUserAndOpensNoSession()
        {
            SettingsForm settings = ShowSettings();
            List<Form> closed = new List<Form>();
            // The refusal message is modal and blocks PerformClick, but this timer's Tick still
            // runs while it is up. It records and closes every open form other than settings, so
            // the click can return. The test then needs exactly one such form, and none may be a
            // session.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != settings).ToList())
                {
                    closed.Add(form);
                    form.Close();
                }
            };
            closer.Start();
            Find<Button>(settings, "StartButton").PerformClick();
            closer.Stop();
            Assert.Single(closed);
            Assert.IsNotType<PracticeSessionForm>(closed[0]);
            Assert.Empty(OpenPracticeForms());
            settings.Close();
        }

        [Fact]
        public void ClosingTheSessionKeepsTheProgramUpAndReadyForAnother()
        {
            SettingsForm settings = ShowSettings(NoteInfo.Note.C4);
            Button start = Find<Button>(settings, "StartButton");
            Find<NumericUpDown>(settings, "QuestionDisplayTimeNumericUpDown").Value = 0.2m;
            Find<NumericUpDown>(settings, "AnswerDisplayTimeNumericUpDown").Value = 0.2m;
            start.PerformClick();
            // The condition is never true, so this pumps for half a second and lets at least one
            // 0.2 s question and answer tick run before closing.
            PumpUntil(() => false, 0.5);
            PracticeSessionForm practice = OpenPracticeForms().Single();
            practice.Close();
            // A timer still writing to the closed window throws on a pool thread, which ends the
            // program but not the test host, so the test checks that both timers are stopped.
            foreach (string timer in new[] { "m_questionTimer", "m_answerTimer" })
            {
                // Reads the private timer fields by reflection; Change on a disposed timer throws
                // ObjectDisposedException, so this passes only if Close disposed both timers.
                System.Threading.Timer stopped = (System.Threading.Timer)typeof(PracticeSessionForm).GetField(timer, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(practice);
                Assert.Throws<ObjectDisposedException>(() => stopped.Change(Timeout.Infinite, Timeout.Infinite));
            }
            // Pumps for another second so any late timer callback would surface before the test
            // checks that settings is still shown and Start works again.
            PumpUntil(() => false, 1);
            Assert.Empty(OpenPracticeForms());
            Assert.True(settings.Visible);
            start.PerformClick();
            OpenPracticeForms().Single().Close();
            settings.Close();
        }

        [Fact]
        public void ConsecutiveQuestionsDifferAndShowOnTheStaff()
        {
            PracticeSessionForm practice = ShowPractice(SettingsForm.QuestionType.MusicNotation, SettingsForm.AnswerType.NoteNames, SettingsForm.OcarinaType.Taiwanese);
            Label notation = Find<Label>(practice, "MusicNotationLabel");
            Label name = Find<Label>(practice, "NoteNameLabel");
            List<string> answers = new List<string>();
            string last = "";
            // Records each new, non-empty name and checks that the staff string matches it, until
            // ten answers are collected or 4 s pass.
            PumpUntil(() =>
            {
                if (name.Text != last && name.Text != "")
                {
                    answers.Add(name.Text);
                    Assert.Equal(name.Text == "Middle C" ? "`6666666r=" : "`666666Êi=", notation.Text);
                }
                last = name.Text;
                return answers.Count == 10;
            }, 4);
            practice.Close();
            Assert.Equal(10, answers.Count);
            // Each answer must differ from the previous one; with only two notes this means they
            // strictly alternate.
            for (int i = 1; i < answers.Count; i++)
                Assert.NotEqual(answers[i - 1], answers[i]);
        }

        [Fact]
        public void EachOcarinaTypeLoadsItsOwnFingeringFont()
        {
            // The array is indexed by (int)ocarinaType, so its order must follow the enum's
            // declaration order, from Pendant4 to Double.
            string[] fonts = { "ocarina_pendant_wt.ttf", "ocarina_pendant.ttf", "ocarina_inline.ttf", "ocarina_italian.ttf", "ocarina_taiwanese.ttf", "ocarina_japanese.ttf", "ocarina_multichamber.ttf" };
            foreach (SettingsForm.OcarinaType ocarinaType in Enum.GetValues(typeof(SettingsForm.OcarinaType)))
            {
                PracticeSessionForm practice = ShowPractice(SettingsForm.QuestionType.NoteNames, SettingsForm.AnswerType.Fingering, ocarinaType);
                Assert.Equal(FamilyOf(fonts[(int)ocarinaType]), Find<Label>(practice, "FingeringLabel").Font.FontFamily.Name);
                // The staff font is the same for every ocarina type.
                Assert.Equal(FamilyOf("LASSUS.TTF"), Find<Label>(practice, "MusicNotationLabel").Font.FontFamily.Name);
                practice.Close();
            }
        }

        [Fact]
        public void ElapsedTimeCountsUpFromZero()
        {
            PracticeSessionForm practice = ShowPractice(SettingsForm.QuestionType.NoteNames, SettingsForm.AnswerType.NoteNames, SettingsForm.OcarinaType.Inline);
            Label elapsed = Find<Label>(practice, "ElapsedTimeLabel");
            Assert.Equal("00:00:00", elapsed.Text);
            Assert.True(PumpUntil(() => elapsed.Text != "00:00:00", 2));
            // The first change must read 00:00:01, so the label counts whole seconds in hh:mm:ss
            // form, starting from zero.
            Assert.Equal("00:00:01", elapsed.Text);
            practice.Close();
        }
    }
}
