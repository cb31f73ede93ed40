/*
 * Shows the About window: the constructor puts the utility name and GlobalClass.utilityVersion
 * into the labels and records the instance in globalRef, and OK closes it.
 */
using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class AboutBox1 : Form
    {
        public static AboutBox1 globalRef;

        private Form1 _AboutPage;

        public AboutBox1()
        {
            InitializeComponent();
            globalRef = this;

            // Runs after InitializeComponent so these texts replace the designer's placeholder
            // captions.
            lblProductName.Text = "RS11 Setup Utility";
            lblVersion.Text = "Version " + GlobalClass.utilityVersion;
        }

        public Form1 AboutPage
        {
            set { _AboutPage = value; }
            get { return (_AboutPage); }
        }

        //**************************
        // OK closes the About page
        //**************************
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
