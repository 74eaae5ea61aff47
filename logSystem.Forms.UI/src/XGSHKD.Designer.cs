using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace logSystem.Forms.UI
{
    public class XGSHKD : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.promptBox2 = new logSystem.Forms.UI.promptBox();
            this.promptBoxSHR = new logSystem.Forms.UI.promptBox();
            this.promptBox1 = new logSystem.Forms.UI.promptBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.selectCity1 = new logSystem.Forms.selectCity();
            this.mouseDrag1 = new logSystem.Forms.UI.mouseDrag();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.HDDBF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.HDHF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.HDSFHD = new System.Windows.Forms.CheckBox();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.HDSFSH = new System.Windows.Forms.CheckBox();
            this.HDBZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.HDTF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.HDXF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.HDBJJE_Chinese = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.HDFYHJ_Chinese = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.HDZZF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.HDBZF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.HDTYF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.HDTJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.HDZL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.HDSL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.HDFYHJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.HDBJJE = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.HDBJF = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.closeBtn1 = new logSystem.Forms.UI.closeBtn();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.HDBH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.HDTYLX_Comb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.HDSHDZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.HDMC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.HDSHRDH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.HDSHR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.HDDDZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.HDTYRDH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.HDTYR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.HDQSZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.promptBox2);
            this.groupPanel1.Controls.Add(this.promptBoxSHR);
            this.groupPanel1.Controls.Add(this.promptBox1);
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Controls.Add(this.mouseDrag1);
            this.groupPanel1.Controls.Add(this.groupPanel4);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.closeBtn1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.HDBH);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(621, 550);
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)59;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            // 
            // promptBox2
            // 
            this.promptBox2.BackColor = System.Drawing.Color.Transparent;
            this.promptBox2.Location = new System.Drawing.Point(396, 3);
            this.promptBox2.Name = "promptBox2";
            this.promptBox2.Size = new System.Drawing.Size(66, 28);
            this.promptBox2.TabIndex = 172;
            this.promptBox2.Visible = false;
            // 
            // promptBoxSHR
            // 
            this.promptBoxSHR.BackColor = System.Drawing.Color.Transparent;
            this.promptBoxSHR.Location = new System.Drawing.Point(-100, -100);
            this.promptBoxSHR.Name = "promptBoxSHR";
            this.promptBoxSHR.Size = new System.Drawing.Size(10, 10);
            this.promptBoxSHR.TabIndex = 0;
            this.promptBoxSHR.Visible = false;
            // 
            // promptBox1
            // 
            this.promptBox1.BackColor = System.Drawing.Color.Transparent;
            this.promptBox1.Location = new System.Drawing.Point(-100, -100);
            this.promptBox1.Name = "promptBox1";
            this.promptBox1.Size = new System.Drawing.Size(46, 21);
            this.promptBox1.TabIndex = 171;
            this.promptBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.selectCity1);
            this.panel1.Location = new System.Drawing.Point(9, -3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 35);
            this.panel1.TabIndex = 170;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(294, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "隐藏";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Text_Click);
            // 
            // selectCity1
            // 
            this.selectCity1.area = "";
            this.selectCity1.areaCode = "";
            this.selectCity1.BackColor = System.Drawing.Color.Transparent;
            this.selectCity1.city = "";
            this.selectCity1.cityCode = "";
            this.selectCity1.ctrModel = 0;
            this.selectCity1.Location = new System.Drawing.Point(2, 2);
            this.selectCity1.Name = "selectCity1";
            this.selectCity1.province = "";
            this.selectCity1.provinceCode = "";
            this.selectCity1.Size = new System.Drawing.Size(312, 29);
            this.selectCity1.TabIndex = 0;
            // 
            // mouseDrag1
            // 
            this.mouseDrag1.BackColor = System.Drawing.Color.Transparent;
            this.mouseDrag1.Location = new System.Drawing.Point(3, 56);
            this.mouseDrag1.Name = "mouseDrag1";
            this.mouseDrag1.Size = new System.Drawing.Size(95, 15);
            this.mouseDrag1.TabIndex = 169;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.labelX34);
            this.groupPanel4.Controls.Add(this.HDDBF);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.HDHF);
            this.groupPanel4.Controls.Add(this.labelX37);
            this.groupPanel4.Controls.Add(this.labelX38);
            this.groupPanel4.Controls.Add(this.HDSFHD);
            this.groupPanel4.Controls.Add(this.labelX36);
            this.groupPanel4.Controls.Add(this.labelX35);
            this.groupPanel4.Controls.Add(this.HDSFSH);
            this.groupPanel4.Controls.Add(this.HDBZ);
            this.groupPanel4.Controls.Add(this.labelX24);
            this.groupPanel4.Controls.Add(this.HDTF);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.HDXF);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Location = new System.Drawing.Point(9, 382);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(578, 78);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 168;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Location = new System.Drawing.Point(159, 47);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(19, 16);
            this.labelX34.TabIndex = 209;
            this.labelX34.Text = "元";
            // 
            // HDDBF
            // 
            this.HDDBF.Border.Class = "TextBoxBorder";
            this.HDDBF.Location = new System.Drawing.Point(81, 45);
            this.HDDBF.Name = "HDDBF";
            this.HDDBF.Size = new System.Drawing.Size(76, 21);
            this.HDDBF.TabIndex = 207;
            this.HDDBF.Tag = "4";
            this.HDDBF.Text = "0.00";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(16, 47);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 16);
            this.labelX21.TabIndex = 208;
            this.labelX21.Text = "代办费用：";
            // 
            // HDHF
            // 
            this.HDHF.Border.Class = "TextBoxBorder";
            this.HDHF.Enabled = false;
            this.HDHF.ForeColor = System.Drawing.Color.Blue;
            this.HDHF.Location = new System.Drawing.Point(456, 11);
            this.HDHF.Name = "HDHF";
            this.HDHF.Size = new System.Drawing.Size(69, 21);
            this.HDHF.TabIndex = 206;
            this.HDHF.Tag = "4";
            this.HDHF.Text = "0.00";
            this.HDHF.Click += new System.EventHandler(this.Text_Click);
            this.HDHF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDHF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.Enabled = false;
            this.labelX37.Location = new System.Drawing.Point(530, 13);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(19, 16);
            this.labelX37.TabIndex = 205;
            this.labelX37.Text = "元";
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Enabled = false;
            this.labelX38.Location = new System.Drawing.Point(418, 13);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(44, 16);
            this.labelX38.TabIndex = 204;
            this.labelX38.Text = "回付：";
            // 
            // HDSFHD
            // 
            this.HDSFHD.AutoSize = true;
            this.HDSFHD.Location = new System.Drawing.Point(359, 13);
            this.HDSFHD.Name = "HDSFHD";
            this.HDSFHD.Size = new System.Drawing.Size(48, 16);
            this.HDSFHD.TabIndex = 202;
            this.HDSFHD.Text = "回单";
            this.HDSFHD.UseVisualStyleBackColor = true;
            this.HDSFHD.CheckedChanged += new System.EventHandler(this.HDSFHD_CheckedChanged);
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.Location = new System.Drawing.Point(307, 13);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(19, 16);
            this.labelX36.TabIndex = 201;
            this.labelX36.Text = "元";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.Location = new System.Drawing.Point(152, 13);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(19, 16);
            this.labelX35.TabIndex = 200;
            this.labelX35.Text = "元";
            // 
            // HDSFSH
            // 
            this.HDSFSH.AutoSize = true;
            this.HDSFSH.Location = new System.Drawing.Point(195, 47);
            this.HDSFSH.Name = "HDSFSH";
            this.HDSFSH.Size = new System.Drawing.Size(48, 16);
            this.HDSFSH.TabIndex = 143;
            this.HDSFSH.Text = "送货";
            this.HDSFSH.UseVisualStyleBackColor = true;
            // 
            // HDBZ
            // 
            this.HDBZ.Border.Class = "TextBoxBorder";
            this.HDBZ.Location = new System.Drawing.Point(307, 45);
            this.HDBZ.Name = "HDBZ";
            this.HDBZ.Size = new System.Drawing.Size(231, 21);
            this.HDBZ.TabIndex = 138;
            this.HDBZ.Tag = "1";
            this.HDBZ.Click += new System.EventHandler(this.Text_Click);
            this.HDBZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDBZ.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(266, 47);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(44, 16);
            this.labelX24.TabIndex = 142;
            this.labelX24.Text = "备注：";
            // 
            // HDTF
            // 
            this.HDTF.Border.Class = "TextBoxBorder";
            this.HDTF.ForeColor = System.Drawing.Color.Blue;
            this.HDTF.Location = new System.Drawing.Point(236, 11);
            this.HDTF.Name = "HDTF";
            this.HDTF.Size = new System.Drawing.Size(69, 21);
            this.HDTF.TabIndex = 137;
            this.HDTF.Tag = "4";
            this.HDTF.Text = "0.00";
            this.HDTF.Click += new System.EventHandler(this.Text_Click);
            this.HDTF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDTF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(195, 13);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(44, 16);
            this.labelX23.TabIndex = 141;
            this.labelX23.Text = "提付：";
            // 
            // HDXF
            // 
            this.HDXF.Border.Class = "TextBoxBorder";
            this.HDXF.ForeColor = System.Drawing.Color.Blue;
            this.HDXF.Location = new System.Drawing.Point(79, 11);
            this.HDXF.Name = "HDXF";
            this.HDXF.Size = new System.Drawing.Size(70, 21);
            this.HDXF.TabIndex = 136;
            this.HDXF.Tag = "4";
            this.HDXF.Text = "0.00";
            this.HDXF.Click += new System.EventHandler(this.Text_Click);
            this.HDXF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDXF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(40, 13);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(44, 16);
            this.labelX22.TabIndex = 140;
            this.labelX22.Text = "现付：";
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.HDBJJE_Chinese);
            this.groupPanel3.Controls.Add(this.labelX39);
            this.groupPanel3.Controls.Add(this.HDFYHJ_Chinese);
            this.groupPanel3.Controls.Add(this.labelX33);
            this.groupPanel3.Controls.Add(this.labelX32);
            this.groupPanel3.Controls.Add(this.labelX31);
            this.groupPanel3.Controls.Add(this.labelX30);
            this.groupPanel3.Controls.Add(this.labelX29);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.labelX27);
            this.groupPanel3.Controls.Add(this.labelX26);
            this.groupPanel3.Controls.Add(this.labelX25);
            this.groupPanel3.Controls.Add(this.labelX19);
            this.groupPanel3.Controls.Add(this.HDZZF);
            this.groupPanel3.Controls.Add(this.labelX10);
            this.groupPanel3.Controls.Add(this.HDBZF);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.HDTYF);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.HDTJ);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.HDZL);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.HDSL);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.HDFYHJ);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.HDBJJE);
            this.groupPanel3.Controls.Add(this.labelX17);
            this.groupPanel3.Controls.Add(this.HDBJF);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Location = new System.Drawing.Point(9, 235);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(578, 127);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 147;
            // 
            // HDBJJE_Chinese
            // 
            this.HDBJJE_Chinese.ForeColor = System.Drawing.Color.Red;
            this.HDBJJE_Chinese.Location = new System.Drawing.Point(424, 66);
            this.HDBJJE_Chinese.Name = "HDBJJE_Chinese";
            this.HDBJJE_Chinese.Size = new System.Drawing.Size(142, 23);
            this.HDBJJE_Chinese.TabIndex = 202;
            this.HDBJJE_Chinese.Text = "零元整";
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Location = new System.Drawing.Point(387, 69);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(44, 16);
            this.labelX39.TabIndex = 203;
            this.labelX39.Text = "大写：";
            // 
            // HDFYHJ_Chinese
            // 
            this.HDFYHJ_Chinese.ForeColor = System.Drawing.Color.Red;
            this.HDFYHJ_Chinese.Location = new System.Drawing.Point(254, 95);
            this.HDFYHJ_Chinese.Name = "HDFYHJ_Chinese";
            this.HDFYHJ_Chinese.Size = new System.Drawing.Size(312, 23);
            this.HDFYHJ_Chinese.TabIndex = 201;
            this.HDFYHJ_Chinese.Text = "零元整";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.Location = new System.Drawing.Point(519, 40);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(19, 16);
            this.labelX33.TabIndex = 200;
            this.labelX33.Text = "元";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.Location = new System.Drawing.Point(346, 69);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(19, 16);
            this.labelX32.TabIndex = 199;
            this.labelX32.Text = "元";
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.Location = new System.Drawing.Point(351, 40);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(19, 16);
            this.labelX31.TabIndex = 198;
            this.labelX31.Text = "元";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.Location = new System.Drawing.Point(161, 69);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(19, 16);
            this.labelX30.TabIndex = 197;
            this.labelX30.Text = "元";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.Location = new System.Drawing.Point(160, 98);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(19, 16);
            this.labelX29.TabIndex = 196;
            this.labelX29.Text = "元";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.Location = new System.Drawing.Point(160, 40);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(19, 16);
            this.labelX28.TabIndex = 195;
            this.labelX28.Text = "元";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.Location = new System.Drawing.Point(500, 13);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(44, 16);
            this.labelX27.TabIndex = 194;
            this.labelX27.Text = "立方米";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.Location = new System.Drawing.Point(334, 12);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(31, 16);
            this.labelX26.TabIndex = 193;
            this.labelX26.Text = "千克";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.Location = new System.Drawing.Point(138, 13);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(19, 16);
            this.labelX25.TabIndex = 192;
            this.labelX25.Text = "件";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(215, 98);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(44, 16);
            this.labelX19.TabIndex = 191;
            this.labelX19.Text = "大写：";
            // 
            // HDZZF
            // 
            this.HDZZF.Border.Class = "TextBoxBorder";
            this.HDZZF.ForeColor = System.Drawing.Color.Blue;
            this.HDZZF.Location = new System.Drawing.Point(443, 38);
            this.HDZZF.Name = "HDZZF";
            this.HDZZF.Size = new System.Drawing.Size(74, 21);
            this.HDZZF.TabIndex = 177;
            this.HDZZF.Tag = "4";
            this.HDZZF.Text = "0.00";
            this.HDZZF.Click += new System.EventHandler(this.Text_Click);
            this.HDZZF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDZZF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(393, 42);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 16);
            this.labelX10.TabIndex = 190;
            this.labelX10.Text = "中转费：";
            // 
            // HDBZF
            // 
            this.HDBZF.Border.Class = "TextBoxBorder";
            this.HDBZF.ForeColor = System.Drawing.Color.Blue;
            this.HDBZF.Location = new System.Drawing.Point(263, 38);
            this.HDBZF.Name = "HDBZF";
            this.HDBZF.Size = new System.Drawing.Size(82, 21);
            this.HDBZF.TabIndex = 176;
            this.HDBZF.Tag = "4";
            this.HDBZF.Text = "0.00";
            this.HDBZF.Click += new System.EventHandler(this.Text_Click);
            this.HDBZF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDBZF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(212, 40);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 16);
            this.labelX11.TabIndex = 189;
            this.labelX11.Text = "包装费：";
            // 
            // HDTYF
            // 
            this.HDTYF.Border.Class = "TextBoxBorder";
            this.HDTYF.ForeColor = System.Drawing.Color.Blue;
            this.HDTYF.Location = new System.Drawing.Point(81, 38);
            this.HDTYF.Name = "HDTYF";
            this.HDTYF.Size = new System.Drawing.Size(76, 21);
            this.HDTYF.TabIndex = 175;
            this.HDTYF.Tag = "4";
            this.HDTYF.Text = "0.00";
            this.HDTYF.Click += new System.EventHandler(this.Text_Click);
            this.HDTYF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDTYF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(28, 40);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 16);
            this.labelX12.TabIndex = 188;
            this.labelX12.Text = "托运费：";
            // 
            // HDTJ
            // 
            this.HDTJ.Border.Class = "TextBoxBorder";
            this.HDTJ.Location = new System.Drawing.Point(443, 10);
            this.HDTJ.Name = "HDTJ";
            this.HDTJ.Size = new System.Drawing.Size(55, 21);
            this.HDTJ.TabIndex = 174;
            this.HDTJ.Tag = "4";
            this.HDTJ.Text = "0.00";
            this.HDTJ.Click += new System.EventHandler(this.Text_Click);
            this.HDTJ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDTJ.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(405, 14);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(44, 16);
            this.labelX13.TabIndex = 187;
            this.labelX13.Text = "体积：";
            // 
            // HDZL
            // 
            this.HDZL.Border.Class = "TextBoxBorder";
            this.HDZL.Location = new System.Drawing.Point(263, 10);
            this.HDZL.Name = "HDZL";
            this.HDZL.Size = new System.Drawing.Size(65, 21);
            this.HDZL.TabIndex = 173;
            this.HDZL.Tag = "4";
            this.HDZL.Text = "0.00";
            this.HDZL.Click += new System.EventHandler(this.Text_Click);
            this.HDZL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDZL.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(224, 12);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(44, 16);
            this.labelX14.TabIndex = 186;
            this.labelX14.Text = "重量：";
            // 
            // HDSL
            // 
            this.HDSL.Border.Class = "TextBoxBorder";
            this.HDSL.Location = new System.Drawing.Point(81, 10);
            this.HDSL.Name = "HDSL";
            this.HDSL.Size = new System.Drawing.Size(56, 21);
            this.HDSL.TabIndex = 172;
            this.HDSL.Tag = "3";
            this.HDSL.Text = "1";
            this.HDSL.Click += new System.EventHandler(this.Text_Click);
            this.HDSL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDSL.Leave += new System.EventHandler(this.TextInt_leave);
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(40, 12);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(44, 16);
            this.labelX15.TabIndex = 185;
            this.labelX15.Text = "数量：";
            // 
            // HDFYHJ
            // 
            this.HDFYHJ.Border.Class = "TextBoxBorder";
            this.HDFYHJ.ForeColor = System.Drawing.Color.Red;
            this.HDFYHJ.Location = new System.Drawing.Point(81, 96);
            this.HDFYHJ.Name = "HDFYHJ";
            this.HDFYHJ.ReadOnly = true;
            this.HDFYHJ.Size = new System.Drawing.Size(76, 21);
            this.HDFYHJ.TabIndex = 180;
            this.HDFYHJ.Tag = "4";
            this.HDFYHJ.Text = "0.00";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(16, 98);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 16);
            this.labelX16.TabIndex = 184;
            this.labelX16.Text = "费用合计：";
            // 
            // HDBJJE
            // 
            this.HDBJJE.Border.Class = "TextBoxBorder";
            this.HDBJJE.ForeColor = System.Drawing.Color.Black;
            this.HDBJJE.Location = new System.Drawing.Point(261, 67);
            this.HDBJJE.Name = "HDBJJE";
            this.HDBJJE.Size = new System.Drawing.Size(82, 21);
            this.HDBJJE.TabIndex = 179;
            this.HDBJJE.Tag = "4";
            this.HDBJJE.Text = "0.00";
            this.HDBJJE.Click += new System.EventHandler(this.Text_Click);
            this.HDBJJE.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDBJJE.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(200, 69);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 16);
            this.labelX17.TabIndex = 183;
            this.labelX17.Text = "报价金额：";
            // 
            // HDBJF
            // 
            this.HDBJF.Border.Class = "TextBoxBorder";
            this.HDBJF.ForeColor = System.Drawing.Color.Blue;
            this.HDBJF.Location = new System.Drawing.Point(81, 67);
            this.HDBJF.Name = "HDBJF";
            this.HDBJF.Size = new System.Drawing.Size(76, 21);
            this.HDBJF.TabIndex = 178;
            this.HDBJF.Tag = "4";
            this.HDBJF.Text = "0.00";
            this.HDBJF.Click += new System.EventHandler(this.Text_Click);
            this.HDBJF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDBJF.Leave += new System.EventHandler(this.TextDecimal_leave);
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(28, 69);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 16);
            this.labelX8.TabIndex = 182;
            this.labelX8.Text = "保价费：";
            // 
            // closeBtn1
            // 
            this.closeBtn1.AutoSize = true;
            this.closeBtn1.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn1.Location = new System.Drawing.Point(582, -1);
            this.closeBtn1.Name = "closeBtn1";
            this.closeBtn1.Size = new System.Drawing.Size(32, 31);
            this.closeBtn1.TabIndex = 131;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 16F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(225, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 22);
            this.label1.TabIndex = 130;
            this.label1.Text = "货单修改";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Image = global::logSystem.Forms.UI.Properties.Resources.退出;
            this.buttonX4.Location = new System.Drawing.Point(479, 488);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(92, 33);
            this.buttonX4.TabIndex = 129;
            this.buttonX4.Text = "退  出";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::logSystem.Forms.UI.Properties.Resources.print;
            this.buttonX2.Location = new System.Drawing.Point(173, 488);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(129, 33);
            this.buttonX2.TabIndex = 127;
            this.buttonX2.Tag = "print";
            this.buttonX2.Text = "修改并打印";
            this.buttonX2.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::logSystem.Forms.UI.Properties.Resources._201;
            this.buttonX1.Location = new System.Drawing.Point(40, 488);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(92, 33);
            this.buttonX1.TabIndex = 126;
            this.buttonX1.Text = "修  改";
            this.buttonX1.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // HDBH
            // 
            this.HDBH.Border.Class = "TextBoxBorder";
            this.HDBH.Enabled = false;
            this.HDBH.Location = new System.Drawing.Point(479, 47);
            this.HDBH.Name = "HDBH";
            this.HDBH.Size = new System.Drawing.Size(104, 21);
            this.HDBH.TabIndex = 116;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(425, 50);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 16);
            this.labelX20.TabIndex = 115;
            this.labelX20.Text = "货单编号";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.HDTYLX_Comb);
            this.groupPanel2.Controls.Add(this.HDSHDZ);
            this.groupPanel2.Controls.Add(this.labelX18);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.HDMC);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.HDSHRDH);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.HDSHR);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.HDDDZ);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.HDTYRDH);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.HDTYR);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.HDQSZ);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(9, 77);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(578, 139);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 146;
            // 
            // HDTYLX_Comb
            // 
            this.HDTYLX_Comb.DisplayMember = "Text";
            this.HDTYLX_Comb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.HDTYLX_Comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HDTYLX_Comb.FormattingEnabled = true;
            this.HDTYLX_Comb.Location = new System.Drawing.Point(437, 75);
            this.HDTYLX_Comb.Name = "HDTYLX_Comb";
            this.HDTYLX_Comb.Size = new System.Drawing.Size(74, 22);
            this.HDTYLX_Comb.TabIndex = 157;
            // 
            // HDSHDZ
            // 
            this.HDSHDZ.Border.Class = "TextBoxBorder";
            this.HDSHDZ.Location = new System.Drawing.Point(72, 108);
            this.HDSHDZ.Name = "HDSHDZ";
            this.HDSHDZ.Size = new System.Drawing.Size(494, 21);
            this.HDSHDZ.TabIndex = 158;
            this.HDSHDZ.Tag = "1";
            this.HDSHDZ.Click += new System.EventHandler(this.Text_Click);
            this.HDSHDZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDSHDZ.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(7, 110);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 16);
            this.labelX18.TabIndex = 167;
            this.labelX18.Text = "收货地址：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(372, 80);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            this.labelX7.TabIndex = 166;
            this.labelX7.Text = "托运类型：";
            // 
            // HDMC
            // 
            this.HDMC.Border.Class = "TextBoxBorder";
            this.HDMC.Location = new System.Drawing.Point(72, 76);
            this.HDMC.Name = "HDMC";
            this.HDMC.Size = new System.Drawing.Size(289, 21);
            this.HDMC.TabIndex = 156;
            this.HDMC.Tag = "1";
            this.HDMC.Click += new System.EventHandler(this.Text_Click);
            this.HDMC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDMC.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(7, 78);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 16);
            this.labelX9.TabIndex = 165;
            this.labelX9.Text = "货物名称：";
            // 
            // HDSHRDH
            // 
            this.HDSHRDH.Border.Class = "TextBoxBorder";
            this.HDSHRDH.Location = new System.Drawing.Point(437, 45);
            this.HDSHRDH.Name = "HDSHRDH";
            this.HDSHRDH.Size = new System.Drawing.Size(129, 21);
            this.HDSHRDH.TabIndex = 155;
            this.HDSHRDH.Tag = "2";
            this.HDSHRDH.Click += new System.EventHandler(this.Text_Click);
            this.HDSHRDH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDSHRDH.Leave += new System.EventHandler(this.TextPhone_leave);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(384, 49);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 16);
            this.labelX4.TabIndex = 164;
            this.labelX4.Text = "电  话：";
            // 
            // HDSHR
            // 
            this.HDSHR.Border.Class = "TextBoxBorder";
            this.HDSHR.Location = new System.Drawing.Point(229, 45);
            this.HDSHR.Name = "HDSHR";
            this.HDSHR.Size = new System.Drawing.Size(130, 21);
            this.HDSHR.TabIndex = 154;
            this.HDSHR.Tag = "1";
            this.HDSHR.Click += new System.EventHandler(this.Text_Click);
            this.HDSHR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDSHR.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(182, 47);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 16);
            this.labelX5.TabIndex = 163;
            this.labelX5.Text = "收货人：";
            // 
            // HDDDZ
            // 
            this.HDDDZ.Border.Class = "TextBoxBorder";
            this.HDDDZ.Location = new System.Drawing.Point(72, 45);
            this.HDDDZ.Name = "HDDDZ";
            this.HDDDZ.Size = new System.Drawing.Size(85, 21);
            this.HDDDZ.TabIndex = 153;
            this.HDDDZ.Tag = "0";
            this.HDDDZ.Click += new System.EventHandler(this.Where_Click);
            this.HDDDZ.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(19, 47);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 16);
            this.labelX6.TabIndex = 162;
            this.labelX6.Text = "到达站：";
            // 
            // HDTYRDH
            // 
            this.HDTYRDH.Border.Class = "TextBoxBorder";
            this.HDTYRDH.Location = new System.Drawing.Point(437, 14);
            this.HDTYRDH.Name = "HDTYRDH";
            this.HDTYRDH.Size = new System.Drawing.Size(129, 21);
            this.HDTYRDH.TabIndex = 152;
            this.HDTYRDH.Tag = "2";
            this.HDTYRDH.Click += new System.EventHandler(this.Text_Click);
            this.HDTYRDH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDTYRDH.Leave += new System.EventHandler(this.TextPhone_leave);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(384, 18);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 16);
            this.labelX3.TabIndex = 161;
            this.labelX3.Text = "电  话：";
            // 
            // HDTYR
            // 
            this.HDTYR.Border.Class = "TextBoxBorder";
            this.HDTYR.Location = new System.Drawing.Point(229, 14);
            this.HDTYR.Name = "HDTYR";
            this.HDTYR.Size = new System.Drawing.Size(130, 21);
            this.HDTYR.TabIndex = 151;
            this.HDTYR.Tag = "1";
            this.HDTYR.Click += new System.EventHandler(this.Text_Click);
            this.HDTYR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_KeyUp);
            this.HDTYR.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(182, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 16);
            this.labelX2.TabIndex = 160;
            this.labelX2.Text = "托运人：";
            // 
            // HDQSZ
            // 
            this.HDQSZ.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HDQSZ.Border.BorderBottomWidth = 2;
            this.HDQSZ.Border.BorderColor = System.Drawing.Color.Tomato;
            this.HDQSZ.Border.BorderColor2 = System.Drawing.Color.Tomato;
            this.HDQSZ.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HDQSZ.Border.BorderLeftWidth = 2;
            this.HDQSZ.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HDQSZ.Border.BorderRightWidth = 2;
            this.HDQSZ.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HDQSZ.Border.BorderTopWidth = 2;
            this.HDQSZ.Border.Class = "TextBoxBorder";
            this.HDQSZ.Location = new System.Drawing.Point(72, 14);
            this.HDQSZ.Name = "HDQSZ";
            this.HDQSZ.Size = new System.Drawing.Size(85, 21);
            this.HDQSZ.TabIndex = 150;
            this.HDQSZ.Tag = "0";
            this.HDQSZ.Click += new System.EventHandler(this.Where_Click);
            this.HDQSZ.Leave += new System.EventHandler(this.Text_leave);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(19, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 16);
            this.labelX1.TabIndex = 159;
            this.labelX1.Text = "起始站：";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.ForeColor = System.Drawing.Color.Blue;
            this.textBoxX1.Location = new System.Drawing.Point(459, 10);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(69, 21);
            this.textBoxX1.TabIndex = 203;
            this.textBoxX1.Tag = "4";
            this.textBoxX1.Text = "0.00";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::logSystem.Forms.UI.Properties.Resources.查询;
            this.buttonX3.Location = new System.Drawing.Point(341, 488);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(102, 33);
            this.buttonX3.TabIndex = 174;
            this.buttonX3.Tag = "print";
            this.buttonX3.Text = "打印阅览";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // XGSHKD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 550);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XGSHKD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收获开单";
            this.Load += new System.EventHandler(this.XGSHKD_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX HDBH;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.Label label1;
        private closeBtn closeBtn1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx HDTYLX_Comb;
        private DevComponents.DotNetBar.Controls.TextBoxX HDSHDZ;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX HDMC;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX HDSHRDH;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX HDSHR;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX HDDDZ;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX HDTYRDH;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX HDTYR;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX HDQSZ;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX HDZZF;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX HDBZF;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX HDTYF;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX HDTJ;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX HDZL;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX HDSL;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX HDFYHJ;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX HDBJJE;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX HDBJF;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.CheckBox HDSFSH;
        private DevComponents.DotNetBar.Controls.TextBoxX HDBZ;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX HDTF;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX HDXF;
        private DevComponents.DotNetBar.LabelX labelX22;
        private mouseDrag mouseDrag1;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private System.Windows.Forms.Panel panel1;
        private selectCity selectCity1;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.LabelX HDFYHJ_Chinese;
        private promptBox promptBox1;
        private promptBox promptBoxSHR;
        private promptBox promptBox2;
        private System.Windows.Forms.CheckBox HDSFHD;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX HDHF;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX HDDBF;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX HDBJJE_Chinese;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.ButtonX buttonX3;

        public XGSHKD(string bh)
        {
            InitializeComponent();
            if (!LoadData(bh)) return;
            this.BackColor = System.Drawing.Color.Beige;
            this.TransparencyKey = System.Drawing.Color.Beige;
            closeBtn1.btn.Click += new EventHandler(this.buttonX4_Click);
            mouseDrag1.loadEventHandler(groupPanel1);
            this.panel1.Visible = false;
            selectCity1.OnDataChangeEvent += new EventHandler<selectCity.DataChangeEventArgs>(selectCity1_OnDataChangeEvent);
            promptBox1.OnDataChage += new EventHandler<promptBox.promptEventArgs>(promptBox1_OnDataChage);
            promptBoxSHR.OnDataChage += new EventHandler<promptBox.promptEventArgs>(promptBoxSHR_OnDataChage);
            promptBox2.OnDataChage += new EventHandler<promptBox.promptEventArgs>(promptBox2_OnDataChage);
            this.ActiveControl = this.HDTYR;
            this.HDTYR.GotFocus += new EventHandler(HDTYR_GotFocus);
        }

        /// <summary>
        /// 装载的货单（修改时保留其开单员、收货部门和开单时间）
        /// </summary>
        private logSystem.Model.modelHd modeHD;
        /// <summary>
        /// 装载货单信息
        /// </summary>
        /// <param name="bh"></param>
        /// <returns></returns>
        public bool LoadData(string bh)
        {
            // 默认数据
            modeHD = new logSystem.Model.modelHd();
            modeHD.Hdbh = bh;
            object obj = modeHD;
            // 调取数据
            if (logSystem.BLL.modelsBLL.getModel(ref obj, "HDBH"))
            {
                modeHD = (logSystem.Model.modelHd)obj;
                this.HDBH.Text = modeHD.Hdbh;
                this.HDMC.Text = modeHD.Hdmc;
                this.HDQSZ.Text = modeHD.Hdqsz;
                this.HDTYR.Text = modeHD.Hdtyr;
                this.HDTYRDH.Text = modeHD.Hdtyrdh;
                this.HDDDZ.Text = modeHD.Hdddz;
                this.HDSHDZ.Text = modeHD.Hdshdz;
                this.HDSHR.Text = modeHD.Hdshr;
                this.HDSHRDH.Text = modeHD.Hdshrdh;
                this.HDSL.Text = modeHD.Hdsl.ToString();
                this.HDZL.Text = modeHD.Hdzl.ToString("0.00");
                this.HDTJ.Text = modeHD.Hdtj.ToString("0.00");
                this.HDTYF.Text = modeHD.Hdtyf.ToString("0.00");
                this.HDBZF.Text = modeHD.Hdbzf.ToString("0.00");
                this.HDZZF.Text = modeHD.Hdzzf.ToString("0.00");
                this.HDBJF.Text = modeHD.Hdbjf.ToString("0.00");
                this.HDBJJE.Text = modeHD.Hdbjje.ToString("0.00");
                this.HDDBF.Text = modeHD.Hddbf.ToString("0.00");
                this.HDXF.Text = modeHD.Hdxf.ToString("0.00");
                this.HDTF.Text = modeHD.Hdtf.ToString("0.00");
                this.HDHF.Text = modeHD.Hdhf.ToString("0.00");
                this.HDFYHJ.Text = modeHD.Hdfyhj.ToString("0.00");
                this.HDFYHJ_Chinese.Text = YFC.text.ConvertToCn(modeHD.Hdfyhj);
                this.HDBJJE_Chinese.Text = YFC.text.ConvertToCn(modeHD.Hdbjje);
                this.HDBZ.Text = modeHD.Hdbz;
                this.HDSFHD.Checked = modeHD.Hdsfyhd;
                this.HDSFSH.Checked = modeHD.Hdsfsh;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 设置托运人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void promptBox1_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            if (args.dataArr.Length > 1)
            {
                this.HDTYRDH.Text = args.dataArr[1].ToString();
                this.HDDDZ.Focus();
            }
            else
            {
                this.HDTYRDH.Focus();
            }
        }
        /// <summary>
        /// 设置收货人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void promptBoxSHR_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            if (args.dataArr.Length > 2)
            {
                this.HDSHRDH.Text = args.dataArr[1].ToString();
                this.HDSHDZ.Text = args.dataArr[2].ToString();
                this.HDMC.Focus();
            }
            else
            {
                this.HDSHRDH.Focus();
            }
        }
        /// <summary>
        /// 提示选择货名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void promptBox2_OnDataChage(object sender, promptBox.promptEventArgs args)
        {
            if (args.dataArr.Length > 1)
            {
                this.HDSL.Text = args.dataArr[1].ToString();
                this.HDZL.Text = Convert.ToDecimal(args.dataArr[2]).ToString("0.00");
                this.HDTJ.Text = Convert.ToDecimal(args.dataArr[3]).ToString("0.00");
                this.HDTYF.Text = Convert.ToDecimal(args.dataArr[4]).ToString("0.00");
                this.HDBZF.Text = Convert.ToDecimal(args.dataArr[5]).ToString("0.00");
                this.HDZZF.Text = Convert.ToDecimal(args.dataArr[6]).ToString("0.00");
                this.HDBJF.Text = Convert.ToDecimal(args.dataArr[7]).ToString("0.00");
                this.HDBJJE.Text = Convert.ToDecimal(args.dataArr[8]).ToString("0.00");
                this.HDDBF.Text = Convert.ToDecimal(args.dataArr[9]).ToString("0.00");
                this.HDXF.Text = Convert.ToDecimal(args.dataArr[10]).ToString("0.00");
            }
            else
            {
                this.initInput(false);
            }
            this.HDSL.Focus();
            this.TextDecimal_leave(this.HDXF, new EventArgs());
        }

        void HDTYR_GotFocus(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
        }

        void selectCity1_OnDataChangeEvent(object sender, selectCity.DataChangeEventArgs e)
        {
            if (this.nowBox != null && e.data != "" && e.data != "请选择" && e.data.Length<10)
            {
                this.nowBox.Text = e.data;
                this.nowBox.Focus();
            }
        }

        private void XGSHKD_Load(object sender, EventArgs e)
        {
            this.HDTYLX_Comb.DataSource = System.Enum.GetNames(typeof(logSystem.Comm.PubEnum.TYLX));
            // 已装载的货单保留自己的托运类型和站点，配置的站点只用于空单
            this.HDTYLX_Comb.SelectedIndex = modeHD.Hdtylx;
            if (this.HDBH.Text != "") return;
            this.HDQSZ.Text = logSystem.Comm.Win32API.GetPrivateProfileString("货单配置", "起始站", "昆明", YFC.Client.RuntimeEnv.getInstance().iniPath);
            this.HDDDZ.Text = logSystem.Comm.Win32API.GetPrivateProfileString("货单配置", "到达站", "深圳", YFC.Client.RuntimeEnv.getInstance().iniPath);
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!checkInput()) return;
            try
            {
                logSystem.Model.modelHd modelHD = new logSystem.Model.modelHd();
                modelHD.Hdbh = this.HDBH.Text;
                modelHD.Hdqsz = this.HDQSZ.Text;
                modelHD.Hdtyr = this.HDTYR.Text;
                modelHD.Hdtyrdh = this.HDTYRDH.Text;
                modelHD.Hdddz = this.HDDDZ.Text;
                modelHD.Hdshr = this.HDSHR.Text;
                modelHD.Hdshrdh = this.HDSHRDH.Text;
                modelHD.Hdmc = this.HDMC.Text;
                modelHD.Hdtylx = this.HDTYLX_Comb.SelectedIndex;
                modelHD.Hdshdz = this.HDSHDZ.Text;
                modelHD.Hdsl = Convert.ToInt32(this.HDSL.Text);
                modelHD.Hdtj = Convert.ToDouble(this.HDTJ.Text);
                modelHD.Hdzl = Convert.ToDouble(this.HDZL.Text);
                modelHD.Hdtyf = Convert.ToDecimal(this.HDTYF.Text);
                modelHD.Hdbzf = Convert.ToDecimal(this.HDBZF.Text);
                modelHD.Hdzzf = Convert.ToDecimal(this.HDZZF.Text);
                modelHD.Hdbjf = Convert.ToDecimal(this.HDBJF.Text);
                modelHD.Hdbjje = Convert.ToDecimal(this.HDBJJE.Text);
                modelHD.Hdfyhj = Convert.ToDecimal(this.HDFYHJ.Text);
                modelHD.Pzbh = null;
                modelHD.Hddbf = Convert.ToDecimal(this.HDDBF.Text);
                modelHD.Hdxf = Convert.ToDecimal(this.HDXF.Text);
                modelHD.Hdtf = Convert.ToDecimal(this.HDTF.Text);
                modelHD.Hdhf = Convert.ToDecimal(this.HDHF.Text);
                modelHD.Hdbz = this.HDBZ.Text;
                modelHD.Hdsfsh = this.HDSFSH.Checked;
                modelHD.Hdsfyhd = this.HDSFHD.Checked;
                modelHD.Hdkdy = this.modeHD.Hdkdy;
                modelHD.Hdshbm = this.modeHD.Hdshbm;
                modelHD.Hdkdsj = this.modeHD.Hdkdsj;
                if (logSystem.BLL.modelsBLL.update(modelHD, "HDBH"))
                {
                    //往客户资料表 插入数据
                    logSystem.Model.modelKh modelKHTYR = new logSystem.Model.modelKh();
                    modelKHTYR.Khdh = this.HDTYRDH.Text;
                    modelKHTYR.Khxm = this.HDTYR.Text;
                    modelKHTYR.Khlb = 0;
                    logSystem.BLL.modelsBLL.save(modelKHTYR, "KHDH");

                    logSystem.Model.modelKh modelKHSHR = new logSystem.Model.modelKh();
                    modelKHSHR.Khdh = this.HDSHRDH.Text;
                    modelKHSHR.Khxm = this.HDSHR.Text;
                    modelKHSHR.Khlxdz = this.HDSHDZ.Text;
                    modelKHSHR.Khlb = 1;
                    logSystem.BLL.modelsBLL.save(modelKHSHR, "KHDH");
                    DevComponents.DotNetBar.ButtonX tButton = (DevComponents.DotNetBar.ButtonX)sender;
                    if (tButton.Tag !=null && tButton.Tag.ToString() == "print")
                    {
                        try
                        {
                            logSystem.Report.PrintHelper tPrintHelper = new logSystem.Report.PrintHelper(logSystem.Report.PrintHelper.rdlcType.开单小票, modelHD.Hdbh);
                            tPrintHelper.Print(new logSystem.Report.PrintPara
                            {
                                    marginButtom=0,
                                    marginTop=0,
                                    marginRight=0,
                                    marginLeft=0,
                                    pageSizeName="A5H",
                                    Landscape=false
                            });
                        }
                        catch (Exception e1)
                        {
                            YFC.CommFun.writeLog(e1.Message, "XGSHKD.修改并打印");
                        }
                    }
                    MessageBox.Show("操作成功!", "提示");
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("操作失败,可以修改货单编号试试!", "提示");
                }
            }
            catch (Exception ex)
            {
                YFC.CommFun.writeLog(ex.Message, "SHKD.buttonSave_Click");
                MessageBox.Show("操作异常啦!", "提示");
            }
        }

        private TextBox nowBox;
        /// <summary>
        /// 点击地名选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Where_Click(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            this.nowBox = tBox;
            Point tPoint = tBox.Location;
            tPoint.Y = tPoint.Y + tBox.Height + tBox.Parent.Location.Y + 4;
            tPoint.X = tPoint.X + tBox.Parent.Location.X + 3;
            this.panel1.Location = tPoint;
            this.panel1.Visible = true;
        }
        private void Text_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            TextBox tBox = sender as TextBoxX;
            if (tBox == null) return;
            tBox.SelectAll();
            if (tBox==this.HDTYR)
            {
                logSystem.Model.Structs.promptInfor tInfor = new logSystem.Model.Structs.promptInfor()
                {
                    table = "KH",
                    serchCol =  new string[]{"KHXM"}, 
                    showCols = "KHXM,KHDH",
                    orderCol = "KHZHXDSJ",
                    whereStr = "KHLB=0"
                };
                this.promptBox1.InitList(ref tBox, tInfor);
            }
            else if (tBox == this.HDSHR)
            {
                logSystem.Model.Structs.promptInfor tInfor = new logSystem.Model.Structs.promptInfor()
                {
                    table = "KH",
                    serchCol = new string[] { "KHXM" },
                    showCols = "KHXM,KHDH,KHLXDZ",
                    orderCol = "KHZHXDSJ",
                    whereStr = "KHLB=1"
                };
                this.promptBoxSHR.InitList(ref tBox, tInfor);
            }
            else  if (tBox == this.HDMC)
            {
                logSystem.Model.Structs.promptInfor tInfor = new logSystem.Model.Structs.promptInfor()
                {
                    table = "HD",
                    serchCol = new string[]{ "HDMC" },
                    showCols = "HDMC,HDSL,HDZL,HDTJ,HDTYF,HDBZF,HDZZF,HDBJF,HDBJJE,HDDBF,HDXF,HDTF,HDHF",
                    orderCol = "HDKDSJ",
                    whereStr = "HDTYRDH='" + this.HDTYRDH.Text.Replace("'", "''") + "'"
                };
                this.promptBox2.InitList(ref tBox, tInfor);
            }
        }
        /// <summary>
        /// 添加按键弹起时隐藏提示框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_KeyUp(object sender, KeyEventArgs e)
        {
            this.panel1.Visible = false;
        }
        private bool checkInput()
        {
            DevComponents.DotNetBar.Controls.TextBoxX[] tTextBoxArr = {HDQSZ, HDTYR,HDTYRDH,
            HDDDZ,HDSHR,HDSHRDH,HDMC, 
            HDSHDZ,HDSL,
            HDZL,HDTJ,HDTYF,HDBZF,HDZZF,HDBJF,HDBJJE,
            HDDBF,HDXF,HDTF,HDFYHJ};
            foreach (DevComponents.DotNetBar.Controls.TextBoxX tTextBox in tTextBoxArr)
            {
                tTextBox.Text = tTextBox.Text.Replace("'", "’");
                string tType = tTextBox.Tag.ToString();
                if (tType == "0" || tType == "1")
                {
                    if (tTextBox.Text.Length < 2)
                    {
                        MessageBox.Show("有数据未录入，请完整录入！", "提示");
                        tTextBox.Select();
                        tTextBox.Focus();
                        return false;
                    }
                }
                else if (tType == "3" || tType == "4")
                {
                    decimal tNumber;
                    if (!decimal.TryParse(tTextBox.Text, out tNumber))
                    {
                        MessageBox.Show("格式输入有误，请重新录入！", "提示");
                        tTextBox.Select();
                        tTextBox.Focus();
                        return false;
                    }
                    if (tNumber < 0)
                    {
                        if (MessageBox.Show("金额或数量为负，确定要继续吗！", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                        {
                            tTextBox.Focus();
                            return false;
                        }
                    }
                    if (tTextBox == this.HDFYHJ && tNumber < 1)
                    {
                        if (MessageBox.Show("本单确定要免费吗！", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                        {
                            this.HDTYF.Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void Text_leave(object sender, EventArgs e)
        {
            TextBox tBox = (TextBoxX)sender;
            this.nowBox = tBox;
        }
        private void TextInt_leave(object sender, EventArgs e)
        {
            TextBox tBox = (TextBoxX)sender;
            this.nowBox = tBox;
            if (!System.Text.RegularExpressions.Regex.IsMatch(tBox.Text, logSystem.RegexStr.SZ))
            {
                MessageBox.Show("数字格式输入有误,请重新输入！", "提示");
                tBox.SelectAll();
                tBox.Focus();
            }
        }
        private void TextDecimal_leave(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            this.nowBox = tBox;
            if (tBox.Text == "")
            {
                tBox.Text = "0.00";
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(tBox.Text, logSystem.RegexStr.Qian))
            {
                MessageBox.Show("必须输入浮点型,请重新输入！", "提示");
                tBox.SelectAll();
                tBox.Focus();
            }
            else
            {
                tBox.Text = decimal.Parse(tBox.Text).ToString("0.00");
                decimal tNumber = decimal.Parse(this.HDTYF.Text) + decimal.Parse(this.HDBZF.Text) + decimal.Parse(this.HDZZF.Text) + decimal.Parse(this.HDBJF.Text);
                this.HDFYHJ.Text = tNumber.ToString("0.00");
                this.HDTF.Text = (tNumber - decimal.Parse(this.HDXF.Text) - decimal.Parse(this.HDHF.Text)).ToString("0.00");
                this.HDFYHJ_Chinese.Text = YFC.text.ConvertToCn(tNumber);
                this.HDBJJE_Chinese.Text = YFC.text.ConvertToCn(Convert.ToDecimal(this.HDBJJE.Text));
            }
        }
        private void TextPhone_leave(object sender, EventArgs e)
        {
            TextBox tBox = (TextBoxX)sender;
            this.nowBox = tBox;
            if (tBox.Text == "") return;
            if (!(System.Text.RegularExpressions.Regex.IsMatch(tBox.Text, logSystem.RegexStr.Phone) || System.Text.RegularExpressions.Regex.IsMatch(tBox.Text, logSystem.RegexStr.mobilePhone)))
            {
                MessageBox.Show("请输入正确的手机或座机号码！", "提示");
                tBox.SelectAll();
                tBox.Focus();
            }
        }

        private void buttonX4_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HDSFHD_CheckedChanged(object sender, EventArgs e)
        {
            labelX37.Enabled = labelX38.Enabled = this.HDHF.Enabled = this.HDSFHD.Checked;
            if (!this.HDSFHD.Checked)
            {
                this.HDHF.Text = "0.00";
                TextDecimal_leave(this.HDHF, new EventArgs());
            }
        }

        private void initInput(bool all)
        {
            if (all)
            {
                this.HDMC.Text = "请输入货单名称";
                this.HDSHDZ.Text = "";
                this.HDSHR.Text = "请输入收货人";
                this.HDSHRDH.Text = "";
            }
            this.HDSL.Text = "1";
            this.HDZL.Text = "0.00";
            this.HDTJ.Text = "0.00";
            this.HDTYF.Text = "0.00";
            this.HDBZF.Text = "0.00";
            this.HDZZF.Text = "0.00";
            this.HDBJF.Text = "0.00";
            this.HDBJJE.Text = "0.00";
            this.HDDBF.Text = "0.00";
            this.HDXF.Text = "0.00";
            this.HDTF.Text = "0.00";
            this.HDHF.Text = "0.00";
            this.HDFYHJ.Text = "0.00";
            this.HDSFHD.Checked = false;
            this.HDSFSH.Checked = false;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (!checkInput()) return;
            DateTime tServerTime = logSystem.BLL.BLLFunction.getServerTime();
            try
            {
                logSystem.Model.modelHd modelHD = new logSystem.Model.modelHd();
                modelHD.Hdbh = this.HDBH.Text;
                modelHD.Hdqsz = this.HDQSZ.Text;
                modelHD.Hdtyr = this.HDTYR.Text;
                modelHD.Hdtyrdh = this.HDTYRDH.Text;
                modelHD.Hdddz = this.HDDDZ.Text;
                modelHD.Hdshr = this.HDSHR.Text;
                modelHD.Hdshrdh = this.HDSHRDH.Text;
                modelHD.Hdmc = this.HDMC.Text;
                modelHD.Hdtylx = this.HDTYLX_Comb.SelectedIndex;
                modelHD.Hdshdz = this.HDSHDZ.Text;
                modelHD.Hdsl = Convert.ToInt32(this.HDSL.Text);
                modelHD.Hdtj = Convert.ToDouble(this.HDTJ.Text);
                modelHD.Hdzl = Convert.ToDouble(this.HDZL.Text);
                modelHD.Hdtyf = Convert.ToDecimal(this.HDTYF.Text);
                modelHD.Hdbzf = Convert.ToDecimal(this.HDBZF.Text);
                modelHD.Hdzzf = Convert.ToDecimal(this.HDZZF.Text);
                modelHD.Hdbjf = Convert.ToDecimal(this.HDBJF.Text);
                modelHD.Hdbjje = Convert.ToDecimal(this.HDBJJE.Text);
                modelHD.Hdfyhj = Convert.ToDecimal(this.HDFYHJ.Text);
                modelHD.Pzbh = null;
                modelHD.Hddbf = Convert.ToDecimal(this.HDDBF.Text);
                modelHD.Hdxf = Convert.ToDecimal(this.HDXF.Text);
                modelHD.Hdtf = Convert.ToDecimal(this.HDTF.Text);
                modelHD.Hdhf = Convert.ToDecimal(this.HDHF.Text);
                modelHD.Hdbz = this.HDBZ.Text;
                modelHD.Hdsfsh = this.HDSFSH.Checked;
                modelHD.Hdsfyhd = this.HDSFHD.Checked;
                modelHD.Hdkdy = YFC.Client.RuntimeEnv.getInstance().curUser.Id;
                modelHD.Hdshbm = YFC.Client.RuntimeEnv.getInstance().curUser.Department;
                modelHD.Hdkdsj = tServerTime;
                //打印参数预览
                DataTable dtPrint = logSystem.BLL.modelsBLL.model2Table(modelHD);
                dtPrint.Rows[0]["HDKDY"] = YFC.Client.RuntimeEnv.getInstance().curUser.Username;
                logSystem.Report.PrintHelper tPrintHelper = new logSystem.Report.PrintHelper(logSystem.Report.PrintHelper.rdlcType.开单小票, dtPrint);
                tPrintHelper.Print(new logSystem.Report.PrintPara
                {
                    marginButtom = 0,
                    marginTop = 0,
                    marginRight = 0,
                    marginLeft = 0,
                    pageSizeName = "A5H",
                    Landscape = false
                }, true);
            }
            catch (Exception e1)
            {
                YFC.CommFun.writeLog(e1.Message, "XGSHKD.buttonX3_Click");
                MessageBox.Show("操作异常啦!", "提示");
            }
        }
    }
}
