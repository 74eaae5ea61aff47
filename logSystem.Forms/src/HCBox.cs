/*
 * A drop-down suggestion list that sits under a TextBox and offers up to ten modelHc records whose
 * XM, CPH or DH contains the typed key. The first getList call that is given a TextBox hooks that
 * box's Leave, KeyUp, TextChanged and Click, so later typing reloads the list. Down moves focus
 * into the list. Enter or a click copies the chosen item back into the box, and Up on the first
 * item returns focus to the box. dataChange then matches the box text against hcList, raises
 * OnDataChage and stores the matched record in the box's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using logSystem.BLL;
using logSystem.Model;

namespace logSystem.Forms
{
    /// <summary> 
    /// HC-列表对话框 
    /// </summary> 
    public partial class HCBox : UserControl
    {
        /// <summary>
        /// Carries the matched record's Xm, Cph and Dh values.
        /// </summary>
        public class HCEventArgs : EventArgs
        {
            public string XM;
            public string CPH;
            public string DH;
        }
        /// <summary>
        /// Raised only when the box text exactly equals the Xm, Dh or Cph of a loaded record, so
        /// nothing is raised when there is no match.
        /// </summary>
        public event EventHandler<HCEventArgs> OnDataChage;

        [EditorBrowsable(EditorBrowsableState.Always)]
        public float FontSize = 12;
        private ListBox listBox;
        /// <summary>
        /// Set by getList when it gets a non-null TextBox, and read by every handler, so it is null
        /// until the first such call.
        /// </summary>
        private TextBox nowBox;
        /// <summary>
        /// Starts as null, so even a first call with an empty key loads the list.
        /// </summary>
        private string oldkey = null;
        /// <summary>
        /// Holds the records behind the current list items, for matching by text.
        /// </summary>
        private List<modelHc> hcList = new List<modelHc>();
        /// <summary>
        /// Makes sure the handlers are attached once, to the first TextBox passed in. A later box
        /// still moves the list and becomes nowBox, but its events are never hooked.
        /// </summary>
        private bool loadEvent = false;
        public HCBox()
        {
            InitializeComponent();
            this.Visible = false;
        }
        public void InitList(ref TextBox tb)
        {
            // An empty key matches every record. On this first hooking call the control is hidden
            // again after loading, so the list is filled but not shown.
            getList(ref tb, "",0);
        }
        
        /// <summary>
        /// showType 1 lists Cph, 2 lists Dh, and any other value lists Xm. A repeated key returns
        /// at once, without repositioning the list or reloading it.
        /// </summary>
        public void getList(ref TextBox tb, string key,int showType)
        {
           
            if (oldkey == key) return;  //上次加载的内容和这次的内容如果一致
                                        //则就直接退出
            oldkey = key;
            Visible = true;
            if (tb != null)
            {
                nowBox = tb;
                this.Width = tb.Width;
                this.Left = tb.Left;
                // Places the list one pixel below the box.
                this.Top = tb.Top + tb.Height + 1;
                if (!loadEvent)
                {
                    nowBox.Leave += new EventHandler(nowBox_Leave);
                    nowBox.KeyUp += new KeyEventHandler(nowBox_KeyUp);
                    nowBox.TextChanged += new EventHandler(nowBox_TextChanged);
                    nowBox.Click += new EventHandler(nowBox_TextClick);
                    loadEvent = true;
                    this.Visible = false;
                }
            }

            //// 从数据库读取数据
            listBox.Items.Clear();
            // Doubles single quotes so the key cannot close the SQL string literal, and turns null
            // into an empty key that matches everything.
            string safeKey = key == null ? "" : key.Replace("'", "''");
            object[] m = modelsBLL.getModels(typeof(modelHc), "XM like '%"+safeKey+"%' or CPH like '%"+safeKey+"%' or DH  like '%"+safeKey+"%' order by [Xgsj] desc", 10);
            // The designer sets listBox.Sorted, so item order can differ from hcList order, and
            // dataChange therefore matches by text instead of by index.
            hcList = new List<modelHc>();
            switch (showType)
            {
                case 1:
                    foreach (object x in m)
                    {
                        listBox.Items.Add(((modelHc)x).Cph);
                        hcList.Add((modelHc)x);
                    }
                    break;
                case 2:
                    foreach (object x in m)
                    {
                        listBox.Items.Add(((modelHc)x).Dh);
                        hcList.Add((modelHc)x);
                    }
                    break;
                default:
                    foreach (object x in m)
                    {
                        listBox.Items.Add(((modelHc)x).Xm);
                        hcList.Add((modelHc)x);
                    }
                    break;
            }
            // Allows 16 pixels per item plus 1. For example, 3 results give a height of 49, and 0
            // results give 1.
            Height = listBox.Height = listBox.Items.Count * 16 + 1;
            // Only an empty result falls below 9, since one item already gives 17.
            if (Height < 9) Visible = false;
            
        }

        /// <summary>
        /// An empty text argument means taking the list's selected item. Any other text is kept as
        /// typed. The first record with an exact match wins, and on no match Tag keeps its previous
        /// value.
        /// </summary>
        private void dataChange(string text)
        {
            if (nowBox != null)
            {
                nowBox.Text = text == "" ? listBox.Text : text;

                // With no subscriber, Tag is not updated either.
                if (OnDataChage == null) return;

                //查找对象
                foreach (modelHc h in hcList)
                {
                    if (nowBox.Text == h.Xm || nowBox.Text == h.Dh || nowBox.Text == h.Cph)
                    {
                        HCEventArgs arg = new HCEventArgs { CPH = h.Cph, DH = h.Dh, XM = h.Xm };
                        OnDataChage(this, arg);
                        nowBox.Tag = h;
                        break;
                    }
                }
            }

        }
        /// <summary>
        /// Selecting index 0 lets an immediate Enter commit the first item.
        /// </summary>
        public void listBoxGetFocus()
        {
            if (listBox.Items.Count > 0)
            {
                listBox.Focus();
                listBox.SelectedIndex = 0;
            }
        }
        private void listBox_Click(object sender, EventArgs e)
        {
            dataChange("");
            Visible = false;
        }

        /// <summary>
        /// Skips committing while focus is going into the list after Down. Otherwise the typed text
        /// is matched as it stands.
        /// </summary>
        private void nowBox_Leave(object sender, EventArgs e)
        {
            if (listBox.Focused == false)
            {
                dataChange(nowBox.Text);
                Visible = false;
            }
        }

        private void nowBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                listBoxGetFocus();
            }
        }

        /// <summary>
        /// Every edit reloads with showType 0, which lists names, and visibility then follows the
        /// result count.
        /// </summary>
        private void nowBox_TextChanged(object sender, EventArgs e)
        {
            getList(ref nowBox, nowBox.Text,0);
            this.Visible = listBox.Items.Count > 0;
        }

        /// <summary>
        /// Clearing the text fires TextChanged, which already loads the empty key, so the getList
        /// call below usually returns early through oldkey.
        /// </summary>
        private void nowBox_TextClick(object sender, EventArgs e)
        {
            nowBox.Text = "";
            getList(ref nowBox, nowBox.Text,0);
            this.Visible = listBox.Items.Count > 0;
        }

        /// <summary>
        /// Enter commits the selected item. Up on the first item clears the selection and puts the
        /// cursor back in the box with all its text selected.
        /// </summary>
        private void listBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)  //回车
            {
                dataChange("");
                Visible = false;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up)  //上键 到0以后还要按，防止死循环
            {
                if (listBox.SelectedIndex == 0 )
                {
                    listBox.SelectedItem = null; //取消选择
                    nowBox.Select();
                    nowBox.SelectAll();
                    nowBox.Focus();
                }
            }
        }
    }
}
