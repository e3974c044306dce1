/*
 * Drives MainForm through its controls, found by name, to check hand entry, timed entry, decimal
 * input, CSV export and the trial caption. Enter fills the task and hours boxes, clicks Add and
 * returns the grid's DataSource, which is the form's own table, so rows from several calls pile up
 * in it.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using TimeRecorder.Classes;
using Xunit;

namespace TimeRecorder.Tests
{
    public class MainFormTests
    {
        private static DataTable Enter(MainForm mainForm, string task, string hours)
        {
            mainForm.Controls.Find("textBoxTask", true)[0].Text = task;
            mainForm.Controls.Find("textBoxHours", true)[0].Text = hours;
            ((Button)mainForm.Controls.Find("buttonAdd", true)[0]).PerformClick();
            return (DataTable)((DataGridView)mainForm.Controls.Find("dataGridViewTimes", true)[0]).DataSource;
        }

        [Fact]
        public void HandEntryAddsARowInEveryFormOfTime()
        {
            using (MainForm mainForm = new MainForm(false))
            {
                mainForm.Show();
                // 1.5 hours gives "1:30" and 15 units, ten units per hour; the 25-hour entry
                // checks that hours are not wrapped at 24.
                DataTable times = Enter(mainForm, "Letter to client", "1.5");
                Assert.Single(times.Rows);
                Assert.Equal(new object[] { "Letter to client", "1:30", 1.5m, 15m }, times.Rows[0].ItemArray);
                Enter(mainForm, "Audit", "25");
                Assert.Equal(new object[] { "Audit", "25:00", 25m, 250m }, times.Rows[1].ItemArray);
            }
        }

        [Fact]
        public void StartThenStopAddsATimedRow()
        {
            using (MainForm mainForm = new MainForm(false))
            {
                mainForm.Show();
                mainForm.Controls.Find("textBoxTask", true)[0].Text = "Call";
                Button buttonStart = (Button)mainForm.Controls.Find("buttonStart", true)[0];
                buttonStart.PerformClick();
                Assert.Equal("Stop", buttonStart.Text);
                // Stopping at once leaves under a minute, so only the task and a "0:00" time are
                // stable enough to assert.
                buttonStart.PerformClick();
                Assert.Equal("Start", buttonStart.Text);
                DataTable times = (DataTable)((DataGridView)mainForm.Controls.Find("dataGridViewTimes", true)[0]).DataSource;
                Assert.Single(times.Rows);
                Assert.Equal("Call", times.Rows[0]["Task"]);
                Assert.Equal("0:00", times.Rows[0]["Time"]);
            }
        }

        [Fact]
        public void HandEntryTakesOnlyDecimalHours()
        {
            Assert.True(Utils.isDecimal("1.5"));
            Assert.False(Utils.isDecimal(""));
            Assert.False(Utils.isDecimal("abc"));
        }

        [Fact]
        public void ExportWritesTheHeaderAndTheRows()
        {
            string path = Path.GetTempFileName();
            using (MainForm mainForm = new MainForm(false))
            {
                mainForm.Show();
                Enter(mainForm, "Letter to client", "1.5");
                // The second task holds a comma and quotes, so the expected line wraps it in
                // quotes and doubles the inner ones; the table returned after the second entry
                // still holds both rows.
                Utils.SaveDataTableToCsv(Enter(mainForm, "Letter, \"urgent\"", "1.5"), path);
            }
            Assert.Equal(new[] { "Task,Time,Hours,Units", "Letter to client,1:30,1.5,15", "\"Letter, \"\"urgent\"\"\",1:30,1.5,15" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void TrialModeShowsInTheCaption()
        {
            // No Show is needed here, since the caption is set in the constructor.
            using (MainForm trial = new MainForm(true), licensed = new MainForm(false))
            {
                Assert.Contains("Trial", trial.Text);
                Assert.DoesNotContain("Trial", licensed.Text);
            }
        }
    }
}
