using System;
using System.Globalization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// マスタメンテナンス〜種目情報データ設定・種目情報データにて使用。
    /// </summary>
    public class MN00500AndCM02100Data
    {
        /// <summary> Get a integer value of "KUMISUU. </summary>
        public int KUMISUU
        {
            set { _kumisuu = value; }
            get { return _kumisuu; }
        }
        private Int32 _kumisuu;

        /// <summary> Get a integer value of "KUMINO. </summary>
        public int KUMINO
        {
            set { _kumino = value; }
            get { return _kumino; }
        }
        private Int32 _kumino;

        /// <summary> Get a string value of "KAISI. </summary>
        public String KAISI
        {
            set { _kaisi = value; }
            get { return _kaisi; }
        }
        private String _kaisi;

        /// <summary> Get a string value of "SYOSYU. </summary>
        public String SYOSYU
        {
            set { _syosyu = value; }
            get { return _syosyu; }
        }
        private String _syosyu;

        /// <summary> Get a string value of "BASYO. </summary>
        public String BASYO
        {
            set { _basyo = value; }
            get { return _basyo; }
        }
        private String _basyo;

        /// <summary>
        /// 指定した年月日の文字列を指定した形式の DateTime オブジェクトに変換する。
        /// 変換に失敗した場合は DateTime.MinValue を返す。
        /// </summary>
        /// <param name="target">年月日の文字列</param>
        /// <param name="format">形式</param>
        /// <returns></returns>
        public DateTime ConvertStringToDateTime(string target, string format)
        {
            // With a null provider the current culture is used, and the text must match the format
            // exactly.
            DateTime time;
            if (DateTime.TryParseExact(target, format, null, DateTimeStyles.None, out time))
            {
                return time;
            }
            else
            {
                // DateTime.MinValue stands for a failed parse, so callers have to test for it
                // rather than catch an exception.
                return DateTime.MinValue;
            }
        }
    }
}
