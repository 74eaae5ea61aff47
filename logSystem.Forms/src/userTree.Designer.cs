namespace logSystem.Forms
{
    partial class UserTree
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("示例员工");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("示例单位", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("示例员工");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("示例部门", new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserTree));
            this.treeViewUsers = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeViewUsers
            // 
            this.treeViewUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewUsers.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewUsers.ImageIndex = 0;
            this.treeViewUsers.ImageList = this.imageList1;
            this.treeViewUsers.Indent = 19;
            this.treeViewUsers.ItemHeight = 24;
            this.treeViewUsers.Location = new System.Drawing.Point(0, 0);
            this.treeViewUsers.Name = "treeViewUsers";
            treeNode1.Name = "节点2";
            treeNode1.Text = "示例员工";
            treeNode2.Name = "节点0";
            treeNode2.Text = "示例单位";
            treeNode3.Name = "节点3";
            treeNode3.Text = "示例员工";
            treeNode4.Name = "节点1";
            treeNode4.Text = "示例部门";
            this.treeViewUsers.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode4});
            this.treeViewUsers.SelectedImageIndex = 0;
            this.treeViewUsers.Size = new System.Drawing.Size(248, 341);
            this.treeViewUsers.TabIndex = 1001;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "一级部门.png");
            this.imageList1.Images.SetKeyName(1, "二级部门.png");
            this.imageList1.Images.SetKeyName(2, "人2.png");
            // 
            // UserTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewUsers);
            this.Name = "UserTree";
            this.Size = new System.Drawing.Size(248, 341);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
    }
}
