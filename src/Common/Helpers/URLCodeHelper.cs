/*
 * Percent-encodes a string by writing every UTF-8 byte as %xx, and exposes WarpString, the encoded
 * line feed.
 */
using System;
using System.Linq;
using System.Text;

namespace MobiTransfer.Common.Helpers
{
    public class URLCodeHelper
    {
        public static string WarpString
        {
            get { return "%0A"; }
        }

        /// <summary>
        /// 对字符串编码后转换为URL上的字符串
        /// </summary>
        public static string Encode(string encodeString)
        {
            // Null passes through as null; an empty string yields "".
            if (encodeString == null)
            {
                return null;
            }

            StringBuilder sbStr = new StringBuilder();
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(encodeString); 
            for (int i = 0; i < byStr.Length; i++) 
            { 
                // Every byte is escaped, even plain ASCII, in lowercase hex padded to two digits;
                // e.g. "é" is UTF-8 C3 A9, which gives "%c3%a9".
                sbStr.Append("%" + Convert.ToString(byStr[i], 16).PadLeft(2, '0')); //沿用URL编码，加入%的目的自为了解码识别 
            }
            return sbStr.ToString(); 
        }
    }
}
