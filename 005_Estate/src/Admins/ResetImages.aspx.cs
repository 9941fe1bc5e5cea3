/*
 * Lets an administrator preview and replace four site images: a top banner, a quick-link image, a
 * background and a header logo. Each radio list picks a numbered or named slot, and its
 * SelectedIndexChanged handler rebuilds that image path and points the preview at it. Each save
 * button writes the uploaded file over the file in the chosen slot and then shows it. The slot a
 * save writes to is read from the radio list when the button is clicked, not from the static
 * fields. Those static fields are shared by every request to this page in the application, not
 * kept per user.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DBEstate;
using PubClass;

namespace Estate.Admins
{
    public partial class ResetImages : Page
    {
        /// <summary>
        /// Slot numbers are the radio list index plus one, so index 0 maps to 1, which matches the
        /// 01 in the default file names.
        /// </summary>
        private static int intRidaoTop; //存储顶层Flash图档选中值
        private static int intRidaoNav; //存储快捷平台图档选中值
        private static int intRidaoBack; //背景图档选中值
        private static string strImageTop; //顶层显示图片的文件名
        private static string strImageNav; //快捷平台显示图片的文件名
        private static string strImageBack; //背景显示图片的文件名

        /// <summary>
        /// There is no radio list for the logo, so it always refers to the single file
        /// headerItmeName.gif.
        /// </summary>
        private static string strImageLogin; //Logo显示图片的文件名

        //页面首次加载
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are set only on the first request. On postbacks the radio selections come
            // back from view state, and resetting them here would undo the user's choice before
            // the change handlers run.
            if (!IsPostBack)
            {
                SetStartValue();
            }
        }

        //置初始值
        private void SetStartValue()
        {
            // Index 0 selects the first slot of each list, so the lists agree with the previews
            // set below (slot 01 and backcontent).
            rblTopImge.SelectedIndex = 0;
            rblNavImage.SelectedIndex = 0;
            rblBackImage.SelectedIndex = 0;

            intRidaoTop = 1;
            intRidaoNav = 1;
            intRidaoBack = 1;

            strImageTop = "~/Images/AutoPlay/AutoPlay01.gif";
            strImageNav = "~/Images/fastlinks/fastlink01.gif";
            strImageLogin = "~/Images/Logins/headerItmeName.gif";
            strImageBack = "~/Images/Backgrounds/backcontent.gif";

            ImageTop.ImageUrl = strImageTop;
            ImageLogin.ImageUrl = strImageLogin;
            ImageNav.ImageUrl = strImageNav;
            ImageBack.ImageUrl = strImageBack;
        }

        //修改顶层图片
        //自动更新选择图片
        protected void rblTopImge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: SelectedIndex 2 gives 3 and the path ~/Images/AutoPlay/AutoPlay03.gif; the
            // 0 in the literal supplies the leading digit.
            intRidaoTop = rblTopImge.SelectedIndex + 1; //得到选择图片编号…如图档名为AutoPlay01.gif
            strImageTop = "~/Images/AutoPlay/AutoPlay0" + intRidaoTop.ToString() + ".gif";
            ImageTop.ImageUrl = strImageTop;
        }

        //单击保存Top图片按钮
        protected void cmdSaveTop_Click(object sender, EventArgs e)
        {
            // Nothing is written when no file was chosen, so the preview keeps its current image.
            if (FileUploadTop.PostedFile.FileName == "")
            {
                return;
            }

            // The target slot comes from the list's current index, so saving with the third item
            // selected overwrites AutoPlay03.gif.
            strImageTop = SaveImageTop(rblTopImge.SelectedIndex + 1);
            ImageTop.ImageUrl = strImageTop;
        }

        //保存显示顶层的图片
        private string SaveImageTop(int intImageID)
        {
            // The saved file's name depends only on the slot number, not on the client's file
            // name, so the upload replaces whatever image is in that slot.
            string strPath = Server.MapPath("~/Images/AutoPlay/AutoPlay0" + intImageID.ToString() + ".gif");
            string strFileName = "";

            if (FileUploadTop.PostedFile.FileName != "")
            {
                strFileName = FileUploadTop.PostedFile.FileName;
                FileUploadTop.SaveAs(strPath); //保存名字
                return "~/Images/AutoPlay/AutoPlay0" + intImageID.ToString() + ".gif";
            }
            else
            {
                return strImageTop;
            }
        }

        //修改登录头文件图片
        //单击保存头部徽标按钮
        protected void cmdImageLogin_Click(object sender, EventArgs e)
        {
            if (FileUploadLogin.PostedFile.FileName == "")
            {
                return;
            }

            strImageLogin = SaveImageLogin();
            ImageLogin.ImageUrl = strImageLogin;
        }

        //保存Logo文字标
        private string SaveImageLogin()
        {
            // Always the same file, so each logo upload replaces the previous one.
            string strPath = Server.MapPath("~/Images/Logins/headerItmeName.gif");
            string strFileName = "";
       
            if (FileUploadLogin.PostedFile.FileName != "")
            {
                strFileName = FileUploadLogin.PostedFile.FileName;
                FileUploadLogin.SaveAs(strPath); //保存名字
                return "~/Images/Logins/headerItmeName.gif";
            }
            else
            {
                return strImageLogin;
            }                               
        }

        //修改导航图片
        //自动更新选择图片
        protected void rblNavImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the top image: index 0 shows fastlink01.gif and index 1 shows
            // fastlink02.gif.
            intRidaoNav = rblNavImage.SelectedIndex + 1;
            strImageNav = "~/Images/fastlinks/fastlink0" + intRidaoNav.ToString() + ".gif";
            ImageNav.ImageUrl = strImageNav;
        }

        //单击保存切换图片按钮 
        protected void cmdImageNav_Click(object sender, EventArgs e)
        {
            if (FileUploadNav.PostedFile.FileName == "")
            {
                return;
            }

            strImageNav = SaveImageNav(rblNavImage.SelectedIndex + 1);
            ImageNav.ImageUrl = strImageNav;
        }

        //完成导航图片保存功能
        private string SaveImageNav(int intImageID)
        {
            string strPath = Server.MapPath("~/Images/fastlinks/fastlink0" + intImageID.ToString() + ".gif");
            string strFileName = "";

            if (FileUploadNav.PostedFile.FileName != "")
            {
                strFileName = FileUploadNav.PostedFile.FileName;
                FileUploadNav.SaveAs(strPath); //保存名字
                return "~/Images/fastlinks/fastlink0" + intImageID.ToString() + ".gif";
            }
            else
            {
                return strImageNav;
            }
        }

        //修改背景图片
        //自动更新选择图片
        protected void rblBackImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            intRidaoBack = rblBackImage.SelectedIndex + 1;

            string strImgName;
            // Only two background files are used: slot 1 is backcontent and every other index is
            // backfooter.
            if (intRidaoBack == 1)
            {
                strImgName = "backcontent";
            }
            else
            {
                strImgName = "backfooter";
            }

            strImageBack = "~/Images/Backgrounds/" + strImgName + ".gif";
            ImageBack.ImageUrl = strImageBack;
        }

        //单击保存背景图片按钮 
        protected void cmdImagesBack_Click(object sender, EventArgs e)
        {
            if (FileUploadBack.PostedFile.FileName == "")
            {
                return;
            }

            string strImgName;
            // Uses the index directly: 0 saves over backcontent.gif and any other index over
            // backfooter.gif, matching the preview choice in rblBackImage_SelectedIndexChanged.
            if (rblBackImage.SelectedIndex == 0)
            {
                strImgName = "backcontent";
            }
            else
            {
                strImgName = "backfooter";
            }

            strImageBack = SaveImageBack(strImgName);
            ImageBack.ImageUrl = strImageBack;
        }

        //完成背景图片保存功能
        private string SaveImageBack(string strIamgName)
        {
            string strPath = Server.MapPath("~/Images/Backgrounds/" + strIamgName + ".gif");
            string strFileName = "";

            if (FileUploadBack.PostedFile.FileName != "")
            {
                strFileName = FileUploadBack.PostedFile.FileName;
                FileUploadBack.SaveAs(strPath);
                return "~/Images/Backgrounds/" + strIamgName + ".gif";
            }
            else
            {
                return strImageBack;
            }
        }
    }
}
