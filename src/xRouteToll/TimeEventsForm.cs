using System;
using System.Linq;
using System.Windows.Forms;

namespace xRouteToll
{
    /// <summary>
    /// Lists the time events of a tour. Form1 keeps one instance and shows it again for the next
    /// tour, so closing the window only hides it.
    /// </summary>
    public class TimeEventsForm : Form
    {
        DataGridView dgvTimeEvents = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public TimeEventsForm(XServer.Tour tour)
        {
            Text = "Time events";
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(dgvTimeEvents);
            FormClosing += (sender, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            update(tour);
        }

        /// <summary>
        /// Rebinds the grid to the tour's time events; the end of an event is its start time plus
        /// its period.
        /// </summary>
        public void update(XServer.Tour tour)
        {
            int index = 0;
            dgvTimeEvents.DataSource = tour.wrappedTimeEvents?.Select(te => new
            {
                index = index++,
                type = te.type.ToString(),
                startTime = te.startTime,
                period = te.period,
                end = te.startTime + te.period,
                segmentIdx = te.segmentIdx
            }).ToArray();
        }
    }
}
