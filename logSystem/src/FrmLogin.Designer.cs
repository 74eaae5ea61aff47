namespace logSystem
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.txt_zh = new System.Windows.Forms.TextBox();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.buttonX_dl = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_close = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelLoading = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMSG = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_zh
            // 
            this.txt_zh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_zh.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_zh.ForeColor = System.Drawing.Color.Blue;
            this.txt_zh.Location = new System.Drawing.Point(222, 156);
            this.txt_zh.Name = "txt_zh";
            this.txt_zh.Size = new System.Drawing.Size(140, 22);
            this.txt_zh.TabIndex = 0;
            this.txt_zh.Click += new System.EventHandler(this.txt_zh_Click);
            this.txt_zh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_zh_KeyDown);
            // 
            // txt_pwd
            // 
            this.txt_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_pwd.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pwd.ForeColor = System.Drawing.Color.Blue;
            this.txt_pwd.Location = new System.Drawing.Point(222, 199);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(140, 22);
            this.txt_pwd.TabIndex = 1;
            this.txt_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pwd_KeyDown);
            // 
            // buttonX_dl
            // 
            this.buttonX_dl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_dl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_dl.Image = global::logSystem.Properties.Resources.系统登录;
            this.buttonX_dl.Location = new System.Drawing.Point(218, 245);
            this.buttonX_dl.Name = "buttonX_dl";
            this.buttonX_dl.Size = new System.Drawing.Size(68, 27);
            this.buttonX_dl.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_dl.TabIndex = 11;
            this.buttonX_dl.Text = "登录 ";
            this.buttonX_dl.Click += new System.EventHandler(this.buttonX_dl_Click);
            // 
            // buttonX_close
            // 
            this.buttonX_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_close.Image = global::logSystem.Properties.Resources.系统退出;
            this.buttonX_close.Location = new System.Drawing.Point(296, 245);
            this.buttonX_close.Name = "buttonX_close";
            this.buttonX_close.Size = new System.Drawing.Size(70, 27);
            this.buttonX_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_close.TabIndex = 12;
            this.buttonX_close.Text = "退出";
            this.buttonX_close.Click += new System.EventHandler(this.buttonX_close_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::logSystem.Properties.Resources.gif_0537;
            this.pictureBox1.Location = new System.Drawing.Point(70, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 19);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // panelLoading
            // 
            this.panelLoading.BackColor = System.Drawing.Color.Transparent;
            this.panelLoading.Controls.Add(this.label1);
            this.panelLoading.Controls.Add(this.pictureBox1);
            this.panelLoading.Location = new System.Drawing.Point(197, 149);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(169, 81);
            this.panelLoading.TabIndex = 14;
            this.panelLoading.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "正在登陆……";
            // 
            // labelMSG
            // 
            this.labelMSG.BackColor = System.Drawing.Color.Transparent;
            this.labelMSG.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMSG.ForeColor = System.Drawing.Color.Red;
            this.labelMSG.Location = new System.Drawing.Point(151, 123);
            this.labelMSG.Name = "labelMSG";
            this.labelMSG.Size = new System.Drawing.Size(269, 23);
            this.labelMSG.TabIndex = 15;
            this.labelMSG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::logSystem.Properties.Resources.login;
            this.ClientSize = new System.Drawing.Size(432, 313);
            this.Controls.Add(this.labelMSG);
            this.Controls.Add(this.panelLoading);
            this.Controls.Add(this.buttonX_dl);
            this.Controls.Add(this.buttonX_close);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.txt_zh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLogin";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelLoading.ResumeLayout(false);
            this.panelLoading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_zh;
        private System.Windows.Forms.TextBox txt_pwd;
        private DevComponents.DotNetBar.ButtonX buttonX_dl;
        private DevComponents.DotNetBar.ButtonX buttonX_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelLoading;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMSG;
    }
}
