/*
 * Replaces the tree with departments and users. The first pass makes a root node for each
 * first-level department except "系统管理" and adds its users. The second pass hangs each second-level
 * department under the node keyed "BM" plus its Bmsjid, again with its users. Department nodes are
 * keyed "BM" plus Bmid. User nodes are keyed "YG" plus Userid and keep Userid in Tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Comm;
using logSystem.Model;

namespace logSystem.Forms
{
    public partial class UserTree : UserControl
    {
        public TreeView treeViewUsers;

        public UserTree()
        {
            InitializeComponent();
        }
        /// <summary>
        /// allUser is passed by ref but only read. A user whose Department matches no added
        /// department is left out.
        /// </summary>
        public void loadUsersTree(ref List<modelUsers> allUser) //加载所有用户
        {
            object[] m = modelsBLL.getModels(typeof(modelBm), "", 0);
            treeViewUsers.Nodes.Clear();

            foreach (object x in m)
            {
                modelBm bm = (modelBm)x;
                // The name check applies only in this first pass.
                if (bm.Bmmc == "系统管理") continue;
                if (bm.Bmjb == (int)PubEnum.BMJB.一级部门)  //一级菜单
                {
                    TreeNode t0 = treeViewUsers.Nodes.Add("BM" + bm.Bmid, bm.Bmmc,0,0);
                    foreach (modelUsers y in allUser)
                    {
                        if (y.Department == bm.Bmid)
                        {
                            TreeNode t1 = new TreeNode(y.Username);
                            t1.Tag = y.Userid;
                            t1.Name = "YG" + y.Userid;
                            t1.ImageIndex = 2;
                            t1.SelectedImageIndex = 2;
                            t0.Nodes.Add(t1);
                        }
                    }
                }
            }


            // A separate pass ensures every root exists before children look for their parents,
            // whatever the record order.
            foreach (object x in m)
            {
                modelBm bm = (modelBm)x;
                if (bm.Bmjb == (int)PubEnum.BMJB.二级部门)
                {
                    // Searches the whole tree and takes the first match. With no parent found,
                    // including the skipped department, the department and its users are left out.
                    TreeNode[] t0 = treeViewUsers.Nodes.Find("BM" + bm.Bmsjid, true); //查找父节点
                    if (t0.Length == 0) continue;

                    TreeNode t0_0 = t0[0].Nodes.Add("BM" + bm.Bmid, bm.Bmmc, 1, 1);
                    foreach (modelUsers y in allUser)
                    {
                        if (y.Department == bm.Bmid)
                        {
                            TreeNode t1 = new TreeNode(y.Username);
                            t1.Tag = y.Userid;
                            t1.Name = "YG" + y.Userid;
                            t1.ImageIndex = 2;
                            t1.SelectedImageIndex = 2;
                            t0_0.Nodes.Add(t1);
                        }
                    }
                }
            }
            // Only the first root is expanded.
            if (treeViewUsers.Nodes.Count > 0) treeViewUsers.Nodes[0].Expand();   //展开首个节点
        }
        
    }
}
