/*
 * Maps each character of a string to one output character. Multibyte characters are looked up by
 * their bytes in a fixed range table, single-byte characters are copied unchanged, and a null
 * string throws on Length.
 */
using System.Text;

namespace PubClass
{
    public class FunPinYin
    {
        public FunPinYin()
        { }
        public string GetChineseSpell(string strText)
        {
            int len = strText.Length;
            string myStr = "";
            for (int i = 0; i < len; i++)
            {
                myStr += getSpell(strText.Substring(i, 1));
            }
            return myStr;
        }
        private string getSpell(string cnChar)
        {
            byte[] arrCN = System.Text.Encoding.Default.GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // The first two bytes form one big-endian integer, matched against the ascending
                // bounds. Falling in [areacode[i], next bound) returns the letter 'A' + i, so i =
                // 2 gives 'C'. Equal neighbouring bounds form empty ranges that never match, and
                // codes outside the table give "*".
                int code = (area << 8) + pos;
                int[] areacode = {45217,45253,45761,46318,46826,47010,47297,47614,48119,48119,49062,49324,49896,
                                    50371,50614,50622,50906,51387,51446,52218,52698,52698,52698,52980,53689,54481};
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    if (i != 25) max = areacode[i + 1];
                    if (areacode[i] <= code && code < max)
                    {
                        byte[] bb = new byte[1];
                        bb[0] = (byte)(65 + i);
                        return System.Text.Encoding.Default.GetString(bb);
                    }
                }
                return "*";
            }
            else return cnChar;
        }
    }
}
