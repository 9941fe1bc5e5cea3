using System;
using Xunit;
namespace Estate.Tests
{
    public class ZzH6Scratch
    {
        [Fact]
        public void Crawl()
        {
            var u = FirstRun.AddUser("爬虫");
            using (var s = FirstRun.LoginAdmin())
            {
                foreach (var p in "Area Housing Customer HouseEdit HouseQuery GetHouseInfo EmployeeEdit EmployeeMsg UserEditPwd Register ServerMsg DownReport FileSend FileDown CalnorenBackupData AffpathEdit AffSubmit AffSubmitSearch Affprove AffproveSearch AffactionSearch AffairsQuery".Split(' '))
                {
                    s.Get("/Master/" + p + ".aspx");
                    System.IO.File.WriteAllText("/tmp/h6/c_" + p + ".html", s.Url + "\n" + s.Html);
                }
                s.Get("/Master/HouseQuery.aspx");
                s.PostBack("cmdClock1", "", "txtDateStart", "2026-01-01");
                System.IO.File.WriteAllText("/tmp/h6/p_clock.html", s.Url + "\n" + s.Html);
                s.Get("/Master/Customer.aspx");
                s.PostBack("cmdAddNew", "", "cmdAddNew.x", "1", "cmdAddNew.y", "1");
                s.PostBack("txtSurName", "", "txtSurName", "张三");
                s.PostBack("cmdSave", "", "cboSex", "男");
                s.Get("/Master/HouseEdit.aspx");
                s.PostBack("cmdCusSelect", "", "txtCusID", "1");
                System.IO.File.WriteAllText("/tmp/h6/p_cus.html", s.Url + "\n" + s.Html);
                s.Get("/Master/AffSubmitSearch.aspx");
                s.PostBack("cmdDateA", "", "txtDateA", "2026-01-01");
                System.IO.File.WriteAllText("/tmp/h6/p_datea.html", s.Url + "\n" + s.Html);
            }
        }
    }
}
