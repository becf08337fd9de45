namespace Ocarina_Sheet_Music_Practice
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.QuestionTypeLabel = new System.Windows.Forms.Label();
            this.QuestionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.QuestionDisplayTimeLabel = new System.Windows.Forms.Label();
            this.QuestionDisplayTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AnswerTypeLabel = new System.Windows.Forms.Label();
            this.AnswerTypeComboBox = new System.Windows.Forms.ComboBox();
            this.AnswerDisplayTimeLabel = new System.Windows.Forms.Label();
            this.AnswerDisplayTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OcarinaTypeLabel = new System.Windows.Forms.Label();
            this.OcarinaTypeComboBox = new System.Windows.Forms.ComboBox();
            this.StartButton = new System.Windows.Forms.Button();
            this.NotesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionDisplayTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnswerDisplayTimeNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // QuestionTypeLabel
            // 
            this.QuestionTypeLabel.Location = new System.Drawing.Point(12, 15);
            this.QuestionTypeLabel.Name = "QuestionTypeLabel";
            this.QuestionTypeLabel.Size = new System.Drawing.Size(120, 21);
            this.QuestionTypeLabel.TabIndex = 0;
            this.QuestionTypeLabel.Text = "Question Type";
            // 
            // QuestionTypeComboBox
            // 
            this.QuestionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuestionTypeComboBox.Location = new System.Drawing.Point(138, 12);
            this.QuestionTypeComboBox.Name = "QuestionTypeComboBox";
            this.QuestionTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.QuestionTypeComboBox.TabIndex = 1;
            // 
            // QuestionDisplayTimeLabel
            // 
            this.QuestionDisplayTimeLabel.Location = new System.Drawing.Point(12, 42);
            this.QuestionDisplayTimeLabel.Name = "QuestionDisplayTimeLabel";
            this.QuestionDisplayTimeLabel.Size = new System.Drawing.Size(120, 21);
            this.QuestionDisplayTimeLabel.TabIndex = 2;
            this.QuestionDisplayTimeLabel.Text = "Question Time (s)";
            // 
            // QuestionDisplayTimeNumericUpDown
            // 
            this.QuestionDisplayTimeNumericUpDown.DecimalPlaces = 1;
            this.QuestionDisplayTimeNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.QuestionDisplayTimeNumericUpDown.Location = new System.Drawing.Point(138, 39);
            this.QuestionDisplayTimeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.QuestionDisplayTimeNumericUpDown.Name = "QuestionDisplayTimeNumericUpDown";
            this.QuestionDisplayTimeNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.QuestionDisplayTimeNumericUpDown.TabIndex = 3;
            this.QuestionDisplayTimeNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // AnswerTypeLabel
            // 
            this.AnswerTypeLabel.Location = new System.Drawing.Point(12, 69);
            this.AnswerTypeLabel.Name = "AnswerTypeLabel";
            this.AnswerTypeLabel.Size = new System.Drawing.Size(120, 21);
            this.AnswerTypeLabel.TabIndex = 4;
            this.AnswerTypeLabel.Text = "Answer Type";
            // 
            // AnswerTypeComboBox
            // 
            this.AnswerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnswerTypeComboBox.Location = new System.Drawing.Point(138, 66);
            this.AnswerTypeComboBox.Name = "AnswerTypeComboBox";
            this.AnswerTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.AnswerTypeComboBox.TabIndex = 5;
            // 
            // AnswerDisplayTimeLabel
            // 
            this.AnswerDisplayTimeLabel.Location = new System.Drawing.Point(12, 96);
            this.AnswerDisplayTimeLabel.Name = "AnswerDisplayTimeLabel";
            this.AnswerDisplayTimeLabel.Size = new System.Drawing.Size(120, 21);
            this.AnswerDisplayTimeLabel.TabIndex = 6;
            this.AnswerDisplayTimeLabel.Text = "Answer Time (s)";
            // 
            // AnswerDisplayTimeNumericUpDown
            // 
            this.AnswerDisplayTimeNumericUpDown.DecimalPlaces = 1;
            this.AnswerDisplayTimeNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.AnswerDisplayTimeNumericUpDown.Location = new System.Drawing.Point(138, 93);
            this.AnswerDisplayTimeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.AnswerDisplayTimeNumericUpDown.Name = "AnswerDisplayTimeNumericUpDown";
            this.AnswerDisplayTimeNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.AnswerDisplayTimeNumericUpDown.TabIndex = 7;
            this.AnswerDisplayTimeNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // OcarinaTypeLabel
            // 
            this.OcarinaTypeLabel.Location = new System.Drawing.Point(12, 123);
            this.OcarinaTypeLabel.Name = "OcarinaTypeLabel";
            this.OcarinaTypeLabel.Size = new System.Drawing.Size(120, 21);
            this.OcarinaTypeLabel.TabIndex = 8;
            this.OcarinaTypeLabel.Text = "Ocarina Type";
            // 
            // OcarinaTypeComboBox
            // 
            this.OcarinaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OcarinaTypeComboBox.Location = new System.Drawing.Point(138, 120);
            this.OcarinaTypeComboBox.Name = "OcarinaTypeComboBox";
            this.OcarinaTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.OcarinaTypeComboBox.TabIndex = 9;
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(138, 156);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(120, 30);
            this.StartButton.TabIndex = 10;
            this.StartButton.Text = "Start";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // NotesCheckedListBox
            // 
            this.NotesCheckedListBox.CheckOnClick = true;
            this.NotesCheckedListBox.FormattingEnabled = true;
            this.NotesCheckedListBox.Location = new System.Drawing.Point(270, 12);
            this.NotesCheckedListBox.Name = "NotesCheckedListBox";
            this.NotesCheckedListBox.Size = new System.Drawing.Size(170, 334);
            this.NotesCheckedListBox.TabIndex = 11;
            this.NotesCheckedListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.NotesCheckedListBox_Format);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 358);
            this.Controls.Add(this.QuestionTypeLabel);
            this.Controls.Add(this.QuestionTypeComboBox);
            this.Controls.Add(this.QuestionDisplayTimeLabel);
            this.Controls.Add(this.QuestionDisplayTimeNumericUpDown);
            this.Controls.Add(this.AnswerTypeLabel);
            this.Controls.Add(this.AnswerTypeComboBox);
            this.Controls.Add(this.AnswerDisplayTimeLabel);
            this.Controls.Add(this.AnswerDisplayTimeNumericUpDown);
            this.Controls.Add(this.OcarinaTypeLabel);
            this.Controls.Add(this.OcarinaTypeComboBox);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.NotesCheckedListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Practice Settings";
            ((System.ComponentModel.ISupportInitialize)(this.QuestionDisplayTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnswerDisplayTimeNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label QuestionTypeLabel;
        private System.Windows.Forms.ComboBox QuestionTypeComboBox;
        private System.Windows.Forms.Label QuestionDisplayTimeLabel;
        private System.Windows.Forms.NumericUpDown QuestionDisplayTimeNumericUpDown;
        private System.Windows.Forms.Label AnswerTypeLabel;
        private System.Windows.Forms.ComboBox AnswerTypeComboBox;
        private System.Windows.Forms.Label AnswerDisplayTimeLabel;
        private System.Windows.Forms.NumericUpDown AnswerDisplayTimeNumericUpDown;
        private System.Windows.Forms.Label OcarinaTypeLabel;
        private System.Windows.Forms.ComboBox OcarinaTypeComboBox;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.CheckedListBox NotesCheckedListBox;
    }
}
