/*
 * Modeless window that shows one reached reminder's time and text. Show returns at once, so
 * several can be open together, and OK closes only this one.
 */
using System;
using System.Windows.Forms;

namespace CymeFen
{
    public partial class AlarmRemind : Form
    {
        public AlarmRemind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示到时的提醒，窗口总在最前直到关闭
        /// </summary>
        public void ShowDlg(DateTime dt, string info)
        {
            lblTime.Text = dt.ToLongDateString() + " " + dt.ToLongTimeString();
            txtInfo.Text = info;
            Show();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
