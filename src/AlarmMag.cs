/*
 * Lists the reminders held in GLB.ad and lets the user add, edit, delete and refresh them. Every
 * change ends in LoadList, which rebuilds all rows from GLB.ad. Each row's Name holds the
 * reminder's sn so handlers can find the entry again. The #define DEBUG keeps this file's
 * Debug.WriteLine calls in every build configuration.
 */
#define DEBUG
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Timers;


namespace CymeFen
{
    public partial class AlarmMag : Form
    {
        public AlarmMag()
        {
            InitializeComponent();
        }

        private void toolStripSeparator1_Click(object sender, EventArgs e)
        {

        }

        private void AlarmMag_Load(object sender, EventArgs e)
        {
            // Clear drops the columns as well as the items, which is why the three columns are
            // added anew on each load.
            listView1.Clear();
            listView1.View = View.Details;
            listView1.Columns.Add("提醒时间", 120);
            listView1.Columns.Add("提醒内容", 200);
            listView1.Columns.Add("剩余时间", 120);
            listView1.FullRowSelect = true;
            // Rows take their height from this image list, whose images are 25 pixels tall.
            listView1.SmallImageList = imageList1;
            
            LoadList();
        }

        public void LoadList()
        {
            listView1.Items.Clear();
            // Only the first m_UsedCount entries of m_AlaList are shown, in that order.
            for (int i = 0; i < GLB.ad.m_UsedCount; i++)
            {
                ala_st pt = GLB.ad.m_AlaList[i];
                string timestr = pt.dt.ToString("yyyy-MM-dd  HH:mm");
                string dstr = "";
                // Only the largest nonzero unit is shown, truncated: 1 day 5 hours gives 1天, and
                // 90 minutes gives 1小时. A time already past, or under a second away, leaves the
                // column empty.
                TimeSpan sp = pt.dt - DateTime.Now;
                if (sp.Days > 0) dstr = sp.Days.ToString() + "天";
                else if (sp.Hours > 0) dstr = sp.Hours.ToString() + "小时";
                else if (sp.Minutes > 0) dstr = sp.Minutes.ToString() + "分钟";
                else if (sp.Seconds > 0) dstr = sp.Seconds.ToString() + "秒";

                // The key pt.sn becomes the item's Name, which the edit and delete handlers pass
                // back to GLB.ad.
                ListViewItem lvi = listView1.Items.Add(pt.sn, timestr, 0);
                lvi.SubItems.Add(pt.info);
                lvi.SubItems.Add(dstr);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void MagMI_Add_Click(object sender, EventArgs e)
        {
            AlarmDateTime adt = new AlarmDateTime();
            adt.ShowDlg();
            LoadList();
        }

        private void MagMI_Del_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count <= 0) return;
            string msg = "";
            if (listView1.SelectedItems.Count == 1)
                msg = "确认删除以下提醒？ \r\n" + listView1.SelectedItems[0].SubItems[1].Text;
            else msg = "确认删除选中的" + listView1.SelectedItems.Count.ToString() + "条提醒？";

            if (MessageBox.Show(msg, "", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // The list is rebuilt only after every selected sn has gone to Del, since LoadList
            // clears the items and with them the selection.
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                string uid = listView1.SelectedItems[i].Name;
                GLB.ad.Del(uid);
            }

            GLB.ad.Sort();

            LoadList();
        }

        private void MagMI_Edit_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                Debug.WriteLine("::" + listView1.Items[i].Name);
            }

            if (listView1.SelectedItems.Count <= 0) return;
            // With several rows selected, only the first is edited.
            string sel_name = listView1.SelectedItems[0].Name;
            AlarmDateTime adt = new AlarmDateTime();
            // SetParam comes before ShowDlg so the dialog opens in edit mode for this sn; the add
            // handlers skip it.
            adt.SetParam(shType.shEdit, sel_name);
            adt.ShowDlg();
            LoadList();
        }

        private void MagMI_Refresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            AlarmDateTime adt = new AlarmDateTime();
            adt.ShowDlg();
            LoadList();
        }

    }
}
