/*
 * Rewrites ten columns of one TBL_ROUND row, identified by the four keys TAIKAINO, KYOGINO, SUBNO
 * and ROUNDNO. The values come from a SQL_UPD0303Parameters object given to the constructor or set
 * through Parameters. ExecuteQuery runs the statement on the inherited Connection and Transaction
 * and returns the affected-row count. Every SET column is written on each call, so the parameters
 * object has to carry the full intended state of the row, not only the fields that changed.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0303 : QueryEvaluator
    {
        /// <summary>
        /// Must be non-null when ExecuteQuery runs, or reading its first property throws
        /// NullReferenceException.
        /// </summary>
        SQL_UPD0303Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0303"; }
        }

        public override string Query
        {
            get
            {
                return @"UPDATE TBL_ROUND SET ROUNDMEI = @ROUNDMEI, KUMISUU = @KUMISUU, KUMINONINZUU = @KUMINONINZUU, HIDUKE = @HIDUKE, KAISI = @KAISI, SYOSYU = @SYOSYU, TYAKUDORI = @TYAKUDORI, PLUS = @PLUS, BASYO = @BASYO, TUKAKIROKU = @TUKAKIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

       
        public SQL_UPD0303Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0303(SQL_UPD0303Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // The command joins the caller's Transaction, so this round update commits or
                // rolls back together with the caller's other steps.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cmdParams = cmd.Parameters;

                // The same null-to-DBNull pattern repeats for all ten SET values. A null string or
                // an int? without a value stores SQL NULL in that column.
                if (parameters.ROUNDMEI != null) cmdParams.Add("@ROUNDMEI", System.Data.SqlDbType.VarChar).Value = parameters.ROUNDMEI;
                else cmdParams.Add("@ROUNDMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;

                // For an int?, the comparison with null tests HasValue. For example, KUMISUU = 4
                // sends 4, while KUMISUU left unset sends DBNull and clears the column.
                if (parameters.KUMISUU != null) cmdParams.Add("@KUMISUU", System.Data.SqlDbType.Int).Value = parameters.KUMISUU;
                else cmdParams.Add("@KUMISUU", System.Data.SqlDbType.Int).Value = DBNull.Value;

                if (parameters.KUMINONINZUU != null) cmdParams.Add("@KUMINONINZUU", System.Data.SqlDbType.Int).Value = parameters.KUMINONINZUU;
                else cmdParams.Add("@KUMINONINZUU", System.Data.SqlDbType.Int).Value = DBNull.Value;

                // HIDUKE and KAISI travel as VarChar text. No date or time parsing happens here;
                // the string is stored as given.
                if (parameters.HIDUKE != null) cmdParams.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
                else cmdParams.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = DBNull.Value;

                if (parameters.KAISI != null) cmdParams.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = parameters.KAISI;
                else cmdParams.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;

                if (parameters.SYOSYU != null) cmdParams.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = parameters.SYOSYU;
                else cmdParams.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = DBNull.Value;

                if (parameters.TYAKUDORI != null) cmdParams.Add("@TYAKUDORI", System.Data.SqlDbType.Int).Value = parameters.TYAKUDORI;
                else cmdParams.Add("@TYAKUDORI", System.Data.SqlDbType.Int).Value = DBNull.Value;

                if (parameters.PLUS != null) cmdParams.Add("@PLUS", System.Data.SqlDbType.Int).Value = parameters.PLUS;
                else cmdParams.Add("@PLUS", System.Data.SqlDbType.Int).Value = DBNull.Value;

                if (parameters.BASYO != null) cmdParams.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = parameters.BASYO;
                else cmdParams.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = DBNull.Value;

                // TUKAKIROKU is the only Decimal value. A null decimal? clears the column, and any
                // other value is sent as a decimal.
                if (parameters.TUKAKIROKU != null) cmdParams.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.TUKAKIROKU;
                else cmdParams.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                // The four key values are plain ints and are always sent. For example, keys 1, 2,
                // 0, 3 update only the row matching all four, and an unset key goes as 0.
                cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                cmdParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                cmdParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                cmdParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                // Rows affected as reported by the server; 0 means no round matched all four keys.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_UPD0303Parameters
    {
        string ROUNDMEI_;

        public string ROUNDMEI
        {
            get { return ROUNDMEI_; }
            set { ROUNDMEI_ = value; }
        }

        /// <summary>
        /// Nullable, so a caller can clear KUMISUU to SQL NULL by leaving it unset. The same holds
        /// for KUMINONINZUU, TYAKUDORI and PLUS.
        /// </summary>
        int? KUMISUU_;

        public int? KUMISUU
        {
            get { return KUMISUU_; }
            set { KUMISUU_ = value; }
        }

        int? KUMINONINZUU_;

        public int? KUMINONINZUU
        {
            get { return KUMINONINZUU_; }
            set { KUMINONINZUU_ = value; }
        }

        string HIDUKE_;

        public string HIDUKE
        {
            get { return HIDUKE_; }
            set { HIDUKE_ = value; }
        }

        string KAISI_;

        public string KAISI
        {
            get { return KAISI_; }
            set { KAISI_ = value; }
        }

        string SYOSYU_;

        public string SYOSYU
        {
            get { return SYOSYU_; }
            set { SYOSYU_ = value; }
        }

        int? TYAKUDORI_;

        public int? TYAKUDORI
        {
            get { return TYAKUDORI_; }
            set { TYAKUDORI_ = value; }
        }

        int? PLUS_;

        public int? PLUS
        {
            get { return PLUS_; }
            set { PLUS_ = value; }
        }

        string BASYO_;

        public string BASYO
        {
            get { return BASYO_; }
            set { BASYO_ = value; }
        }

        /// <summary>
        /// A nullable decimal, so the TUKAKIROKU column can be cleared as well as set.
        /// </summary>
        decimal? TUKAKIROKU_;

        public decimal? TUKAKIROKU
        {
            get { return TUKAKIROKU_; }
            set { TUKAKIROKU_ = value; }
        }

        /// <summary>
        /// The key fields are non-nullable ints used only in the WHERE clause, so this update never
        /// changes which round a row belongs to.
        /// </summary>
        int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        int KYOGINO_;

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        int SUBNO_;

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        int ROUNDNO_;

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
      
    }
}
