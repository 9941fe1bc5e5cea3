/*
 * Derives a one-time authorization ID from the company code, user role, user ID and shared secret.
 * These four values are hashed together, and five hyphen-joined pieces are cut from the hash's
 * decimal digit string. The constructor stores the two strings that every call mixes in.
 */
namespace  WebEmpower
{
    public class GetWebEmpower
    {
        private string strCompany;
        private string strPwd;
        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <param name="strUserCompany">供应商主页代码</param>
        /// <param name="strUserPwd">双方约定暗号</param>
        public GetWebEmpower(string strUserCompany, string strUserPwd)
        {
            strCompany = strUserCompany;//供应商主页代码
            strPwd = strUserPwd;//双方约定暗号
        }
        
        /// <summary>
        /// 得到一次性授权ID进行加密
        /// </summary>
        /// <param name="intUserRole">本系统的用户的角色类型ID</param>
        /// <param name="intEpcID">本系统的登录用户的ID</param>
        /// <returns>返回加密信息</returns>
        public string GetEmpowerID(int intUserRole, int intEpcID) 
        {
            string pStrpwd = strCompany + intUserRole.ToString() + intEpcID.ToString() + strPwd;
            string pStrpassword = GetMD5(pStrpwd);
            string pStrreturn;
            // The digit string's length varies from call to call, so the tail pieces are counted
            // from its end.
            int pIntpasswordlen = pStrpassword.Length;
            // The secret's length sets where the front windows start. They reach index pwdlen+11,
            // and the tail reaches index len-18. A digit string too short for either makes
            // Substring throw.
            int pIntpwdlen = strPwd.Length;
            // With a 6-char secret and a 40-digit string, this takes indexes 6–8 and 38–39.
            string pStrpasskey1 = pStrpassword.Substring(pIntpwdlen, 3) + pStrpassword.Substring(pIntpasswordlen-2, 2);
            string pStrpasskey2 = pStrpassword.Substring(pIntpwdlen + 3, 3) + pStrpassword.Substring(pIntpasswordlen-6, 2);
            string pStrpasskey3 = pStrpassword.Substring(pIntpwdlen + 5, 3) + pStrpassword.Substring(pIntpasswordlen - 10, 2);
            string pStrpasskey4 = pStrpassword.Substring(pIntpwdlen + 7, 3) + pStrpassword.Substring(pIntpasswordlen - 14, 2);
            string pStrpasskey5 = pStrpassword.Substring(pIntpwdlen + 9, 3) + pStrpassword.Substring(pIntpasswordlen - 18, 2);
            // The result is five 5-char pieces joined by hyphens, 29 chars in all.
            pStrreturn = pStrpasskey1 + '-' + pStrpasskey2 + '-' + pStrpasskey3 + '-' + pStrpasskey4 + '-' + pStrpasskey5;
            return pStrreturn;
        }
        /// <summary>
        /// 进行一次MD5加密处理
        /// </summary>
        /// <param name="strPwd">传参的字符串</param>
        /// <returns>返回一次加密后的字符串</returns>
        private string GetMD5(string strPwd) {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] b = System.Text.Encoding.Default.GetBytes(strPwd);
            byte[] pByteBuffer = md5.ComputeHash(b);
            md5.Clear();
            System.Text.StringBuilder pStrBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < pByteBuffer.Length; i++) {
                // Each byte becomes 1 to 3 digits with no padding, so 16 bytes give 16 to 48
                // digits.
                pStrBuilder.Append(pByteBuffer[i].ToString());
            }
            return pStrBuilder.ToString();
        }
    }
}
