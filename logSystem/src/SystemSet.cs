/*
 * Edits the database settings of a Config. The constructor copies the stored values into five
 * inputs laid out in rows; ok_Click writes all five back and calls config.save, closing with OK
 * only when it succeeds, while Cancel closes without touching config.
 */
using System;
using System.Windows.Forms;
using logSystem.Comm;

namespace logSystem
{
    /// <summary>
    /// 数据库设置：类型、服务器、数据库、用户、密码；确定时保存到配置文件
    /// </summary>
    public class SystemSet : Form
    {
        private readonly Config config;
        private readonly ComboBox dbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox server = new TextBox(), dataBase = new TextBox(), user = new TextBox();
        private readonly TextBox pwd = new TextBox { PasswordChar = '*' };

        public SystemSet(ref Config config)
        {
            this.config = config;
            Text = "系统设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 230);
            dbType.Items.AddRange(Enum.GetNames(typeof(PubEnum.dbType)));
            dbType.SelectedItem = config.DBType;
            // SelectedItem matches only a DBType equal to one of the PubEnum.dbType names;
            // anything else, empty included, falls back to the first name.
            if (dbType.SelectedIndex < 0) dbType.SelectedIndex = 0;
            server.Text = config.ServerName;
            dataBase.Text = config.DatabaseName;
            user.Text = config.UserID;
            pwd.Text = config.UserPass;
            string[] names = { "数据库类型", "服务器", "数据库", "用户名", "密码" };
            Control[] boxes = { dbType, server, dataBase, user, pwd };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Left = 20, Top = 23 + i * 32, Width = 80 });
                // Each row sits 32 pixels below the last, label at 23 + 32i and box at 20 + 32i,
                // so the fifth row (i = 4) is at 151 and 148, above the buttons at 185.
                boxes[i].SetBounds(110, 20 + i * 32, 170, 21);
                Controls.Add(boxes[i]);
            }
            Button ok = new Button { Text = "确定", Left = 110, Top = 185, Width = 80 };
            Button cancel = new Button { Text = "取消", Left = 200, Top = 185, Width = 80, DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            config.DBType = dbType.Text;
            config.ServerName = server.Text;
            config.DatabaseName = dataBase.Text;
            config.UserID = user.Text;
            config.UserPass = pwd.Text;
            // The values are already in config when save is called, so after a failed save the
            // message appears, the dialog stays open and config keeps the edited values.
            if (!config.save())
            {
                MessageBox.Show("配置保存失败！", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
