using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// In-house Testing Viewer: the raw sentence stores the parser fills ($PNOLA, $ERRPM and
    /// $PNOLF per side), one field after another, refreshed by a timer while the window is open.
    /// </summary>
    public partial class RS11TestingViewer : Form
    {
        public static RS11TestingViewer globalRef;

        private Form1 _RS11Data;

        public RS11TestingViewer()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;
        }

        public Form1 RS11Data
        {
            set { _RS11Data = value; }
            get { return (_RS11Data); }
        }

        public void SetupFormSet()
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            UpdateValues();
            timer1.Start();
        }

        private void UpdateValues()
        {
            lvwSentences.Items.Clear();
            AddSentence("PNOLA", GlobalClass.PNOLA);
            AddSentence("ERRPM Port", GlobalClass.ERRPM_port);
            AddSentence("ERRPM Stbd", GlobalClass.ERRPM_stbd);
            AddSentence("PNOLF Port", GlobalClass.PNOLF_port);
            AddSentence("PNOLF Stbd", GlobalClass.PNOLF_stbd);
        }

        private void AddSentence(string name, Dictionary<int, string> fields)
        {
            lvwSentences.Items.Add(name).SubItems.Add(string.Join(",", fields.Values));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateValues();
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing and stops the refresh
        /// until the window is opened again.
        /// </summary>
        private void RS11TestingViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            timer1.Stop();
            this.Hide();

            e.Cancel = true;
        }
    }
}
