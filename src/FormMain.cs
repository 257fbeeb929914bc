/*
 * Gathers the playlist files named on the command line into one command string, opens the playlist
 * window beside this one when the form loads, and drives that window by writing text into its
 * label1: the gathered files, "no PLS", "previous" or "next". The Audio button opens a new options
 * window seeded with labelAudioConf's text, or with null when that label is empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RENVOFEN
{
    /// <summary>
    /// The owner of the tool windows. It shows what they hand over (labelPLS, labelAudioConf) and
    /// drives the playlist through its label1; it plays nothing.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelPLS;
        private System.Windows.Forms.Label labelAudioConf;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonAudio;

        private FormPlayList formPlayList;
        private string loadCommand = null;

        public FormMain(string[] files)
        {
            InitializeComponent();

            // The playlist files among the arguments, each ended by Path.PathSeparator.
            foreach (string file in files)
            {
                string ext = Path.GetExtension(file).ToLower();
                // Extensions are lowercased first, so LIST.M3U counts; for arguments x.pls and
                // y.mp3 the command becomes x.pls followed by the separator, ';' on Windows.
                if (ext == ".pls" | ext == ".npl" | ext == ".m3u")
                {
                    loadCommand = loadCommand + file + Path.PathSeparator;
                }
            }
            // Only arguments with no playlist among them give "no PLS"; with no arguments at all
            // the command stays null and nothing is sent.
            if (files.Length > 0 && loadCommand == null)
            {
                loadCommand = "no PLS";
            }

            this.Load += new EventHandler(FormMain_Load);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            formPlayList = new FormPlayList();
            formPlayList.StartPosition = FormStartPosition.Manual;
            // Left edge at this form's right edge, tops aligned; Show(this) makes it an owned
            // form.
            formPlayList.Location = new System.Drawing.Point(this.Right, this.Top);
            formPlayList.Show(this);

            if (loadCommand != null)
            {
                SetPlayListCommand(loadCommand);
            }
        }

        private void SetPlayListCommand(string command)
        {
            formPlayList.Controls.Find("label1", true)[0].Text = command;
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            SetPlayListCommand("previous");
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            SetPlayListCommand("next");
        }

        private void buttonAudio_Click(object sender, EventArgs e)
        {
            FormAudioConfig formAudioConfig = new FormAudioConfig(
                labelAudioConf.Text.Length == 0 ? null : labelAudioConf.Text);
            formAudioConfig.Show(this);
        }

        private void InitializeComponent()
        {
            this.labelPLS = new System.Windows.Forms.Label();
            this.labelAudioConf = new System.Windows.Forms.Label();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonAudio = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPLS
            // 
            this.labelPLS.AutoEllipsis = true;
            this.labelPLS.Location = new System.Drawing.Point(12, 9);
            this.labelPLS.Name = "labelPLS";
            this.labelPLS.Size = new System.Drawing.Size(416, 20);
            // 
            // labelAudioConf
            // 
            this.labelAudioConf.AutoEllipsis = true;
            this.labelAudioConf.Location = new System.Drawing.Point(12, 34);
            this.labelAudioConf.Name = "labelAudioConf";
            this.labelAudioConf.Size = new System.Drawing.Size(416, 20);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Location = new System.Drawing.Point(12, 62);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(90, 25);
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(108, 62);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(90, 25);
            this.buttonNext.Text = "Next";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonAudio
            // 
            this.buttonAudio.Location = new System.Drawing.Point(204, 62);
            this.buttonAudio.Name = "buttonAudio";
            this.buttonAudio.Size = new System.Drawing.Size(90, 25);
            this.buttonAudio.Text = "Audio";
            this.buttonAudio.Click += new System.EventHandler(this.buttonAudio_Click);
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(440, 96);
            this.Controls.Add(this.labelPLS);
            this.Controls.Add(this.labelAudioConf);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonAudio);
            this.Name = "FormMain";
            this.Text = "RENVOFEN";
            this.ResumeLayout(false);
        }
    }
}
