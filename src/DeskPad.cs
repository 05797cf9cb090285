/*
 * A borderless, always-editable note window: its text box content, font, colours, position,
 * opacity, on-top flag and skin choice are kept in Properties.Settings.Default, and most handlers
 * change a control and then save settings at once. The constructor composes the skin and applies
 * the saved opacity; Load then restores text, font, colours and location, fills the three shortcut
 * buttons and the two alarm rows from GLB.ad, and starts both timers. Alarm edits from any menu,
 * icon or label finish with the same Sort, GetNextPT, ShowAlarms sequence. A tray icon, hiding,
 * left-button dragging and a once-a-second edge check decide where and whether the window is
 * visible.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZBobb;
using Microsoft.Win32;
using System.Diagnostics;
using CymeFen.Utilities.Controls;

namespace CymeFen
{
    public partial class DeskPad : Form
    {
        /// <summary>
        /// Cursor position in client coordinates at the moment of the left-button press, stored
        /// negated so NotePad_MouseMove can add it to the screen cursor position to get the
        /// window's top-left corner.
        /// </summary>
        private Point mouseOffset;
        private NotifyIcon ntiNote;
        private ToolStripMenuItem tmsBoundRD;
        private PictureBox alarm1;
        private PictureBox alarm2;
        private Label label1;
        private ContextMenuStrip cmsBtn;
        private ToolStripMenuItem shtmi_set;
        private ToolStripMenuItem shtmi_del;
        private Timer tmOS;
        private ToolTip toolTip1;
        private ContextMenuStrip cmsNotice;
        private ToolStripMenuItem ami_edit;
        private ToolStripMenuItem ami_del;
        private ToolStripMenuItem ami_add;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ami_mag;
        private Label alarmTSP1;
        private Label alarmTSP2;
        private Label alarmT1;
        private Label alarmT2;
        private PictureBox Pic_Add;
        private PictureBox Pic_Mag;
        private ToolStripSeparator toolStripSeparator2;
        private AlphaBlendTextBox rtxtNote;
        private Timer tmAnchor;
        /// <summary>
        /// Skin keys taken from menu item Tags, "b1" to "b8" for the background and "f1" to "f8"
        /// for the foreground; SetBG turns them into bitmaps, with any other value falling to its
        /// default case.
        /// </summary>
        private String m_bgPtr = "";
        private String m_fgPtr = "";
        private LabelBtn button1;
        private LabelBtn button2;
        private LabelBtn button3;
        private ContextMenuStrip cmsNote;
        private ToolStripMenuItem tmsSkin;
        private ToolStripMenuItem 前景LogToolStripMenuItem;
        private ToolStripMenuItem 最爱萝卜ToolStripMenuItem;
        private ToolStripMenuItem 回形针ToolStripMenuItem;
        private ToolStripMenuItem 时尚美女ToolStripMenuItem;
        private ToolStripMenuItem 窈窕淑女ToolStripMenuItem;
        private ToolStripMenuItem 桔子ToolStripMenuItem;
        private ToolStripMenuItem 长颈鹿ToolStripMenuItem;
        private ToolStripMenuItem 吉他ToolStripMenuItem;
        private ToolStripMenuItem 背景画面ToolStripMenuItem;
        private ToolStripMenuItem 橄榄枝ToolStripMenuItem;
        private ToolStripMenuItem 夜景ToolStripMenuItem;
        private ToolStripMenuItem 玫瑰花ToolStripMenuItem;
        private ToolStripMenuItem 小树ToolStripMenuItem;
        private ToolStripMenuItem 星空ToolStripMenuItem;
        private ToolStripMenuItem 荡秋千ToolStripMenuItem;
        private ToolStripMenuItem 绿芽ToolStripMenuItem;
        private ToolStripMenuItem 中国山水画ToolStripMenuItem;
        private ToolStripMenuItem tmsOpa;
        private ToolStripMenuItem tmsNoTP;
        private ToolStripMenuItem tmsTP75;
        private ToolStripMenuItem tmsTP50;
        private ToolStripMenuItem tmsTP25;
        private ToolStripMenuItem tmsSet;
        private ToolStripMenuItem tmsFont;
        private ToolStripMenuItem tmsColor;
        private ToolStripMenuItem tmsColorBK;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tms_Notice_Add;
        private ToolStripMenuItem tms_Notice_Mag;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tmsTop;
        private ToolStripMenuItem msi_hide;
        private ToolStripMenuItem msi_standside;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tms_autoRun;
        private ToolStripMenuItem tmsExit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 软件官方主页ToolStripMenuItem;
        private ToolStripMenuItem 小青蛙ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 定时关机ToolStripMenuItem;
        private ToolStripMenuItem tmsCopy;
        private ToolStripMenuItem tmsCut;
        private ToolStripMenuItem tmsPaste;
        private ToolStripMenuItem tmsSave;
        private ToolStripMenuItem tmsLoad;
        /// <summary>
        /// True only between a left-button press and release on the form; tmAnchor_Tick also clears
        /// it when the window is snapped to the screen edge.
        /// </summary>
        private bool isMouseDown = false;

        public DeskPad()
        {
            InitializeComponent();
            // The skin is composed before the opacity is applied; ApplyOpac goes through the menu
            // handlers, so it also re-saves the opacity setting.
            ApplyTheme();
            // The stored opacity fraction becomes a percentage: 0.75 * 100 gives 75 and selects
            // the 75% item. A stored value that matches none of 25, 50, 75 or 100 leaves the
            // form's opacity and menu checks unchanged.
            ApplyOpac((short)(Properties.Settings.Default.Opacity * 100));
        }

        private void NotePad_Load(object sender, EventArgs e)
        {
            tmsTop.Text = "总在最前";
            // The on-top state comes from the saved setting, and the menu check mirrors it.
            TopMost = Properties.Settings.Default.TopMost;
            tmsTop.Checked = TopMost;
            try
            {
                // Assigning Text raises rtxtNote_TextChanged, which writes the same text back to
                // settings and saves.
                rtxtNote.Text = Properties.Settings.Default.Text;
                rtxtNote.Font = Properties.Settings.Default.TextFont;
                rtxtNote.ForeColor = Properties.Settings.Default.TextColor;
                rtxtNote.BackColor = Properties.Settings.Default.TextBKColor;
                Location = Properties.Settings.Default.AppLocation;                
            }
            catch(Exception ex)
            {
                // Any failure while restoring centres the window on the primary screen instead.
                // Because Location is the last step in the try block, it has not been set yet. On
                // a 1920 by 1080 screen with the 271 by 301 form this gives (825, 390), using
                // integer halves 135 and 150.
                Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - Height / 2);
                // The exception message is kept in the ErrorMsg setting and saved, so it survives
                // the session.
                Properties.Settings.Default.ErrorMsg = ex.Message;
                Properties.Settings.Default.Save();
            }
            LoadShotCuts();
            //Alarms
            GLB.ad.Init(Properties.Settings.Default.AlarmList);
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
            SetAutoRunText();
            //定时器
            tmOS.Start();
            tmAnchor.Start();
        }
        /// <summary>
        /// 载入快捷方式
        /// </summary>
        private void LoadShotCuts()
        {
            // Each button's caption is its saved shortcut name; the button's Tag ("1", "2" or "3")
            // is what links it to these settings in the cmsBtn handlers.
            button1.Text = Properties.Settings.Default.SCT1_Name;
            button2.Text = Properties.Settings.Default.SCT2_Name;
            button3.Text = Properties.Settings.Default.SCT3_Name;
        }
        private void ntiNote_MouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks are left to the tray icon's own context menu.
            if (e.Button == MouseButtons.Right) return;
            Show();
            // Setting TopMost true and then back to the saved value brings the restored window to
            // the front even when "always on top" is off.
            TopMost = true;
            if (!Properties.Settings.Default.TopMost) TopMost = false;
            ntiNote.Visible = false;
        }

        private void NotePad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Alarms and text are written back to settings on close. Application.Exit from
            // tmsExit_Click also raises this event, so both exit paths save them.
            Properties.Settings.Default.AlarmList = GLB.ad.GenStringCollection();
            Properties.Settings.Default.Text = rtxtNote.Text;
            Properties.Settings.Default.Save();
            // The tray icon is disposed explicitly so it does not stay in the notification area
            // after the window closes.
            ntiNote.Dispose();
        }


        public void ApplyOpac(short opac)
        {
            // Only the four menu percentages are handled. Each case calls the matching click
            // handler with null arguments, which is harmless because those handlers do not read
            // sender or e.
            switch (opac)
            {
                case 25:
                    tmsTP25_Click(null, null); break;
                case 50:
                    tmsTP50_Click(null, null); break;
                case 75:
                    tmsTP75_Click(null, null); break;
                case 100:
                    tmsNoTP_Click(null, null); break;
            }
        }

        private void Theme_BgClick(object sender, EventArgs e)
        {
            // The Tag was set in the designer ("b1" to "b8"); it is saved immediately and the
            // whole skin is recomposed.
            m_bgPtr = ((ToolStripMenuItem)sender).Tag.ToString();
            Properties.Settings.Default.bgPtr = m_bgPtr;
            Properties.Settings.Default.Save();
            SetBG();
        }
        private void Theme_FgClick(object sender, EventArgs e)
        {
            // The foreground keys "f1" to "f8" come from the trinket submenu Tags and are
            // persisted the same way as the background.
            m_fgPtr = ((ToolStripMenuItem)sender).Tag.ToString();
            Properties.Settings.Default.fgPtr = m_fgPtr;
            Properties.Settings.Default.Save();
            SetBG();
        }
        /// <summary>
        /// 载入皮肤
        /// </summary>
        private void ApplyTheme()
        {
            //暂时使用本地皮肤
            m_bgPtr = Properties.Settings.Default.bgPtr;
            m_fgPtr = Properties.Settings.Default.fgPtr;
            // Both keys must be assigned before SetBG, which reads them to compose the background
            // image.
            SetBG();
        }
        /// <summary>
        /// 绘制背景
        /// </summary>
        public void SetBG()
        {
            // The background bitmap is chosen by key and falls back to b1 for an empty or unknown
            // key, for example on first run before any skin has been picked.
            Bitmap imageBg;
            switch (m_bgPtr)
            {
                case "b1":
                    imageBg = Properties.Resources.b1; break;
                case "b2":
                    imageBg = Properties.Resources.b2; break;
                case "b3":
                    imageBg = Properties.Resources.b3; break;
                case "b4":
                    imageBg = Properties.Resources.b4; break;
                case "b5":
                    imageBg = Properties.Resources.b5; break;
                case "b6":
                    imageBg = Properties.Resources.b6; break;
                case "b7":
                    imageBg = Properties.Resources.b7; break;
                case "b8":
                    imageBg = Properties.Resources.b8; break;
                default:
                    imageBg = Properties.Resources.b1; break;
            }
            // Keys f1 to f7 map to the resources _f1 to _f7 and f8 maps to f8; the default case
            // uses the resource f1.
            Bitmap imageFront;
            switch (m_fgPtr)
            {
                case "f1":
                    imageFront = Properties.Resources._f1; break;
                case "f2":
                    imageFront = Properties.Resources._f2; break;
                case "f3":
                    imageFront = Properties.Resources._f3; break;
                case "f4":
                    imageFront = Properties.Resources._f4; break;
                case "f5":
                    imageFront = Properties.Resources._f5; break;
                case "f6":
                    imageFront = Properties.Resources._f6; break;
                case "f7":
                    imageFront = Properties.Resources._f7; break;
                case "f8":
                    imageFront = Properties.Resources.f8; break;
                default:
                    imageFront = Properties.Resources.f1; break;
            }
            //用一张图覆盖另一张图
            Graphics g = Graphics.FromImage(imageBg);
            // Fuchsia pixels in the foreground image become transparent, so only the picture
            // itself is painted onto the background at offset (5, 5).
            imageFront.MakeTransparent(Color.Fuchsia);
            g.DrawImage(imageFront, new Point(5, 5));
            g.Dispose();
            imageFront.Dispose();
            // The new image is assigned before the old one is disposed, so the form never points
            // at a disposed image.
            Image old = BackgroundImage;
            BackgroundImage = imageBg;
            if (old != null) old.Dispose();
        }

        #region 快捷菜单

        private void tmsCopy_Click(object sender, EventArgs e)
        {
            // The empty-selection check avoids passing empty text to Clipboard.SetText, which
            // rejects it.
            if (!String.IsNullOrEmpty(rtxtNote.SelectedText)) Clipboard.SetText(rtxtNote.SelectedText);
        }

        private void tmsPaste_Click(object sender, EventArgs e)
        {
            // With no text on the clipboard this inserts an empty string, which removes the
            // current selection.
            rtxtNote.SelectedText = Clipboard.GetText();
        }

        private void tmsCut_Click(object sender, EventArgs e)
        {
            // The clipboard is filled before the selection is cleared, so cut text is not lost.
            if (!String.IsNullOrEmpty(rtxtNote.SelectedText))
            {
                Clipboard.SetText(rtxtNote.SelectedText);
                rtxtNote.SelectedText = "";
            }
        }

        private void tmsSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog Exportfile = new SaveFileDialog();
            Exportfile.Title = "导出便签文本";
            Exportfile.InitialDirectory = Properties.Settings.Default.LastFolder;
            Exportfile.Filter = "文本文档(*.txt)|*.txt";
            // UTF-8 with a byte order mark, which the import reads back as UTF-8.
            if (Exportfile.ShowDialog() == DialogResult.OK) File.WriteAllText(Exportfile.FileName, rtxtNote.Text, Encoding.UTF8);
            // After a cancel the new dialog's FileName is still empty, so the remembered folder
            // changes only after a real choice.
            if (!String.IsNullOrEmpty(Exportfile.FileName))
            {
                Properties.Settings.Default.LastFolder = Path.GetDirectoryName(Exportfile.FileName);
                Properties.Settings.Default.Save();
            }
        }

        private void tmsLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog Importfile = new OpenFileDialog();
            Importfile.Title = "导入便签文本";
            Importfile.InitialDirectory = Properties.Settings.Default.LastFolder;
            Importfile.Filter = "文本文档(*.txt)|*.txt";
            // Imported text is decoded as GB2312 unless it starts with a byte order mark.
            if (Importfile.ShowDialog() == DialogResult.OK) rtxtNote.Text = File.ReadAllText(Importfile.FileName, Encoding.GetEncoding("GB2312"));
            // Same rule as the export: the last folder is updated only when a file was picked.
            if (!String.IsNullOrEmpty(Importfile.FileName))
            {
                Properties.Settings.Default.LastFolder = Path.GetDirectoryName(Importfile.FileName);
                Properties.Settings.Default.Save();
            }
        }

        public void SetOpacCheck(string itemName)
        {
            // All four items are cleared and then the one whose Name matches is checked, so
            // exactly one is ticked. Callers pass a designer Name; a name not found in tmsOpa's
            // submenu yields null and the cast fails.
            tmsTP25.Checked = tmsTP50.Checked = tmsTP75.Checked = tmsNoTP.Checked = false;
            ((ToolStripMenuItem)tmsOpa.DropDownItems[itemName]).Checked = true;
        }

        private void tmsTP75_Click(object sender, EventArgs e)
        {
            // Each opacity handler sets the form's Opacity, moves the check mark and persists the
            // fraction that the constructor later multiplies by 100.
            Opacity = 0.75;
            SetOpacCheck(tmsTP75.Name);
            Properties.Settings.Default.Opacity = 0.75;
            Properties.Settings.Default.Save();
        }

        private void tmsTP50_Click(object sender, EventArgs e)
        {
            Opacity = 0.5;
            SetOpacCheck(tmsTP50.Name);
            Properties.Settings.Default.Opacity = 0.5;
            Properties.Settings.Default.Save();
        }

        private void tmsTP25_Click(object sender, EventArgs e)
        {
            Opacity = 0.25;
            SetOpacCheck(tmsTP25.Name);
            Properties.Settings.Default.Opacity = 0.25;
            Properties.Settings.Default.Save();
        }

        private void tmsNoTP_Click(object sender, EventArgs e)
        {
            Opacity = 1;
            SetOpacCheck(tmsNoTP.Name);
            Properties.Settings.Default.Opacity = 1;
            Properties.Settings.Default.Save();
        }

        private void tmsTop_Click(object sender, EventArgs e)
        {
            // The toggle reads the saved setting, not the form's current TopMost, so a temporary
            // TopMost = true from the tray restore does not affect it. The text is the same in
            // both branches; only Checked shows the state.
            if (Properties.Settings.Default.TopMost)
            {
                TopMost = false;
                Properties.Settings.Default.TopMost = false;
                tmsTop.Text = "总在最前";
                tmsTop.Checked = false;
            }
            else
            {
                TopMost = true;
                Properties.Settings.Default.TopMost = true;
                tmsTop.Text = "总在最前";
                tmsTop.Checked = true;
            }
            Properties.Settings.Default.Save();
        }

        private void tmsFont_Click(object sender, EventArgs e)
        {
            FontDialog fntD = new FontDialog();
            fntD.Font = rtxtNote.Font;
            // On cancel the dialog still holds the font it was opened with, so the value saved
            // below equals the current font.
            if (fntD.ShowDialog() == DialogResult.OK) rtxtNote.Font = fntD.Font;
            Properties.Settings.Default.TextFont = fntD.Font;
            Properties.Settings.Default.Save();
        }

        private void tmsColor_Click(object sender, EventArgs e)
        {
            ColorDialog clrD = new ColorDialog();
            clrD.Color = rtxtNote.ForeColor;
            if (clrD.ShowDialog() == DialogResult.OK) rtxtNote.ForeColor = clrD.Color;
            // The colour is saved whether or not OK was pressed; on cancel it is the colour the
            // dialog was opened with.
            Properties.Settings.Default.TextColor = clrD.Color;
            Properties.Settings.Default.Save();
        }

        private void tmsColorBK_Click(object sender, EventArgs e)
        {
            ColorDialog clrD = new ColorDialog();
            clrD.Color = rtxtNote.BackColor;
            if (clrD.ShowDialog() == DialogResult.OK) rtxtNote.BackColor = clrD.Color;
            // Same pattern for the text box background colour.
            Properties.Settings.Default.TextBKColor = clrD.Color;
            Properties.Settings.Default.Save();
        }

        private void tmsExit_Click(object sender, EventArgs e)
        {
            // The position is saved only on this path; other ways of closing keep the last
            // position that was saved.
            Properties.Settings.Default.AppLocation = Location;
            Properties.Settings.Default.Save();
            Application.Exit();
        }
        private void 软件官方主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the web address to the shell, which opens it with the system's default
            // handler.
            System.Diagnostics.Process.Start("http://www.velnomex.com");
        }
        #endregion

        #region 提醒
        private void ami_edit_Click(object sender, EventArgs e)
        {
            ala_st AlaData;
            // The context menu is shared by both alarm rows and the two icons. Tag "Alarm1" or
            // "Alarm2" on the clicked control picks the alarm. Pic_Add and Pic_Mag also carry
            // "Alarm1", so editing from them targets the first alarm.
            if (cmsNotice.SourceControl.Tag.ToString() == "Alarm1")
            {
                AlaData = GLB.ad.m_Ala1;
            }
            else if (cmsNotice.SourceControl.Tag.ToString() == "Alarm2")
            {
                AlaData = GLB.ad.m_Ala2;
            }
            else
                return;
            // An alarm whose sn is empty has nothing to edit.
            if (AlaData.sn == "") return;

            AlarmDateTime adt = new AlarmDateTime();
            adt.SetParam(shType.shEdit, AlaData);
            adt.ShowDlg();
            // After the dialog the list is re-sorted, GetNextPT is called and the rows are
            // redrawn, the same sequence every alarm-changing handler ends with.
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }
        private void ami_del_Click(object sender, EventArgs e)
        {
            ala_st AlaData;
            if (cmsNotice.SourceControl.Tag.ToString() == "Alarm1")
            {
                AlaData = GLB.ad.m_Ala1;
            }
            else if (cmsNotice.SourceControl.Tag.ToString() == "Alarm2")
            {
                AlaData = GLB.ad.m_Ala2;
            }
            else
                return;
            // Same slot selection and empty-sn guard as ami_edit_Click.
            if (AlaData.sn == "") return;
            // Deletion is keyed by sn.
            if (MessageBox.Show("确认删除? " + AlaData.info, "", MessageBoxButtons.OKCancel) == DialogResult.OK) 
            {
                GLB.ad.Del(AlaData.sn);
                GLB.ad.Sort();
            }
            // Sorting and redrawing also run after a cancel, so the displayed rows are refreshed
            // either way.
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }
        private void ami_add_Click(object sender, EventArgs e)
        {
            AlarmDateTime adt = new AlarmDateTime();
            adt.ShowDlg();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }
        private void ami_mag_Click(object sender, EventArgs e)
        {
            AlarmMag mag = new AlarmMag();
            mag.ShowDialog();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        private void tms_autoRun_Click(object sender, EventArgs e)
        {
            // The toggle decides from the registry itself rather than from the menu check.
            if (IsAutoRun())
            {
                SetAutoRun(false);
            }
            else
            {
                SetAutoRun(true);
            }
            // The check mark is re-read from the registry, so if SetAutoRun could not write (its
            // exceptions are swallowed) the menu still shows the actual state.
            SetAutoRunText();
        }

        public void SetAutoRunText()
        {
            if (IsAutoRun())
            {
                // The text is the same in both branches; only Checked reflects the registry.
                tms_autoRun.Text = "开机启动";
                tms_autoRun.Checked = true;
            }
            else
            {
                tms_autoRun.Text = "开机启动";
                tms_autoRun.Checked = false;
            }
        }
        /// <summary>
        /// 检查此文件可执行文件是否随机启动
        /// </summary>
        /// <returns>返回是否随机启动</returns>
        public bool IsAutoRun()
        {
            bool isSetAutoRun = false;
            RegistryKey reg = null;

            //此文件可执行文件绝对路径
            string exePath = Application.ExecutablePath;
            //此文件可执行文件名称
            string exeName = exePath.Substring(exePath.LastIndexOf("\\") + 1);

            String reg_value = "";
            try
            {
                // Run entries are named after the file name only. For C:\Tools\Note.exe the value
                // name is "Note.exe" and its data the full path. Reading needs no write access.
                reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false);
                if (reg == null) return false;
                // A missing value makes GetValue return null, and ToString then throws; the catch
                // leaves reg_value as "", so the result is false.
                reg_value=reg.GetValue(exeName).ToString();
            }
            catch (Exception)
            { isSetAutoRun = false; }
            finally
            { if (reg != null) reg.Close(); }
            // The comparison ignores case, so a stored "c:\tools\note.exe" matches
            // "C:\Tools\Note.exe".
            if (reg_value.ToUpper() == exePath.ToUpper())
            {
                isSetAutoRun = true;
            }
            else
                isSetAutoRun = false;
            return isSetAutoRun;
        }

        //将此应用程序设置成  开机自动起动  或 取消开机自动起动
        public static void SetAutoRun(bool isAutoRun)
        {
            //此文件可执行文件绝对路径
            string exePath = Application.ExecutablePath;
            //此文件可执行文件名称
            string exeName = exePath.Substring(exePath.LastIndexOf("\\") + 1);

            RegistryKey reg = null;
            try
            {
                // The key is opened writable and created if absent. Any failure, such as missing
                // rights on HKEY_LOCAL_MACHINE, is caught and ignored, leaving the registry
                // unchanged.
                reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (reg == null)
                    reg = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");

                // The value name is the file name alone and the data the full path, which is the
                // pair IsAutoRun checks. DeleteValue is called with false so a missing value does
                // not throw.
                if (isAutoRun)
                { //设置自动顿起动的注册键
                    reg.SetValue(exeName, exePath);
                }

                else
                {
                    // Turning it off deletes the value, so nothing is started at logon.
                    reg.DeleteValue(exeName, false);
                }
            }
            catch (Exception)
            { }
            finally
            { if (reg != null) reg.Close(); }
        }

        private void tms_Notice_Add_Click(object sender, EventArgs e)
        {
            // The tray menu, the context menu and the Pic_Add icon all open the same add dialog
            // and then refresh the rows.
            AlarmDateTime adt = new AlarmDateTime();
            adt.ShowDlg();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        private void tms_Notice_Mag_Click(object sender, EventArgs e)
        {
            AlarmMag mag = new AlarmMag();
            mag.ShowDialog();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        private void Pic_Add_Click(object sender, EventArgs e)
        {
            AlarmDateTime adt = new AlarmDateTime();
            adt.ShowDlg();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        private void Pic_Mag_Click(object sender, EventArgs e)
        {
            AlarmMag mag = new AlarmMag();
            mag.ShowDialog();
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        #endregion

        private void msi_hide_Click(object sender, EventArgs e)
        {
            // The tray icon is shown before hiding the window so there is always a way to restore
            // it through ntiNote_MouseClick.
            ntiNote.Visible = true;
            Hide();
        }

        private void msi_standside_Click(object sender, EventArgs e)
        {
            // Unlike msi_hide_Click, the tray icon is hidden as well, and control passes to
            // GLB.flt.StandSide.
            Hide();
            ntiNote.Visible = false;
            GLB.flt.StandSide();
        }
        /// <summary>
        /// 隐藏
        /// </summary>
        public void UI_Min()
        {
            // Public counterpart of msi_hide_Click for callers outside this form.
            ntiNote.Visible = true;
            Hide();
        }
        private void alarm1_Click(object sender, EventArgs e)
        {
            // Clicking the icon, title or countdown of a row opens the add dialog when the slot's
            // sn is empty and the edit dialog for that alarm otherwise.
            if (GLB.ad.m_Ala1.sn == "")
            {
                AlarmDateTime adt = new AlarmDateTime();
                adt.ShowDlg();
            }
            else
            {
                AlarmDateTime adt = new AlarmDateTime();
                adt.SetParam(shType.shEdit, GLB.ad.m_Ala1);
                adt.ShowDlg();
            }
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }

        private void alarm2_Click(object sender, EventArgs e)
        {
            // Second-row counterpart of alarm1_Click.
            if (GLB.ad.m_Ala2.sn == "")
            {
                AlarmDateTime adt = new AlarmDateTime();
                adt.ShowDlg();
            }
            else
            {
                AlarmDateTime adt = new AlarmDateTime();
                adt.SetParam(shType.shEdit, GLB.ad.m_Ala2);
                adt.ShowDlg();
            }
            GLB.ad.Sort();
            GLB.ad.GetNextPT();
            ShowAlarms();
        }
        private string GetHelpText(ala_st data)
        {
            string msg;
            // Text for the hover tooltips: "not set" for an empty slot, otherwise the long date
            // and time followed by the alarm info on a second line.
            if (data.sn == "")
            {
                msg = "当前提醒未设置！";
            }
            else
            {
                msg = data.dt.ToLongDateString() + " " + data.dt.ToLongTimeString();
                msg += "\r\n" + data.info;
            }
            return msg;

        }
        private void alm1_me(object sender, EventArgs e)
        {
            // Tooltips are rebuilt on each mouse enter, so they show the alarm as it is at hover
            // time, not at load time.
            toolTip1.SetToolTip(alarm1, GetHelpText(GLB.ad.m_Ala1));
        }

        private void almT1_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(alarmT1, GetHelpText(GLB.ad.m_Ala1));
        }
        private void almTSP1_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(alarmTSP1, GetHelpText(GLB.ad.m_Ala1));
        }

        private void alm2_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(alarm2, GetHelpText(GLB.ad.m_Ala2));
        }

        private void almT2_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(alarmT2, GetHelpText(GLB.ad.m_Ala2));
        }
        private void almTSP2_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(alarmTSP2, GetHelpText(GLB.ad.m_Ala2));
        }

        private void alm_Add_me(object sender, EventArgs e)
        {
            // The add and manage icons have fixed tooltip texts.
            toolTip1.SetToolTip(Pic_Add, "添加");
        }

        private void alm_Mag_me(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(Pic_Mag, "管理");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.SCT1_Path != "")
            {
                // The saved path is wrapped in double quotes so a path containing spaces reaches
                // explorer.exe as one argument; an empty path shows a message instead.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Properties.Settings.Default.SCT1_Path + "\"");
            }
            else
            {
                MessageBox.Show("本快捷键还未设置！");
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.SCT2_Path != "")
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Properties.Settings.Default.SCT2_Path + "\"");
            }
            else
            {
                MessageBox.Show("本快捷键还未设置！");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.SCT3_Path != "")
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Properties.Settings.Default.SCT3_Path + "\"");
            }
            else
            {
                MessageBox.Show("本快捷键还未设置！");
            }
        }

        private void shtmi_set_Click(object sender, EventArgs e)
        {
            // The designer gives the three buttons Tags "1", "2" and "3", which identify the
            // shortcut slot; a Tag that is not a number makes the handler return without doing
            // anything.
            String cd = cmsBtn.SourceControl.Tag.ToString();
            int ci;
            try
            { ci = Convert.ToInt32(cd); }
            catch (Exception)
            { return; }
            SetShotcut sct = new SetShotcut();
            sct.ShowDlg(ci);
            // Captions are reloaded so a renamed shortcut appears right away.
            LoadShotCuts();
        }

        private void shtmi_del_Click(object sender, EventArgs e)
        {
            String cd = cmsBtn.SourceControl.Tag.ToString();
            int ci;
            try
            { ci = Convert.ToInt32(cd); }
            catch (Exception)
            { return; }
            // The slot's setting is removed through SetShotcut and the captions are refreshed the
            // same way.
            SetShotcut.DelFolderSetting(ci);
            LoadShotCuts();
        }

        private void tmOS_Tick(object sender, EventArgs e)
        {
            // Countdowns are refreshed on every tick, whether or not any alarm is due.
            RefreshAlarms();
            if (GLB.ad.CheckReachTime() > 0)
            {
                System.Diagnostics.Debug.WriteLine("CheckReachTime");
                // One reminder window is opened for each of the first m_AlaReachedCount entries in
                // m_AlaReached, showing that entry's time and info.
                for (int n = 0; n < GLB.ad.m_AlaReachedCount; n++)
                {
                    AlarmRemind remind = new AlarmRemind();
                    remind.ShowDlg(GLB.ad.m_AlaReached[n].dt, GLB.ad.m_AlaReached[n].info);
                }
                // After reminders are shown, GetNextPT is called and the rows are redrawn.
                GLB.ad.GetNextPT();
                ShowAlarms();
            }
        }
        //刷新倒数.
        public void RefreshAlarms()
        {
            if (GLB.ad.m_Ala1.sn != "")
            {                
                // Only the largest nonzero unit is shown, with no rounding: 1 day 5 hours gives
                // "1天", 3 h 25 min gives "3小时". A due or past time has no positive part and shows
                // an empty string.
                TimeSpan ts = GLB.ad.m_Ala1.dt - DateTime.Now;
                if (ts.Days > 0) alarmTSP1.Text = ts.Days.ToString() + "天";
                else if (ts.Hours > 0) alarmTSP1.Text = ts.Hours.ToString() + "小时";
                else if (ts.Minutes > 0) alarmTSP1.Text = ts.Minutes.ToString() + "分钟";
                else if (ts.Seconds > 0) alarmTSP1.Text = ts.Seconds.ToString() + "秒";
                else alarmTSP1.Text = "";
            }
            if (GLB.ad.m_Ala2.sn != "")
            {
                // The second row uses the same unit-picking rule.
                TimeSpan ts = GLB.ad.m_Ala2.dt - DateTime.Now;

                if (ts.Days > 0) alarmTSP2.Text = ts.Days.ToString() + "天";
                else if (ts.Hours > 0) alarmTSP2.Text = ts.Hours.ToString() + "小时";
                else if (ts.Minutes > 0) alarmTSP2.Text = ts.Minutes.ToString() + "分钟";
                else if (ts.Seconds > 0) alarmTSP2.Text = ts.Seconds.ToString() + "秒";
                else alarmTSP2.Text = "";
            }
        }
        //显示提醒.
        public void ShowAlarms()
        {
            // Both rows are reset first, so a slot with empty sn shows "无" and no countdown. Rows
            // with an alarm then get its info and a fresh countdown.
            alarmT1.Text = "无";
            alarmT2.Text = "无";
            alarmTSP1.Text = "";
            alarmTSP2.Text = "";
            if (GLB.ad.m_Ala1.sn != "")alarmT1.Text = GLB.ad.m_Ala1.info;
            if (GLB.ad.m_Ala2.sn != "")alarmT2.Text = GLB.ad.m_Ala2.info;            
            RefreshAlarms();
        }

        private void NotePad_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Left)
            {
                // The offset is stored negated so NotePad_MouseMove can add it directly.
                mouseOffset = new Point(-e.X, -e.Y); 
                isMouseDown = true; 
            }
        }

        private void NotePad_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        private void NotePad_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown) 
            {
                // The screen cursor position plus the negated grab point keeps the grabbed pixel
                // under the cursor. Pressing at (40, 10) with the cursor at (500, 300) places the
                // form at (460, 290); this holds because the form has no border, so client and
                // window origins coincide.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        private void tmAnchor_Tick(object sender, EventArgs e)
        {
            // When the window's right edge passes the primary screen's width, for example X 1700
            // plus width 271 on a 1920-wide screen, it is hidden, moved back to X 1649, and handed
            // to GLB.flt.StandSide with the tray icon hidden.
            if (Location.X + Width > Screen.PrimaryScreen.Bounds.Width)
            {
                // Clearing the drag flag stops a drag in progress from moving the window back past
                // the edge.
                isMouseDown = false;
                Hide();
                Location = new Point(Screen.PrimaryScreen.Bounds.Width - Width, Location.Y);
                ntiNote.Visible = false;
                GLB.flt.StandSide();
            }
        }

        private void rtxtNote_TextChanged(object sender, EventArgs e)
        {
            // The settings file is saved on every change, including each keystroke and the
            // assignment made during Load.
            Properties.Settings.Default.Text = rtxtNote.Text;
            Properties.Settings.Default.Save();
        }

        private void 定时关机ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The shutdown form is shown without a modal wait, so the note window stays usable
            // while it is open.
            ShutDown_Form sdf = new ShutDown_Form();
            sdf.Show();
        }
    }
}
