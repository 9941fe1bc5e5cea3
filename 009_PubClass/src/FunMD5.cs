/*
 * Hashes a string with MD5 after encoding it with the platform default encoding, so the same text
 * can hash differently on different systems.
 */
using System.Linq;
using System.Text;
using System.Security;
using System.Security.Cryptography;

/// <summary>
/// FunMD5 
/// </summary>
namespace PubClass
{
    public class FunMD5
    {
        public FunMD5()
        { 
        }
        public string GetMD5(string strPwd)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();//创建MD5哈希算法实例
            byte[] bIn = System.Text.Encoding.Default.GetBytes(strPwd);//字符串转为字节数组
            byte[] bInHash = md5.ComputeHash(bIn);//计算MD5哈希
            md5.Clear();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < bInHash.Length; i++)
            {
                // Each byte is written as its plain decimal number without padding or separator,
                // so the result is 16 to 48 digits long.
                sb.Append(bInHash[i].ToString());//把MD5转为字符串
 
            }
            return sb.ToString();
        }
    }
}
