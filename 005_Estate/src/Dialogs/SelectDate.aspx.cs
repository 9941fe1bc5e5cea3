/*
 * Date picker dialog that keeps the chosen date in the hidden field txtGetvalue: today on first
 * load, then the calendar's selection, both in the current culture's short date format.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Estate.Dialogs
{
    /// <summary>
    /// 选择日期
    /// </summary>
    public partial class SelectDate : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                txtGetvalue.Value = DateTime.Now.ToShortDateString();
            }
        }
        /// <summary>
        /// 取得选择日期
        /// </summary>
        protected void Calendar1_SelectionChanged(object sender, EventArgs e)
        {
            txtGetvalue.Value = Calendar1.SelectedDate.ToShortDateString();
        }
    }
}
