/*
 * A province, city and area cascade built from three drop-down lists. The province list loads on
 * first entering its box. Choosing a province loads cities by provinceId, and choosing a city
 * loads areas by cityId. Each list starts with a "请选择" placeholder whose code is empty. ctrModel
 * is read at Load and decides which boxes show and which cascade handlers are attached: 2 for
 * province only, 1 for province and city, any other value for all three. Each non-placeholder
 * selection raises OnDataChangeEvent with that level's text and code.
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
    /// 省市联动
    /// </summary>
    public partial class selectCity : UserControl
    {
       
        /// <summary>
        /// The designer sets this to 2 before creating the controls. It is read only in
        /// selectCity_Load, so a change made after Load has no effect.
        /// </summary>
        private int m_ctrModel;

        [EditorBrowsable(EditorBrowsableState.Always)]
       /// <summary>
       /// 设置启动模式  1 启用省市， 2 单独启用省  其他 启用省市区
       /// </summary>
        public int ctrModel
        {
            get { return this.m_ctrModel; }
            set { this.m_ctrModel = value; }
        }
        #region 省市区属性
        public String province //省份
        {
           
            get
            {
                return combProvince.Text;
            }
            set
            {
                combProvince.Text = value;
            }
        }
        public String provinceCode //省份代号
        {
            get 
            {
                // Returns an empty string rather than null when nothing is selected, the same as
                // cityCode and areaCode.
                return combProvince.SelectedValue != null ? combProvince.SelectedValue.ToString() : "";
            }
            set
            {
                combProvince.SelectedValue = value;
            }
        }
        public String city //市区
        {
            get
            {
                return combCity.Text;
            }
            set
            {
                combCity.Text = value;
            }
        }

        public String cityCode //市代号
        {
            get
            {
                return combCity.SelectedValue!=null?combCity.SelectedValue.ToString():"";
            }
            set 
            {
                combCity.SelectedValue = value;
            }
        }
        public String area  //地区
        {
            get
            {
                return combArea.Text;
            } 
            set 
            {
                combArea.Text = value;
            }
        }
        public String areaCode //地区代号
        {
            get
            {
                return combArea.SelectedValue != null ? combArea.SelectedValue.ToString(): "";
            }
            set
            {
                combArea.SelectedValue = value;
            }
        }
        #endregion
        /// <summary>
        /// data is the display text, and code is the bound code of the level that changed.
        /// </summary>
        public class DataChangeEventArgs : EventArgs
        {
            public string data { get; set; }
            public string code { get; set; }
        }

        /// <summary>
        /// sender is the combo box whose selection changed, passed through from its handler.
        /// </summary>
        public event EventHandler<DataChangeEventArgs> OnDataChangeEvent;
        /// <summary>
        /// These defaults are assigned before initProvince binds any list to the boxes.
        /// </summary>
        public selectCity()
        {
            InitializeComponent();
            province = "云南";
            provinceCode = "530000";
            city = "昆明";
            cityCode = "530100";
            area = "官渡区";
            areaCode = "530111";
        }
        /// <summary>
        /// The placeholder comes first, with an empty Code. Binding selects it, and with the
        /// cascade handler attached, the empty value clears the city and area lists.
        /// </summary>
        public void initProvince() //加载省份信息
        {
            // An empty filter loads all provinces.
            object[] m = modelsBLL.getModels(typeof(modelProvince),"",0);  //读取省份的信息
            List<modelProvince> mp = new List<modelProvince>();
            mp.Add(new modelProvince { Code = "", Name = "请选择"});
            foreach (object x in m)
            {
                mp.Add((modelProvince)x);
            }
            combProvince.DisplayMember = "name";
            combProvince.ValueMember = "code";
            combProvince.DataSource = mp;
        }
        /// <summary>
        /// Attached at Load in every mode except 2, so in mode 2 no city list is ever loaded.
        /// </summary>
        public void combProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            if (combProvince.SelectedValue != null && combProvince.SelectedValue.ToString() != "") //读取城市信息
            {
                // Doubles single quotes in the code before placing it in the SQL literal.
                object[] m = modelsBLL.getModels(typeof(modelCity), "provinceId='" + combProvince.SelectedValue.ToString().Replace("'", "''") + "'", 0);  //读取城市的信息
                List<modelCity> mc = new List<modelCity>();
                mc.Add(new modelCity { Code = "", Name = "请选择" });
                foreach (object x in m)
                {
                    mc.Add((modelCity)x);
                }
                combCity.DisplayMember = "name";
                combCity.ValueMember = "code";
                combCity.DataSource = mc;
                // Raised after the city list has been rebound.
                if (OnDataChangeEvent != null)
                    this.OnDataChangeEvent(sender, new DataChangeEventArgs { data = combProvince.Text, code = combProvince.SelectedValue.ToString() });
            }
            else
            {
                // Nulls the DataSource before clearing Items, which empties both lower levels when
                // the placeholder is chosen.
                combCity.DataSource = null;
                combCity.Items.Clear();
                combArea.DataSource = null;
                combArea.Items.Clear();
            }
        }

        /// <summary>
        /// 市区文本框改变后改变地区文本框的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A placeholder or null selection does nothing here, unlike the province handler,
            // which clears the lower lists.
            if (combCity.SelectedValue != null && combCity.SelectedValue.ToString() != "") //读取地区信息
            {
                object[] m = modelsBLL.getModels(typeof(modelArea), "cityId='" + combCity.SelectedValue.ToString().Replace("'", "''") + "'", 0);  //读取地区的信息
                List<modelArea> ma = new List<modelArea>();
                ma.Add(new modelArea { Code = "", Name = "请选择" });
                foreach (object x in m)
                {
                    ma.Add((modelArea)x);
                }
                combArea.DisplayMember = "name";
                combArea.ValueMember = "code";
                combArea.DataSource = ma;
                if (OnDataChangeEvent != null)
                    this.OnDataChangeEvent(sender, new DataChangeEventArgs { data = combCity.Text, code = combCity.SelectedValue.ToString() });
            }
        }

        /// <summary>
        /// ctrModel must be set before the control loads. Mode 1 still shows label2 next to the
        /// hidden area box.
        /// </summary>
        private void selectCity_Load(object sender, EventArgs e)
        {
            switch (m_ctrModel)
            {
                case 2:
                    combArea.Visible = false;
                    label2.Visible = false;
                    combCity.Visible = false;
                    break;
                case 1:
                    combArea.Visible = false;
                    combProvince.SelectedValueChanged += combProvince_SelectedValueChanged;
                    break;
                default:
                    combProvince.SelectedValueChanged += combProvince_SelectedValueChanged;
                    combCity.SelectedIndexChanged += combCity_SelectedIndexChanged;
                    break;
            }
           
        }
        /// <summary>
        /// 加载进入省份文本框时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combProvince_Enter(object sender, EventArgs e)
        {
            // Fewer than two items means at most the placeholder. If the province table is empty,
            // loading is retried on every entry.
            if (combProvince.Items.Count < 2)
            {
                this.initProvince();  //加载省份信息
            }
        }

        /// <summary>
        /// Hooked in the designer, so it fires in every mode whenever the area list is bound.
        /// </summary>
        private void combArea_SelectedValueChanged(object sender, EventArgs e)
        {
            if (combArea.SelectedValue!=null && combArea.SelectedValue.ToString() != "")
            {
                if (OnDataChangeEvent != null)
                    this.OnDataChangeEvent(sender, new DataChangeEventArgs{ data=combArea.Text,code=combArea.SelectedValue.ToString()});
            }
        }

    }
}
