/*
 * Each request stores a fresh code in the session and writes that code out as a small PNG, with
 * noise lines and a border, in place of a page.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

namespace Estate.Admins
{
    /// <summary>
    /// 登录验证码图片：产生随机验证码，存入Session（CheckCode，登录页比较），并画成图片输出；
    /// 环境变量 ESTATE_CHECK_CODE 有值时用它作验证码（只供 scripts/test.sh 的测试登录）
    /// </summary>
    public class ValidCode : System.Web.UI.Page
    {
        /// <summary>
        /// One Random instance is shared by every request, and Random is not thread-safe, so each
        /// use below takes lock(rnd).
        /// </summary>
        private static readonly Random rnd = new Random();

        protected void Page_Load(object sender, EventArgs e)
        {
            string strCode = Environment.GetEnvironmentVariable("ESTATE_CHECK_CODE");
            if (string.IsNullOrEmpty(strCode))
            {
                lock (rnd)
                {
                    // The upper bound is exclusive, so the code is 1000 to 9999 and always has
                    // four digits.
                    strCode = rnd.Next(1000, 10000).ToString();
                }
            }
            // Each load replaces any earlier code, so only the code in the most recently loaded
            // image is held in the session.
            Session["CheckCode"] = strCode;

            using (Bitmap bmp = new Bitmap(60, 22))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                lock (rnd)
                {
                    for (int i = 0; i < 6; i++)    //干扰线
                    {
                        g.DrawLine(Pens.Silver, rnd.Next(60), rnd.Next(22), rnd.Next(60), rnd.Next(22));
                    }
                }
                g.DrawString(strCode, font, Brushes.DarkBlue, 4, 2);
                // Width 59 and height 21 put the border on the last pixel row and column of the
                // 60×22 bitmap.
                g.DrawRectangle(Pens.Gray, 0, 0, 59, 21);
                bmp.Save(ms, ImageFormat.Png);
                Response.ClearContent();
                Response.ContentType = "image/png";
                // Turning off caching makes every reload fetch a new image and so set a new
                // session code.
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                Response.BinaryWrite(ms.ToArray());
            }
        }
    }
}
