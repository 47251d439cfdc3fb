/*
 * Stateless helpers for the display code. They convert hex text to and from bytes, decode
 * Shift_JIS, check whether text is numeric, join byte arrays and turn record text into full-width
 * characters. The methods do not depend on each other.
 */
using System;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.NMS803
{
    class NMS803Converter
    {
        public string covHex_String(byte[] data)
        {
            string str = string.Empty;

            foreach (byte b in data)
            {
                // Each byte becomes two upper-case hex digits plus a space, e.g. {0x0A, 0xFF}
                // gives "0A FF ", the format covByte reads back.
                str = str + b.ToString("X2") + " ";
            }
            return str;
        }

        /// <summary>
        /// byte配列を文字列に変換
        /// </summary>
        /// <param name="data">byte配列</param>
        /// <returns>変換文字列</returns>
        public string covText_String(byte[] data)
        {
            string str = string.Empty;

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            str = enc.GetString(data);

            return str;
        }

        /// <summary>
        /// 数値かどうかチェック
        /// </summary>
        public bool IsNumeric(String stTarget)
        {
            // 存在チェック
            if (string.IsNullOrEmpty(stTarget))
            {
                return false;
            }

            double dTarget;

            // １．Double.TryParse
            bool bRet = Double.TryParse(
                stTarget,
                System.Globalization.NumberStyles.Any,
                null,
                out dTarget);

            return bRet;
        }

        public byte[] AddByte(byte[] _1stByte, byte[] _2ndByte)
        {
            // The result holds the first array followed by the second.
            byte[] rtnByte = new byte[_1stByte.Length + _2ndByte.Length];

            int j = 0;
            foreach (byte b in _1stByte)
            {
                rtnByte[j] = b;
                j++;
            }

            foreach (byte b in _2ndByte)
            {
                rtnByte[j] = b;
                j++;
            }

            return rtnByte;
        }

        public byte[] covByte(string txt)
        {
            string[] sArray = txt.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            byte[] cv = new byte[sArray.Length];

            int i = 0;
            foreach (string s in sArray)
            {
                if (s != String.Empty)
                {
                    // Each space-separated token is parsed as hex; a token that is not valid hex
                    // or is above FF throws.
                    cv[i] = Convert.ToByte(s, 16);
                }

                i++;
            }

            return cv;
        }

        public string CovOmoji_kiroku(string komoji)
        {
            try
            {
                // Half-width digits and "m" become full-width forms, e.g. "1m20" gives "１ｍ２０". A
                // null input throws inside the try and is returned as null.
                komoji = komoji.Replace("0", "０");
                komoji = komoji.Replace("1", "１");
                komoji = komoji.Replace("2", "２");
                komoji = komoji.Replace("3", "３");
                komoji = komoji.Replace("4", "４");
                komoji = komoji.Replace("5", "５");
                komoji = komoji.Replace("6", "６");
                komoji = komoji.Replace("7", "７");
                komoji = komoji.Replace("8", "８");
                komoji = komoji.Replace("9", "９");
                komoji = komoji.Replace("m", "ｍ");
            }
            catch
            {
                
            }

            return komoji;
        }
    }
}
