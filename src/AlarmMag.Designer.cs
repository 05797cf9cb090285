namespace CymeFen
{
    partial class AlarmMag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmMag));
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MagMI_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MagMI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.MagMI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MagMI_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(23, 12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(476, 243);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MagMI_Edit,
            this.MagMI_Del,
            this.MagMI_Add,
            this.toolStripSeparator1,
            this.MagMI_Refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 120);
            // 
            // MagMI_Edit
            // 
            this.MagMI_Edit.Name = "MagMI_Edit";
            this.MagMI_Edit.Size = new System.Drawing.Size(152, 22);
            this.MagMI_Edit.Text = "编辑选中";
            this.MagMI_Edit.Click += new System.EventHandler(this.MagMI_Edit_Click);
            // 
            // MagMI_Del
            // 
            this.MagMI_Del.Name = "MagMI_Del";
            this.MagMI_Del.Size = new System.Drawing.Size(152, 22);
            this.MagMI_Del.Text = "删除选中";
            this.MagMI_Del.Click += new System.EventHandler(this.MagMI_Del_Click);
            // 
            // MagMI_Add
            // 
            this.MagMI_Add.Name = "MagMI_Add";
            this.MagMI_Add.Size = new System.Drawing.Size(152, 22);
            this.MagMI_Add.Text = "添加提醒";
            this.MagMI_Add.Click += new System.EventHandler(this.MagMI_Add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // MagMI_Refresh
            // 
            this.MagMI_Refresh.Name = "MagMI_Refresh";
            this.MagMI_Refresh.Size = new System.Drawing.Size(152, 22);
            this.MagMI_Refresh.Text = "刷新";
            this.MagMI_Refresh.Click += new System.EventHandler(this.MagMI_Refresh_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(420, 265);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 36);
            this.button2.TabIndex = 2;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_add
            // 
            this.btn_add.Image = ((System.Drawing.Image)(resources.GetObject("btn_add.Image")));
            this.btn_add.Location = new System.Drawing.Point(23, 265);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(79, 36);
            this.btn_add.TabIndex = 3;
            this.btn_add.Text = "添加";
            this.btn_add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(132, 265);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(79, 36);
            this.btn_Refresh.TabIndex = 4;
            this.btn_Refresh.Text = "刷新";
            this.btn_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 25);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AlarmMag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 316);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.button2);
            this.MaximizeBox = false;
            this.Name = "AlarmMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提醒管理";
            this.Load += new System.EventHandler(this.AlarmMag_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MagMI_Edit;
        private System.Windows.Forms.ToolStripMenuItem MagMI_Del;
        private System.Windows.Forms.ToolStripMenuItem MagMI_Add;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MagMI_Refresh;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.ImageList imageList1;
    }
}
