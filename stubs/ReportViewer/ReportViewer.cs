// Stand-in for Microsoft.Reporting.WebForms (the ReportViewer web control with a local .rdlc report).
// No ReportViewer package is served and the report renderer can't be had, so this control reads no .rdlc:
// it shows the report's parameters and each data source's rows as plain HTML tables.
// Only the members the print pages use are here: ReportViewer.LocalReport, LocalReport.ReportPath,
// LocalReport.DataSources.Add, LocalReport.SetParameters (one ReportParameter or many),
// ReportDataSource.Name/Value, new ReportParameter(name, value).
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    /// <summary>报表参数：名称和值</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>报表数据源：名称和数据（DataTable）</summary>
    public class ReportDataSource
    {
        /// <summary>
        /// Only the parameterless constructor exists here, while the real class also has
        /// constructors taking the name and value.
        /// </summary>
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>本地报表：报表文件路径、数据源和参数</summary>
    public class LocalReport
    {
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public IList<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new ReportParameter[] { parameter });
        }

        /// <summary>
        /// Any name is accepted and kept here. The real LocalReport throws for a parameter that the
        /// report definition does not declare.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                // 同名参数后设的值为准
                this.parameters.RemoveAll(x => x.Name == p.Name);
                this.parameters.Add(p);
            }
        }
    }

    /// <summary>报表查看控件：以表格显示参数和各数据源的行</summary>
    public class ReportViewer : WebControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer() : base(HtmlTextWriterTag.Div)
        {
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(localReport.ReportPath))
                writer.Write("<div class=\"report-path\">" + HttpUtility.HtmlEncode(localReport.ReportPath) + "</div>");

            if (localReport.Parameters.Count > 0)
            {
                writer.Write("<table class=\"report-params\" border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
                foreach (ReportParameter p in localReport.Parameters)
                    writer.Write("<tr><th>" + HttpUtility.HtmlEncode(p.Name) + "</th><td>" + HttpUtility.HtmlEncode(p.Value) + "</td></tr>");
                writer.Write("</table>");
            }

            foreach (ReportDataSource ds in localReport.DataSources)
            {
                writer.Write("<h3>" + HttpUtility.HtmlEncode(ds.Name) + "</h3>");
                DataTable dt = ds.Value as DataTable;
                if (dt == null)
                    continue;
                writer.Write("<table class=\"report-data\" id=\"" + HttpUtility.HtmlAttributeEncode(ClientID + "_" + ds.Name) + "\" border=\"1\" cellspacing=\"0\" cellpadding=\"3\"><tr>");
                foreach (DataColumn col in dt.Columns)
                    writer.Write("<th>" + HttpUtility.HtmlEncode(col.ColumnName) + "</th>");
                writer.Write("</tr>");
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    writer.Write("<tr>");
                    foreach (DataColumn col in dt.Columns)
                        writer.Write("<td>" + HttpUtility.HtmlEncode(System.Convert.ToString(row[col])) + "</td>");
                    writer.Write("</tr>");
                }
                writer.Write("</table>");
            }
        }
    }
}
