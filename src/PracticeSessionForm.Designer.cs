namespace Ocarina_Sheet_Music_Practice
{
    partial class PracticeSessionForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PracticeSessionForm));
            this.NoteNameLabel = new System.Windows.Forms.Label();
            this.SessionTimer = new System.Windows.Forms.Timer(this.components);
            this.ElapsedTimeLabel = new System.Windows.Forms.Label();
            this.MusicNotationLabel = new System.Windows.Forms.Label();
            this.FingeringLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // NoteNameLabel
            // 
            this.NoteNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteNameLabel.Location = new System.Drawing.Point(12, 224);
            this.NoteNameLabel.Name = "NoteNameLabel";
            this.NoteNameLabel.Size = new System.Drawing.Size(342, 39);
            this.NoteNameLabel.TabIndex = 2;
            this.NoteNameLabel.Text = "Note Name";
            this.NoteNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SessionTimer
            // 
            this.SessionTimer.Interval = 500;
            this.SessionTimer.Tick += new System.EventHandler(this.SessionTimer_Tick);
            // 
            // ElapsedTimeLabel
            // 
            this.ElapsedTimeLabel.Location = new System.Drawing.Point(12, 9);
            this.ElapsedTimeLabel.Name = "ElapsedTimeLabel";
            this.ElapsedTimeLabel.Size = new System.Drawing.Size(341, 23);
            this.ElapsedTimeLabel.TabIndex = 3;
            this.ElapsedTimeLabel.Text = "Elapsed Time";
            this.ElapsedTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MusicNotationLabel
            // 
            this.MusicNotationLabel.Font = new System.Drawing.Font("Lassus", 120F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MusicNotationLabel.Location = new System.Drawing.Point(18, 32);
            this.MusicNotationLabel.Name = "MusicNotationLabel";
            this.MusicNotationLabel.Size = new System.Drawing.Size(336, 192);
            this.MusicNotationLabel.TabIndex = 4;
            this.MusicNotationLabel.Text = "`=";
            this.MusicNotationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FingeringLabel
            // 
            this.FingeringLabel.Font = new System.Drawing.Font("Ocarina Taiwanese", 190F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FingeringLabel.Location = new System.Drawing.Point(15, 263);
            this.FingeringLabel.Name = "FingeringLabel";
            this.FingeringLabel.Size = new System.Drawing.Size(338, 237);
            this.FingeringLabel.TabIndex = 5;
            this.FingeringLabel.Text = "M";
            this.FingeringLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PracticeSessionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 509);
            this.Controls.Add(this.FingeringLabel);
            this.Controls.Add(this.MusicNotationLabel);
            this.Controls.Add(this.ElapsedTimeLabel);
            this.Controls.Add(this.NoteNameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PracticeSessionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Practice Session";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PracticeSessionForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label NoteNameLabel;
        private System.Windows.Forms.Timer SessionTimer;
        private System.Windows.Forms.Label ElapsedTimeLabel;
        private System.Windows.Forms.Label MusicNotationLabel;
        private System.Windows.Forms.Label FingeringLabel;
    }
}
