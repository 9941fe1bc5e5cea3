using System.Data;
using System.Web.UI.WebControls;

// 数据绑定控件的数据源次序：.NET 先把 IListSource（DataTable）解析为它的 DefaultView，
// Mono 的 System.Web 却先取 IEnumerable，而强类型 DataTable 也实现了 IEnumerable，
// 于是 Mono 逐个绑定 DataRow（分页要求 ICollection 而出错，列值为 DBNull 时强类型属性抛出异常）。
// Web.config 的 tagMapping 让页面上的这些控件使用下面的子类，绑定 DataTable 时改用它的 DefaultView，与 .NET 相同。
// Mono 的 DropDownList、ListBox 在 Enabled=false 时不输出 disabled 属性（.NET 4 输出），下拉列表仍可更改，这里与 .NET 相同。
namespace Estate.DataBound
{
    public class GridView : System.Web.UI.WebControls.GridView
    {
        public override object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataTable ? ((DataTable)value).DefaultView : value; }
        }
    }

    public class DataList : System.Web.UI.WebControls.DataList
    {
        public override object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataTable ? ((DataTable)value).DefaultView : value; }
        }
    }

    public class DropDownList : System.Web.UI.WebControls.DropDownList
    {
        public override bool SupportsDisabledAttribute
        {
            get { return true; }
        }

        public override object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataTable ? ((DataTable)value).DefaultView : value; }
        }
    }

    public class ListBox : System.Web.UI.WebControls.ListBox
    {
        public override bool SupportsDisabledAttribute
        {
            get { return true; }
        }

        public override object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataTable ? ((DataTable)value).DefaultView : value; }
        }
    }

    public class RadioButtonList : System.Web.UI.WebControls.RadioButtonList
    {
        public override object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataTable ? ((DataTable)value).DefaultView : value; }
        }
    }
}
