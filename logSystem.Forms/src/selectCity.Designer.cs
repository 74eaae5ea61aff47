namespace logSystem.Forms
{
    partial class selectCity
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
            this.ctrModel = 2;
            this.combProvince = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combCity = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combArea = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // combProvince
            // 
            this.combProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combProvince.FormattingEnabled = true;
            this.combProvince.Location = new System.Drawing.Point(2, 6);
            this.combProvince.Name = "combProvince";
            this.combProvince.Size = new System.Drawing.Size(64, 20);
            this.combProvince.TabIndex = 0;
            this.combProvince.Enter += new System.EventHandler(this.combProvince_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "省";
            // 
            // combCity
            // 
            this.combCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCity.FormattingEnabled = true;
            this.combCity.Location = new System.Drawing.Point(92, 6);
            this.combCity.Name = "combCity";
            this.combCity.Size = new System.Drawing.Size(75, 20);
            this.combCity.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "市/区";
            // 
            // combArea
            // 
            this.combArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combArea.FormattingEnabled = true;
            this.combArea.Location = new System.Drawing.Point(208, 6);
            this.combArea.Name = "combArea";
            this.combArea.Size = new System.Drawing.Size(77, 20);
            this.combArea.TabIndex = 4;
            this.combArea.SelectedValueChanged += new System.EventHandler(this.combArea_SelectedValueChanged);
            // 
            // selectCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.combArea);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combCity);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combProvince);
            this.Name = "selectCity";
            this.Size = new System.Drawing.Size(312, 29);
            this.Load += new System.EventHandler(this.selectCity_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox combProvince;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combArea;
    }
}
