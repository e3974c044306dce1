/*
 * Checks licensing through TRLicensing and the Licensing dialog: a refused code leaves no licence
 * file, a licence file holding another stub fails confirmation, and the dialog shows the stub and
 * answers Trial with Ignore.
 */
using System.IO;
using System.Windows.Forms;
using TimeRecorder.Classes;
using Xunit;

// Mono's Windows Forms crashes when forms are made on several threads at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeRecorder.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// The second test writes here and expects CheckLicenceFile to find the file.
        /// </summary>
        private static readonly string licencePath = Application.StartupPath + "\\licence.txt";

        [Fact]
        public void ActivationWithTextThatIsNoLicenceCodeIsRefused()
        {
            Assert.False(TRLicensing.CreateLicence("not a licence code"));
            Assert.False(TRLicensing.CheckLicenceFile());
        }

        [Fact]
        public void LicensedStartIsRefusedWhenTheFileDoesNotHoldThisPcsStub()
        {
            File.WriteAllText(licencePath, "not this PC's stub");
            try
            {
                Assert.True(TRLicensing.CheckLicenceFile());
                Assert.False(TRLicensing.ConfirmLicence());
            }
            finally
            {
                // Deleting the file keeps the first test's CheckLicenceFile check false; tests run
                // one at a time, so no other test sees the file meanwhile.
                File.Delete(licencePath);
            }
        }

        [Fact]
        public void DialogShowsTheStubAndTrialSetsIgnore()
        {
            using (Licensing licensing = new Licensing())
            {
                // Show is needed because PerformClick does nothing on a button that cannot be
                // selected, as on a hidden form.
                licensing.Show();
                Assert.Equal(TRLicensing.CreateLicenceStub(), licensing.Controls.Find("textBoxStub", true)[0].Text);
                ((Button)licensing.Controls.Find("buttonTrial", true)[0]).PerformClick();
                Assert.Equal(DialogResult.Ignore, licensing.DialogResult);
            }
        }
    }
}
