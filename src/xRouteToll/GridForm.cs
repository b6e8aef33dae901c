using System.Windows.Forms;

namespace xRouteToll
{
    /// <summary>
    /// A window that shows one read-only grid. Form1 keeps one instance of each such window and
    /// shows it again for the next result, so closing the window only hides it.
    /// </summary>
    public class GridForm : Form
    {
        protected DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public GridForm(string text)
        {
            Text = text;
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(grid);
            FormClosing += (sender, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }
    }
}
