namespace CymeFen
{
    partial class DeskPad
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeskPad));
            this.tmsBoundRD = new System.Windows.Forms.ToolStripMenuItem();
            this.ntiNote = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.前景LogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最爱萝卜ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回形针ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.时尚美女ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窈窕淑女ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.桔子ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.长颈鹿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.吉他ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小青蛙ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景画面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.橄榄枝ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.夜景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.玫瑰花ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小树ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.星空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.荡秋千ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绿芽ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中国山水画ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsOpa = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsNoTP = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsTP75 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsTP50 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsTP25 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsFont = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsColorBK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tms_Notice_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tms_Notice_Mag = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tms_autoRun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmsTop = new System.Windows.Forms.ToolStripMenuItem();
            this.msi_hide = new System.Windows.Forms.ToolStripMenuItem();
            this.msi_standside = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.定时关机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.软件官方主页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBtn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.shtmi_set = new System.Windows.Forms.ToolStripMenuItem();
            this.shtmi_del = new System.Windows.Forms.ToolStripMenuItem();
            this.alarm1 = new System.Windows.Forms.PictureBox();
            this.cmsNotice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ami_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ami_del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ami_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ami_mag = new System.Windows.Forms.ToolStripMenuItem();
            this.alarm2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tmOS = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.alarmTSP1 = new System.Windows.Forms.Label();
            this.alarmTSP2 = new System.Windows.Forms.Label();
            this.alarmT1 = new System.Windows.Forms.Label();
            this.alarmT2 = new System.Windows.Forms.Label();
            this.Pic_Add = new System.Windows.Forms.PictureBox();
            this.Pic_Mag = new System.Windows.Forms.PictureBox();
            this.rtxtNote = new ZBobb.AlphaBlendTextBox();
            this.tmAnchor = new System.Windows.Forms.Timer(this.components);
            this.button3 = new CymeFen.Utilities.Controls.LabelBtn();
            this.button2 = new CymeFen.Utilities.Controls.LabelBtn();
            this.button1 = new CymeFen.Utilities.Controls.LabelBtn();
            this.cmsNote.SuspendLayout();
            this.cmsBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1)).BeginInit();
            this.cmsNotice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Mag)).BeginInit();
            this.SuspendLayout();
            // 
            // tmsBoundRD
            // 
            this.tmsBoundRD.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsBoundRD.Name = "tmsBoundRD";
            this.tmsBoundRD.Size = new System.Drawing.Size(154, 22);
            this.tmsBoundRD.Text = "置于屏幕右下角";
            // 
            // ntiNote
            // 
            this.ntiNote.ContextMenuStrip = this.cmsNote;
            this.ntiNote.Icon = ((System.Drawing.Icon)(resources.GetObject("ntiNote.Icon")));
            this.ntiNote.Text = "便签提醒\r\ncalvevo-工作室";
            this.ntiNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ntiNote_MouseClick);
            // 
            // cmsNote
            // 
            this.cmsNote.BackColor = System.Drawing.SystemColors.HighlightText;
            this.cmsNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsCopy,
            this.tmsCut,
            this.tmsPaste,
            this.tmsSave,
            this.tmsLoad,
            this.tmsSkin,
            this.tmsOpa,
            this.tmsSet,
            this.toolStripMenuItem1,
            this.tms_Notice_Add,
            this.tms_Notice_Mag,
            this.toolStripMenuItem2,
            this.tms_autoRun,
            this.toolStripMenuItem3,
            this.tmsTop,
            this.msi_hide,
            this.msi_standside,
            this.toolStripSeparator4,
            this.定时关机ToolStripMenuItem,
            this.toolStripSeparator3,
            this.软件官方主页ToolStripMenuItem,
            this.tmsExit});
            this.cmsNote.Name = "contextMenuStrip1";
            this.cmsNote.ShowCheckMargin = true;
            this.cmsNote.ShowImageMargin = false;
            this.cmsNote.Size = new System.Drawing.Size(153, 320);
            // 
            // tmsCopy
            // 
            this.tmsCopy.Name = "tmsCopy";
            this.tmsCopy.Size = new System.Drawing.Size(152, 22);
            this.tmsCopy.Text = "复制";
            this.tmsCopy.Click += new System.EventHandler(this.tmsCopy_Click);
            // 
            // tmsCut
            // 
            this.tmsCut.Name = "tmsCut";
            this.tmsCut.Size = new System.Drawing.Size(152, 22);
            this.tmsCut.Text = "剪切";
            this.tmsCut.Click += new System.EventHandler(this.tmsCut_Click);
            // 
            // tmsPaste
            // 
            this.tmsPaste.Name = "tmsPaste";
            this.tmsPaste.Size = new System.Drawing.Size(152, 22);
            this.tmsPaste.Text = "粘贴";
            this.tmsPaste.Click += new System.EventHandler(this.tmsPaste_Click);
            // 
            // tmsSave
            // 
            this.tmsSave.Name = "tmsSave";
            this.tmsSave.Size = new System.Drawing.Size(152, 22);
            this.tmsSave.Text = "导出文本";
            this.tmsSave.Click += new System.EventHandler(this.tmsSave_Click);
            // 
            // tmsLoad
            // 
            this.tmsLoad.Name = "tmsLoad";
            this.tmsLoad.Size = new System.Drawing.Size(152, 22);
            this.tmsLoad.Text = "导入文本";
            this.tmsLoad.Click += new System.EventHandler(this.tmsLoad_Click);
            // 
            // tmsSkin
            // 
            this.tmsSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.前景LogToolStripMenuItem,
            this.背景画面ToolStripMenuItem});
            this.tmsSkin.Name = "tmsSkin";
            this.tmsSkin.Size = new System.Drawing.Size(152, 22);
            this.tmsSkin.Text = "皮肤";
            // 
            // 前景LogToolStripMenuItem
            // 
            this.前景LogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最爱萝卜ToolStripMenuItem,
            this.回形针ToolStripMenuItem,
            this.时尚美女ToolStripMenuItem,
            this.窈窕淑女ToolStripMenuItem,
            this.桔子ToolStripMenuItem,
            this.长颈鹿ToolStripMenuItem,
            this.吉他ToolStripMenuItem,
            this.小青蛙ToolStripMenuItem});
            this.前景LogToolStripMenuItem.Name = "前景LogToolStripMenuItem";
            this.前景LogToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.前景LogToolStripMenuItem.Text = "小饰品";
            // 
            // 最爱萝卜ToolStripMenuItem
            // 
            this.最爱萝卜ToolStripMenuItem.Name = "最爱萝卜ToolStripMenuItem";
            this.最爱萝卜ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.最爱萝卜ToolStripMenuItem.Tag = "f1";
            this.最爱萝卜ToolStripMenuItem.Text = "最爱萝卜";
            this.最爱萝卜ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 回形针ToolStripMenuItem
            // 
            this.回形针ToolStripMenuItem.Name = "回形针ToolStripMenuItem";
            this.回形针ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.回形针ToolStripMenuItem.Tag = "f2";
            this.回形针ToolStripMenuItem.Text = "回形针";
            this.回形针ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 时尚美女ToolStripMenuItem
            // 
            this.时尚美女ToolStripMenuItem.Name = "时尚美女ToolStripMenuItem";
            this.时尚美女ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.时尚美女ToolStripMenuItem.Tag = "f3";
            this.时尚美女ToolStripMenuItem.Text = "时尚美女";
            this.时尚美女ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 窈窕淑女ToolStripMenuItem
            // 
            this.窈窕淑女ToolStripMenuItem.Name = "窈窕淑女ToolStripMenuItem";
            this.窈窕淑女ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.窈窕淑女ToolStripMenuItem.Tag = "f4";
            this.窈窕淑女ToolStripMenuItem.Text = "窈窕淑女";
            this.窈窕淑女ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 桔子ToolStripMenuItem
            // 
            this.桔子ToolStripMenuItem.Name = "桔子ToolStripMenuItem";
            this.桔子ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.桔子ToolStripMenuItem.Tag = "f5";
            this.桔子ToolStripMenuItem.Text = "桔子";
            this.桔子ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 长颈鹿ToolStripMenuItem
            // 
            this.长颈鹿ToolStripMenuItem.Name = "长颈鹿ToolStripMenuItem";
            this.长颈鹿ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.长颈鹿ToolStripMenuItem.Tag = "f6";
            this.长颈鹿ToolStripMenuItem.Text = "长颈鹿";
            this.长颈鹿ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 吉他ToolStripMenuItem
            // 
            this.吉他ToolStripMenuItem.Name = "吉他ToolStripMenuItem";
            this.吉他ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.吉他ToolStripMenuItem.Tag = "f7";
            this.吉他ToolStripMenuItem.Text = "吉他";
            this.吉他ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 小青蛙ToolStripMenuItem
            // 
            this.小青蛙ToolStripMenuItem.Name = "小青蛙ToolStripMenuItem";
            this.小青蛙ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.小青蛙ToolStripMenuItem.Tag = "f8";
            this.小青蛙ToolStripMenuItem.Text = "小青蛙";
            this.小青蛙ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 背景画面ToolStripMenuItem
            // 
            this.背景画面ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.橄榄枝ToolStripMenuItem,
            this.夜景ToolStripMenuItem,
            this.玫瑰花ToolStripMenuItem,
            this.小树ToolStripMenuItem,
            this.星空ToolStripMenuItem,
            this.荡秋千ToolStripMenuItem,
            this.绿芽ToolStripMenuItem,
            this.中国山水画ToolStripMenuItem});
            this.背景画面ToolStripMenuItem.Name = "背景画面ToolStripMenuItem";
            this.背景画面ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.背景画面ToolStripMenuItem.Text = "背景";
            // 
            // 橄榄枝ToolStripMenuItem
            // 
            this.橄榄枝ToolStripMenuItem.Name = "橄榄枝ToolStripMenuItem";
            this.橄榄枝ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.橄榄枝ToolStripMenuItem.Tag = "b1";
            this.橄榄枝ToolStripMenuItem.Text = "橄榄枝";
            this.橄榄枝ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 夜景ToolStripMenuItem
            // 
            this.夜景ToolStripMenuItem.Name = "夜景ToolStripMenuItem";
            this.夜景ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.夜景ToolStripMenuItem.Tag = "b2";
            this.夜景ToolStripMenuItem.Text = "路灯夜景";
            this.夜景ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 玫瑰花ToolStripMenuItem
            // 
            this.玫瑰花ToolStripMenuItem.Name = "玫瑰花ToolStripMenuItem";
            this.玫瑰花ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.玫瑰花ToolStripMenuItem.Tag = "b3";
            this.玫瑰花ToolStripMenuItem.Text = "玫瑰花";
            this.玫瑰花ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 小树ToolStripMenuItem
            // 
            this.小树ToolStripMenuItem.Name = "小树ToolStripMenuItem";
            this.小树ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.小树ToolStripMenuItem.Tag = "b4";
            this.小树ToolStripMenuItem.Text = "小树";
            this.小树ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 星空ToolStripMenuItem
            // 
            this.星空ToolStripMenuItem.Name = "星空ToolStripMenuItem";
            this.星空ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.星空ToolStripMenuItem.Tag = "b5";
            this.星空ToolStripMenuItem.Text = "静谧星空";
            this.星空ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 荡秋千ToolStripMenuItem
            // 
            this.荡秋千ToolStripMenuItem.Name = "荡秋千ToolStripMenuItem";
            this.荡秋千ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.荡秋千ToolStripMenuItem.Tag = "b6";
            this.荡秋千ToolStripMenuItem.Text = "荡秋千";
            this.荡秋千ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 绿芽ToolStripMenuItem
            // 
            this.绿芽ToolStripMenuItem.Name = "绿芽ToolStripMenuItem";
            this.绿芽ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.绿芽ToolStripMenuItem.Tag = "b7";
            this.绿芽ToolStripMenuItem.Text = "小小绿芽";
            this.绿芽ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // 中国山水画ToolStripMenuItem
            // 
            this.中国山水画ToolStripMenuItem.Name = "中国山水画ToolStripMenuItem";
            this.中国山水画ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.中国山水画ToolStripMenuItem.Tag = "b8";
            this.中国山水画ToolStripMenuItem.Text = "中国山水画";
            this.中国山水画ToolStripMenuItem.Click += new System.EventHandler(this.Theme_BgClick);
            // 
            // tmsOpa
            // 
            this.tmsOpa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsNoTP,
            this.tmsTP75,
            this.tmsTP50,
            this.tmsTP25});
            this.tmsOpa.Name = "tmsOpa";
            this.tmsOpa.Size = new System.Drawing.Size(152, 22);
            this.tmsOpa.Text = "透明度";
            // 
            // tmsNoTP
            // 
            this.tmsNoTP.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsNoTP.Name = "tmsNoTP";
            this.tmsNoTP.Size = new System.Drawing.Size(112, 22);
            this.tmsNoTP.Text = "不透明";
            this.tmsNoTP.Click += new System.EventHandler(this.tmsNoTP_Click);
            // 
            // tmsTP75
            // 
            this.tmsTP75.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsTP75.Name = "tmsTP75";
            this.tmsTP75.Size = new System.Drawing.Size(112, 22);
            this.tmsTP75.Text = "75%";
            this.tmsTP75.Click += new System.EventHandler(this.tmsTP75_Click);
            // 
            // tmsTP50
            // 
            this.tmsTP50.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsTP50.Name = "tmsTP50";
            this.tmsTP50.Size = new System.Drawing.Size(112, 22);
            this.tmsTP50.Text = "50%";
            this.tmsTP50.Click += new System.EventHandler(this.tmsTP50_Click);
            // 
            // tmsTP25
            // 
            this.tmsTP25.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsTP25.Name = "tmsTP25";
            this.tmsTP25.Size = new System.Drawing.Size(112, 22);
            this.tmsTP25.Text = "25%";
            this.tmsTP25.Click += new System.EventHandler(this.tmsTP25_Click);
            // 
            // tmsSet
            // 
            this.tmsSet.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsFont,
            this.tmsColor,
            this.tmsColorBK});
            this.tmsSet.Name = "tmsSet";
            this.tmsSet.Size = new System.Drawing.Size(152, 22);
            this.tmsSet.Text = "字体与颜色";
            // 
            // tmsFont
            // 
            this.tmsFont.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsFont.Name = "tmsFont";
            this.tmsFont.Size = new System.Drawing.Size(124, 22);
            this.tmsFont.Text = "字体";
            this.tmsFont.Click += new System.EventHandler(this.tmsFont_Click);
            // 
            // tmsColor
            // 
            this.tmsColor.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsColor.Name = "tmsColor";
            this.tmsColor.Size = new System.Drawing.Size(124, 22);
            this.tmsColor.Text = "字体颜色";
            this.tmsColor.Click += new System.EventHandler(this.tmsColor_Click);
            // 
            // tmsColorBK
            // 
            this.tmsColorBK.BackColor = System.Drawing.SystemColors.HighlightText;
            this.tmsColorBK.Name = "tmsColorBK";
            this.tmsColorBK.Size = new System.Drawing.Size(124, 22);
            this.tmsColorBK.Text = "字体背景";
            this.tmsColorBK.Click += new System.EventHandler(this.tmsColorBK_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // tms_Notice_Add
            // 
            this.tms_Notice_Add.Name = "tms_Notice_Add";
            this.tms_Notice_Add.Size = new System.Drawing.Size(152, 22);
            this.tms_Notice_Add.Text = "添加提醒";
            this.tms_Notice_Add.Click += new System.EventHandler(this.tms_Notice_Add_Click);
            // 
            // tms_Notice_Mag
            // 
            this.tms_Notice_Mag.Name = "tms_Notice_Mag";
            this.tms_Notice_Mag.Size = new System.Drawing.Size(152, 22);
            this.tms_Notice_Mag.Text = "管理提醒";
            this.tms_Notice_Mag.Click += new System.EventHandler(this.tms_Notice_Mag_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // tms_autoRun
            // 
            this.tms_autoRun.Name = "tms_autoRun";
            this.tms_autoRun.Size = new System.Drawing.Size(152, 22);
            this.tms_autoRun.Text = "开机启动";
            this.tms_autoRun.Click += new System.EventHandler(this.tms_autoRun_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
            // 
            // tmsTop
            // 
            this.tmsTop.Name = "tmsTop";
            this.tmsTop.Size = new System.Drawing.Size(152, 22);
            this.tmsTop.Text = "总在最前";
            this.tmsTop.Click += new System.EventHandler(this.tmsTop_Click);
            // 
            // msi_hide
            // 
            this.msi_hide.Name = "msi_hide";
            this.msi_hide.Size = new System.Drawing.Size(152, 22);
            this.msi_hide.Text = "最小化";
            this.msi_hide.Click += new System.EventHandler(this.msi_hide_Click);
            // 
            // msi_standside
            // 
            this.msi_standside.Name = "msi_standside";
            this.msi_standside.Size = new System.Drawing.Size(152, 22);
            this.msi_standside.Text = "一边去";
            this.msi_standside.Click += new System.EventHandler(this.msi_standside_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // 定时关机ToolStripMenuItem
            // 
            this.定时关机ToolStripMenuItem.Name = "定时关机ToolStripMenuItem";
            this.定时关机ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.定时关机ToolStripMenuItem.Text = "定时关机";
            this.定时关机ToolStripMenuItem.Click += new System.EventHandler(this.定时关机ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // 软件官方主页ToolStripMenuItem
            // 
            this.软件官方主页ToolStripMenuItem.Name = "软件官方主页ToolStripMenuItem";
            this.软件官方主页ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.软件官方主页ToolStripMenuItem.Text = "软件官方主页";
            this.软件官方主页ToolStripMenuItem.Click += new System.EventHandler(this.软件官方主页ToolStripMenuItem_Click);
            // 
            // tmsExit
            // 
            this.tmsExit.Name = "tmsExit";
            this.tmsExit.Size = new System.Drawing.Size(152, 22);
            this.tmsExit.Text = "退出";
            this.tmsExit.Click += new System.EventHandler(this.tmsExit_Click);
            // 
            // cmsBtn
            // 
            this.cmsBtn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shtmi_set,
            this.shtmi_del});
            this.cmsBtn.Name = "cmsBtn";
            this.cmsBtn.ShowImageMargin = false;
            this.cmsBtn.Size = new System.Drawing.Size(112, 48);
            // 
            // shtmi_set
            // 
            this.shtmi_set.Name = "shtmi_set";
            this.shtmi_set.Size = new System.Drawing.Size(111, 22);
            this.shtmi_set.Text = "设置本项";
            this.shtmi_set.Click += new System.EventHandler(this.shtmi_set_Click);
            // 
            // shtmi_del
            // 
            this.shtmi_del.Name = "shtmi_del";
            this.shtmi_del.Size = new System.Drawing.Size(111, 22);
            this.shtmi_del.Text = "删除本设置";
            this.shtmi_del.Click += new System.EventHandler(this.shtmi_del_Click);
            // 
            // alarm1
            // 
            this.alarm1.BackColor = System.Drawing.Color.Transparent;
            this.alarm1.ContextMenuStrip = this.cmsNotice;
            this.alarm1.Image = global::CymeFen.Properties.Resources._708;
            this.alarm1.Location = new System.Drawing.Point(36, 254);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(14, 14);
            this.alarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alarm1.TabIndex = 4;
            this.alarm1.TabStop = false;
            this.alarm1.Tag = "Alarm1";
            this.alarm1.Click += new System.EventHandler(this.alarm1_Click);
            this.alarm1.MouseEnter += new System.EventHandler(this.alm1_me);
            // 
            // cmsNotice
            // 
            this.cmsNotice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ami_edit,
            this.ami_del,
            this.toolStripSeparator2,
            this.ami_add,
            this.toolStripSeparator1,
            this.ami_mag});
            this.cmsNotice.Name = "contextMenuStrip1";
            this.cmsNotice.ShowImageMargin = false;
            this.cmsNotice.Size = new System.Drawing.Size(100, 104);
            // 
            // ami_edit
            // 
            this.ami_edit.Name = "ami_edit";
            this.ami_edit.Size = new System.Drawing.Size(99, 22);
            this.ami_edit.Text = "编辑本项";
            this.ami_edit.Click += new System.EventHandler(this.ami_edit_Click);
            // 
            // ami_del
            // 
            this.ami_del.Name = "ami_del";
            this.ami_del.Size = new System.Drawing.Size(99, 22);
            this.ami_del.Text = "删除本项";
            this.ami_del.Click += new System.EventHandler(this.ami_del_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(96, 6);
            // 
            // ami_add
            // 
            this.ami_add.Name = "ami_add";
            this.ami_add.Size = new System.Drawing.Size(99, 22);
            this.ami_add.Text = "添加提醒";
            this.ami_add.Click += new System.EventHandler(this.ami_add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(96, 6);
            // 
            // ami_mag
            // 
            this.ami_mag.Name = "ami_mag";
            this.ami_mag.Size = new System.Drawing.Size(99, 22);
            this.ami_mag.Text = "管理提醒";
            this.ami_mag.Click += new System.EventHandler(this.ami_mag_Click);
            // 
            // alarm2
            // 
            this.alarm2.BackColor = System.Drawing.Color.Transparent;
            this.alarm2.ContextMenuStrip = this.cmsNotice;
            this.alarm2.Image = global::CymeFen.Properties.Resources._708;
            this.alarm2.Location = new System.Drawing.Point(36, 275);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(14, 14);
            this.alarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alarm2.TabIndex = 6;
            this.alarm2.TabStop = false;
            this.alarm2.Tag = "Alarm2";
            this.alarm2.Click += new System.EventHandler(this.alarm2_Click);
            this.alarm2.MouseEnter += new System.EventHandler(this.alm2_me);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(33, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "_____________________________";
            // 
            // tmOS
            // 
            this.tmOS.Interval = 5000;
            this.tmOS.Tick += new System.EventHandler(this.tmOS_Tick);
            // 
            // alarmTSP1
            // 
            this.alarmTSP1.AutoSize = true;
            this.alarmTSP1.BackColor = System.Drawing.Color.Transparent;
            this.alarmTSP1.ContextMenuStrip = this.cmsNotice;
            this.alarmTSP1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmTSP1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.alarmTSP1.Location = new System.Drawing.Point(209, 256);
            this.alarmTSP1.Name = "alarmTSP1";
            this.alarmTSP1.Size = new System.Drawing.Size(45, 12);
            this.alarmTSP1.TabIndex = 14;
            this.alarmTSP1.Tag = "Alarm1";
            this.alarmTSP1.Text = "12分钟";
            this.alarmTSP1.Click += new System.EventHandler(this.alarm1_Click);
            this.alarmTSP1.MouseEnter += new System.EventHandler(this.almTSP1_me);
            // 
            // alarmTSP2
            // 
            this.alarmTSP2.AutoSize = true;
            this.alarmTSP2.BackColor = System.Drawing.Color.Transparent;
            this.alarmTSP2.ContextMenuStrip = this.cmsNotice;
            this.alarmTSP2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmTSP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.alarmTSP2.Location = new System.Drawing.Point(209, 276);
            this.alarmTSP2.Name = "alarmTSP2";
            this.alarmTSP2.Size = new System.Drawing.Size(45, 12);
            this.alarmTSP2.TabIndex = 15;
            this.alarmTSP2.Tag = "Alarm2";
            this.alarmTSP2.Text = "03小时";
            this.alarmTSP2.Click += new System.EventHandler(this.alarm2_Click);
            this.alarmTSP2.MouseEnter += new System.EventHandler(this.almTSP2_me);
            // 
            // alarmT1
            // 
            this.alarmT1.AutoSize = true;
            this.alarmT1.BackColor = System.Drawing.Color.Transparent;
            this.alarmT1.ContextMenuStrip = this.cmsNotice;
            this.alarmT1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmT1.Location = new System.Drawing.Point(53, 255);
            this.alarmT1.MaximumSize = new System.Drawing.Size(145, 12);
            this.alarmT1.MinimumSize = new System.Drawing.Size(145, 12);
            this.alarmT1.Name = "alarmT1";
            this.alarmT1.Size = new System.Drawing.Size(145, 12);
            this.alarmT1.TabIndex = 16;
            this.alarmT1.Tag = "Alarm1";
            this.alarmT1.Text = "Test";
            this.alarmT1.Click += new System.EventHandler(this.alarm1_Click);
            this.alarmT1.MouseEnter += new System.EventHandler(this.almT1_me);
            // 
            // alarmT2
            // 
            this.alarmT2.AutoSize = true;
            this.alarmT2.BackColor = System.Drawing.Color.Transparent;
            this.alarmT2.ContextMenuStrip = this.cmsNotice;
            this.alarmT2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmT2.Location = new System.Drawing.Point(53, 276);
            this.alarmT2.MaximumSize = new System.Drawing.Size(145, 12);
            this.alarmT2.MinimumSize = new System.Drawing.Size(145, 12);
            this.alarmT2.Name = "alarmT2";
            this.alarmT2.Size = new System.Drawing.Size(145, 12);
            this.alarmT2.TabIndex = 17;
            this.alarmT2.Tag = "Alarm2";
            this.alarmT2.Text = "Test";
            this.alarmT2.Click += new System.EventHandler(this.alarm2_Click);
            this.alarmT2.MouseEnter += new System.EventHandler(this.almT2_me);
            // 
            // Pic_Add
            // 
            this.Pic_Add.BackColor = System.Drawing.Color.Transparent;
            this.Pic_Add.ContextMenuStrip = this.cmsNotice;
            this.Pic_Add.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Add.Image")));
            this.Pic_Add.Location = new System.Drawing.Point(216, 236);
            this.Pic_Add.Name = "Pic_Add";
            this.Pic_Add.Size = new System.Drawing.Size(16, 16);
            this.Pic_Add.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Add.TabIndex = 18;
            this.Pic_Add.TabStop = false;
            this.Pic_Add.Tag = "Alarm1";
            this.Pic_Add.Click += new System.EventHandler(this.Pic_Add_Click);
            this.Pic_Add.MouseEnter += new System.EventHandler(this.alm_Add_me);
            // 
            // Pic_Mag
            // 
            this.Pic_Mag.BackColor = System.Drawing.Color.Transparent;
            this.Pic_Mag.ContextMenuStrip = this.cmsNotice;
            this.Pic_Mag.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Mag.Image")));
            this.Pic_Mag.Location = new System.Drawing.Point(237, 236);
            this.Pic_Mag.Name = "Pic_Mag";
            this.Pic_Mag.Size = new System.Drawing.Size(16, 16);
            this.Pic_Mag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Mag.TabIndex = 19;
            this.Pic_Mag.TabStop = false;
            this.Pic_Mag.Tag = "Alarm1";
            this.Pic_Mag.Click += new System.EventHandler(this.Pic_Mag_Click);
            this.Pic_Mag.MouseEnter += new System.EventHandler(this.alm_Mag_me);
            // 
            // rtxtNote
            // 
            this.rtxtNote.BackAlpha = ((byte)(0));
            this.rtxtNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rtxtNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtNote.ContextMenuStrip = this.cmsNote;
            this.rtxtNote.Font = new System.Drawing.Font("仿宋", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxtNote.Location = new System.Drawing.Point(76, 49);
            this.rtxtNote.Multiline = true;
            this.rtxtNote.Name = "rtxtNote";
            this.rtxtNote.Size = new System.Drawing.Size(172, 181);
            this.rtxtNote.TabIndex = 20;
            this.rtxtNote.TabStop = false;
            this.rtxtNote.TextChanged += new System.EventHandler(this.rtxtNote_TextChanged);
            // 
            // tmAnchor
            // 
            this.tmAnchor.Interval = 1000;
            this.tmAnchor.Tick += new System.EventHandler(this.tmAnchor_Tick);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackGroundImage_Hover = global::CymeFen.Properties.Resources.btng2;
            this.button3.BackGroundImage_Normal = global::CymeFen.Properties.Resources.btng1;
            this.button3.ContextMenuStrip = this.cmsBtn;
            this.button3.Image = global::CymeFen.Properties.Resources.btng1;
            this.button3.Location = new System.Drawing.Point(22, 189);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(38, 38);
            this.button3.TabIndex = 24;
            this.button3.Tag = "3";
            this.button3.Text = "项目";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackGroundImage_Hover = global::CymeFen.Properties.Resources.btng2;
            this.button2.BackGroundImage_Normal = global::CymeFen.Properties.Resources.btng1;
            this.button2.ContextMenuStrip = this.cmsBtn;
            this.button2.Image = global::CymeFen.Properties.Resources.btng1;
            this.button2.Location = new System.Drawing.Point(22, 141);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(38, 38);
            this.button2.TabIndex = 23;
            this.button2.Tag = "2";
            this.button2.Text = "项目";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackGroundImage_Hover = global::CymeFen.Properties.Resources.btng2;
            this.button1.BackGroundImage_Normal = global::CymeFen.Properties.Resources.btng1;
            this.button1.ContextMenuStrip = this.cmsBtn;
            this.button1.Image = global::CymeFen.Properties.Resources.btng1;
            this.button1.Location = new System.Drawing.Point(22, 95);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 38);
            this.button1.TabIndex = 22;
            this.button1.Tag = "1";
            this.button1.Text = "项目";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DeskPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(271, 301);
            this.ContextMenuStrip = this.cmsNote;
            this.ControlBox = false;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.rtxtNote);
            this.Controls.Add(this.Pic_Mag);
            this.Controls.Add(this.Pic_Add);
            this.Controls.Add(this.alarmT2);
            this.Controls.Add(this.alarmT1);
            this.Controls.Add(this.alarmTSP2);
            this.Controls.Add(this.alarmTSP1);
            this.Controls.Add(this.alarm1);
            this.Controls.Add(this.alarm2);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeskPad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NotePad_FormClosing);
            this.Load += new System.EventHandler(this.NotePad_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NotePad_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NotePad_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NotePad_MouseUp);
            this.cmsNote.ResumeLayout(false);
            this.cmsBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarm1)).EndInit();
            this.cmsNotice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Mag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
