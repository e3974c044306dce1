/*
 * Records task times into a grid-bound table, either timed with the Start/Stop button or typed as
 * decimal hours, and exports that table to CSV. Both ways build a TimeCalculation and go through
 * AddTime, which reads the task name at that moment, so a timed row takes the task text present
 * when Stop is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TimeRecorder.Classes;

namespace TimeRecorder
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds every entry; the grid shows it directly and export writes it, so its column names
        /// become the CSV header.
        /// </summary>
        private DataTable times = new DataTable();
        private DateTime startTime;

        public MainForm(bool trial)
        {
            InitializeComponent();

            if (trial)
                this.Text += " - Trial";

            times.Columns.Add("Task");
            times.Columns.Add("Time");
            times.Columns.Add("Hours", typeof(decimal));
            times.Columns.Add("Units", typeof(decimal));
            dataGridViewTimes.DataSource = times;
        }

        private void AddTime(TimeCalculation timeCalculation)
        {
            // Time is whole hours and minutes, e.g. 1.5 hours gives "1:30" and 25 gives "25:00"
            // without wrapping into days; Hours and Units are rounded to two places.
            times.Rows.Add(textBoxTask.Text,
                           timeCalculation.Hours + ":" + timeCalculation.HoursMinutes.ToString("00"),
                           Math.Round(timeCalculation.DecimalTime, 2),
                           Math.Round(timeCalculation.Units, 2));
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The button's caption is the only timer state, so changing the "Start" text breaks
            // the toggle; startTime is set on Start and read on Stop.
            if (buttonStart.Text == "Start")
            {
                startTime = DateTime.Now;
                buttonStart.Text = "Stop";
            }
            else
            {
                AddTime(new TimeCalculation(DateTime.Now - startTime));
                buttonStart.Text = "Start";
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (Utils.isDecimal(textBoxHours.Text))
            {
                TimeCalculation timeCalculation = new TimeCalculation();
                timeCalculation.DecimalTime = Convert.ToDecimal(textBoxHours.Text);
                AddTime(timeCalculation);
            }
            else
            {
                MessageBox.Show("Please enter the hours as a decimal number, such as 1.5", "Mivovia Time Recorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "CSV files (*.csv)|*.csv";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    Utils.SaveDataTableToCsv(times, saveFileDialog.FileName);
            }
        }
    }
}
