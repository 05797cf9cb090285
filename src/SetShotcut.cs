/*
 * Dialog that edits one of the numbered folder shortcuts kept in settings. Key names are built
 * from the index, so n = 2 reads and writes SCT2_Name and SCT2_Path. ShowDlg stores n for btnOK,
 * which writes both values and saves at once; Cancel writes nothing.
 */
using System;
using System.Windows.Forms;

namespace CymeFen
{
    public partial class SetShotcut : Form
    {
        private int m_Index;

        public SetShotcut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置第 n 个快捷方式的名称与文件夹，保存到 SCTn_Name 与 SCTn_Path
        /// </summary>
        public void ShowDlg(int n)
        {
            m_Index = n;
            // n must match a defined setting, because the settings indexer rejects an unknown
            // name.
            txtName.Text = (string)Properties.Settings.Default["SCT" + n + "_Name"];
            txtPath.Text = (string)Properties.Settings.Default["SCT" + n + "_Path"];
            ShowDialog();
        }

        /// <summary>
        /// 把第 n 个快捷方式恢复为未设置
        /// </summary>
        public static void DelFolderSetting(int n)
        {
            // Writes the same caption as the setting's default, so a reset slot looks like one
            // that was never set.
            Properties.Settings.Default["SCT" + n + "_Name"] = "项目";
            Properties.Settings.Default["SCT" + n + "_Path"] = "";
            Properties.Settings.Default.Save();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // Starts the browser at the current text. If the browser is cancelled, the text stays
            // as it was.
            fbd.SelectedPath = txtPath.Text;
            if (fbd.ShowDialog() == DialogResult.OK) txtPath.Text = fbd.SelectedPath;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default["SCT" + m_Index + "_Name"] = txtName.Text;
            Properties.Settings.Default["SCT" + m_Index + "_Path"] = txtPath.Text;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
