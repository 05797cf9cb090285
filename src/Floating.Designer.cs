namespace CymeFen
{
    partial class Floating
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.msi_showUI = new System.Windows.Forms.ToolStripMenuItem();
            this.msi_min = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.前景LogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最爱萝卜ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回形针ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窈窕淑女ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.桔子ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.长颈鹿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.吉他ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小青蛙ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.msi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msi_showUI,
            this.msi_min,
            this.toolStripSeparator2,
            this.前景LogToolStripMenuItem,
            this.toolStripSeparator1,
            this.msi_exit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 104);
            // 
            // msi_showUI
            // 
            this.msi_showUI.Name = "msi_showUI";
            this.msi_showUI.Size = new System.Drawing.Size(136, 22);
            this.msi_showUI.Text = "显示主界面";
            this.msi_showUI.Click += new System.EventHandler(this.msi_showUI_Click);
            // 
            // msi_min
            // 
            this.msi_min.Name = "msi_min";
            this.msi_min.Size = new System.Drawing.Size(136, 22);
            this.msi_min.Text = "最小化";
            this.msi_min.Click += new System.EventHandler(this.msi_min_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // 前景LogToolStripMenuItem
            // 
            this.前景LogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最爱萝卜ToolStripMenuItem,
            this.回形针ToolStripMenuItem,
            this.窈窕淑女ToolStripMenuItem,
            this.桔子ToolStripMenuItem,
            this.长颈鹿ToolStripMenuItem,
            this.吉他ToolStripMenuItem,
            this.小青蛙ToolStripMenuItem});
            this.前景LogToolStripMenuItem.Name = "前景LogToolStripMenuItem";
            this.前景LogToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.前景LogToolStripMenuItem.Text = "设置图标";
            // 
            // 最爱萝卜ToolStripMenuItem
            // 
            this.最爱萝卜ToolStripMenuItem.Name = "最爱萝卜ToolStripMenuItem";
            this.最爱萝卜ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.最爱萝卜ToolStripMenuItem.Tag = "f1";
            this.最爱萝卜ToolStripMenuItem.Text = "最爱萝卜";
            this.最爱萝卜ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 回形针ToolStripMenuItem
            // 
            this.回形针ToolStripMenuItem.Name = "回形针ToolStripMenuItem";
            this.回形针ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.回形针ToolStripMenuItem.Tag = "f2";
            this.回形针ToolStripMenuItem.Text = "回形针";
            this.回形针ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 窈窕淑女ToolStripMenuItem
            // 
            this.窈窕淑女ToolStripMenuItem.Name = "窈窕淑女ToolStripMenuItem";
            this.窈窕淑女ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.窈窕淑女ToolStripMenuItem.Tag = "f4";
            this.窈窕淑女ToolStripMenuItem.Text = "窈窕淑女";
            this.窈窕淑女ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 桔子ToolStripMenuItem
            // 
            this.桔子ToolStripMenuItem.Name = "桔子ToolStripMenuItem";
            this.桔子ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.桔子ToolStripMenuItem.Tag = "f5";
            this.桔子ToolStripMenuItem.Text = "桔子";
            this.桔子ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 长颈鹿ToolStripMenuItem
            // 
            this.长颈鹿ToolStripMenuItem.Name = "长颈鹿ToolStripMenuItem";
            this.长颈鹿ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.长颈鹿ToolStripMenuItem.Tag = "f6";
            this.长颈鹿ToolStripMenuItem.Text = "长颈鹿";
            this.长颈鹿ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 吉他ToolStripMenuItem
            // 
            this.吉他ToolStripMenuItem.Name = "吉他ToolStripMenuItem";
            this.吉他ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.吉他ToolStripMenuItem.Tag = "f7";
            this.吉他ToolStripMenuItem.Text = "吉他";
            this.吉他ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // 小青蛙ToolStripMenuItem
            // 
            this.小青蛙ToolStripMenuItem.Name = "小青蛙ToolStripMenuItem";
            this.小青蛙ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.小青蛙ToolStripMenuItem.Tag = "f8";
            this.小青蛙ToolStripMenuItem.Text = "小青蛙";
            this.小青蛙ToolStripMenuItem.Click += new System.EventHandler(this.Theme_FgClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // msi_exit
            // 
            this.msi_exit.Name = "msi_exit";
            this.msi_exit.Size = new System.Drawing.Size(136, 22);
            this.msi_exit.Text = "退出程序";
            this.msi_exit.Click += new System.EventHandler(this.msi_exit_Click);
            // 
            // Floating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CymeFen.Properties.Resources.f8;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(68, 68);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Floating";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Floating";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.Floating_Load);
            this.Click += new System.EventHandler(this.Floating_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Floating_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Floating_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Floating_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Floating_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Floating_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Floating_MouseUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem msi_showUI;
        private System.Windows.Forms.ToolStripMenuItem msi_min;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem msi_exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 前景LogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最爱萝卜ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 回形针ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窈窕淑女ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 桔子ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 长颈鹿ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 吉他ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小青蛙ToolStripMenuItem;
    }
}
