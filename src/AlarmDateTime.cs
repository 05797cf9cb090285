/*
 * Dialog that adds a reminder to the shared GLB.ad list or edits one in it. SetParam switches it
 * to the given mode and fills the controls from an entry. OK joins the picked date and time, then
 * calls Update with the stored sn in edit mode or Add otherwise, so SetParam must run before
 * ShowDlg when editing.
 */
using System;
using System.Windows.Forms;

namespace CymeFen
{
    public partial class AlarmDateTime : Form
    {
        private shType m_Type = shType.shAdd;
        private string m_sn = "";

        public AlarmDateTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑一条已有的提醒，保存时保留它的编号
        /// </summary>
        public void SetParam(shType type, ala_st data)
        {
            m_Type = type;
            m_sn = data.sn;
            dtpDate.Value = data.dt;
            // Both pickers get the full value, but OK reads only the date from one and the time of
            // day from the other.
            dtpTime.Value = data.dt;
            txtInfo.Text = data.info;
        }

        public void SetParam(shType type, string sn)
        {
            int i = GLB.ad.IndexOf(sn);
            // 已到时移出列表的提醒：仍为编辑模式，确定时 Update 找不到它，不改列表
            SetParam(type, i < 0 ? new ala_st { sn = sn, dt = DateTime.Now } : GLB.ad.m_AlaList[i]);
        }

        public void ShowDlg()
        {
            ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Takes the date at midnight plus the time of day from dtpTime.
            DateTime dt = dtpDate.Value.Date + dtpTime.Value.TimeOfDay;
            if (m_Type == shType.shEdit) GLB.ad.Update(m_sn, dt, txtInfo.Text);
            else GLB.ad.Add(dt, txtInfo.Text);
            Close();
        }
    }
}
