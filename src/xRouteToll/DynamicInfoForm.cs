using System;
using System.Linq;
using System.Windows.Forms;

namespace xRouteToll
{
    /// <summary>
    /// Lists the dynamic info of a route, one row per segment info. Form1 keeps one instance and
    /// shows it again for the next route, so closing the window only hides it.
    /// </summary>
    public class DynamicInfoForm : Form
    {
        DataGridView dgvDynamicInfo = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public DynamicInfoForm(XServer.Route route)
        {
            Text = "Dynamic info";
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(dgvDynamicInfo);
            FormClosing += (sender, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            update(route);
        }

        /// <summary>
        /// Rebinds the grid to the route's dynamic segment infos.
        /// </summary>
        public void update(XServer.Route route)
        {
            int index = 0;
            dgvDynamicInfo.DataSource = route.dynamicInfo?.wrappedSegmentInfos?.Select(dsi => new
            {
                index = index++,
                segmentIdx = dsi.segmentIdx,
                startTime = dsi.startTime,
                endTime = dsi.endTime
            }).ToArray();
        }
    }
}
