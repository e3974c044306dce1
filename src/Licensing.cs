/*
 * Shows this PC's licence stub and passes an entered code to TRLicensing; success closes the
 * dialog with OK, while Trial and Cancel close it with Ignore or Cancel.
 */
using System;
using System.Windows.Forms;
using TimeRecorder.Classes;

namespace TimeRecorder
{
    public partial class Licensing : Form
    {
        public Licensing()
        {
            InitializeComponent();
            textBoxStub.Text = TRLicensing.CreateLicenceStub();
        }

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            // A refused code leaves the dialog open so it can be corrected.
            if (TRLicensing.CreateLicence(textBoxCode.Text))
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("The licence code was not accepted, please check it or contact Fabrikam Systems.", "Mivovia Time Recorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
