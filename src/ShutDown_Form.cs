/*
 * Schedules a Windows shutdown after the chosen number of minutes, or aborts one that is pending,
 * by running shutdown.exe.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CymeFen
{
    public partial class ShutDown_Form : Form
    {
        public ShutDown_Form()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // -t takes seconds, and the cast drops any fraction first, so 2.5 minutes gives 120.
            Process.Start("shutdown.exe", "-s -t " + ((int)nudMinutes.Value * 60).ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Process.Start("shutdown.exe", "-a");
        }
    }
}
