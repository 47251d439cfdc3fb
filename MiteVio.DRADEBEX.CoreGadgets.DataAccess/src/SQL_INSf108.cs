/*
 * Inserts one row into TBL_KYOGI built from an SQL_INSf108Parameters object of thirteen values:
 * five required ints, three nullable strings, two nullable decimals and three nullable ints. The
 * object is handed in through the constructor or the Parameters property and is read only when
 * ExecuteQuery runs. ExecuteQuery binds each property to the @name with the same spelling, turns
 * every null into DBNull.Value, and executes the statement on the inherited Connection and
 * Transaction. It returns the row count the database reports or rethrows any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 競技マスタ情報Insert文の定義クラス
    /// </summary>
    public class SQL_INSf108 : QueryEvaluator
    {
        /// <summary>
        /// Holds the reference only, with nothing validated or copied, so the values used are those
        /// present when ExecuteQuery is called.
        /// </summary>
        public SQL_INSf108(SQL_INSf108Parameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INSf108Parameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INSf108Parameters Parameters
        {
            get { return parameters; }
            // Replacing the object lets one instance insert several rows: assign a new parameters
            // object, then call ExecuteQuery again, and each call builds a fresh command.
            set { parameters = value; }
        }
        

        public override string Id
        {
            get { return "SQL_INSf108"; }
        }

        public override string Query
        {
            get
            {
                // Thirteen columns and thirteen @names in matching order; both lists and the
                // prms.Add calls below must be changed together.
                return "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (@TAIKAINO, @KYOGINO, @SYUMOKUNO, @SYUBETUNO, @SEIBETUNO, @KYOGIMEI, @KYOGIKANA, @KYOGISEISIKI, @KIROKUA, @KIROKUB, @KIROKUFLGA, @KIROKUFLGB, @GATTAIFLG)";
            }
        }

        public override int ExecuteQuery()
        {
            // 戻り値
            int result = -1;
            #region ExecuteQuery

            // ExecuteQuery
            try
            {
                // 準備処理
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                // The five key ints are non-nullable and always bound, with any unset one sent as
                // 0; each of the remaining eight values goes through a null check.
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                prms.Add("@SYUBETUNO", SqlDbType.Int).Value = this.parameters.SYUBETUNO;
                prms.Add("@SEIBETUNO", SqlDbType.Int).Value = this.parameters.SEIBETUNO;
                // A null string would leave its parameter unsupplied and the command would fail,
                // so KYOGIMEI, KYOGIKANA and KYOGISEISIKI are each sent as DBNull.Value when null
                // and as given otherwise.
                if (this.parameters.KYOGIMEI != null)
                {
                    prms.Add("@KYOGIMEI", SqlDbType.VarChar).Value = this.parameters.KYOGIMEI;
                }
                else
                {
                    prms.Add("@KYOGIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.KYOGIKANA != null)
                {
                    prms.Add("@KYOGIKANA", SqlDbType.VarChar).Value = this.parameters.KYOGIKANA;
                }
                else
                {
                    prms.Add("@KYOGIKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.KYOGISEISIKI != null)
                {
                    prms.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = this.parameters.KYOGISEISIKI;
                }
                else
                {
                    prms.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // KIROKUA is decimal?, so a value such as 12.34 is boxed and bound while null
                // becomes SQL NULL; no precision or scale is set on the parameter, so SqlClient
                // derives them from the value.
                if (this.parameters.KIROKUA != null)
                {
                    prms.Add("@KIROKUA", SqlDbType.Decimal).Value = this.parameters.KIROKUA;
                }
                else
                {
                    prms.Add("@KIROKUA", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // KIROKUB follows the same rule on its own, so either value can be NULL while the
                // other is set.
                if (this.parameters.KIROKUB != null)
                {
                    prms.Add("@KIROKUB", SqlDbType.Decimal).Value = this.parameters.KIROKUB;
                }
                else
                {
                    prms.Add("@KIROKUB", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // The three flags are int? and follow the same null rule; for example KIROKUFLGA =
                // 1 binds 1, while GATTAIFLG left unset binds NULL rather than the 0 the required
                // ints would get.
                if (this.parameters.KIROKUFLGA != null)
                {
                    prms.Add("@KIROKUFLGA", SqlDbType.Int).Value = this.parameters.KIROKUFLGA;
                }
                else
                {
                    prms.Add("@KIROKUFLGA", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KIROKUFLGB != null)
                {
                    prms.Add("@KIROKUFLGB", SqlDbType.Int).Value = this.parameters.KIROKUFLGB;
                }
                else
                {
                    prms.Add("@KIROKUFLGB", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.GATTAIFLG != null)
                {
                    prms.Add("@GATTAIFLG", SqlDbType.Int).Value = this.parameters.GATTAIFLG;
                }
                else
                {
                    prms.Add("@GATTAIFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace, so a failed insert does
                // not return a result.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    /// <summary>
    /// Property bag with private backing fields and no checks; the nullable types mark the columns
    /// that may be stored as NULL.
    /// </summary>
    public class SQL_INSf108Parameters
    {
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int TAIKAINO_;

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int KYOGINO_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
        private int SYUMOKUNO_;

        public int SYUBETUNO
        {
            get { return SYUBETUNO_; }
            set { SYUBETUNO_ = value; }
        }
        private int SYUBETUNO_;

        public int SEIBETUNO
        {
            get { return SEIBETUNO_; }
            set { SEIBETUNO_ = value; }
        }
        private int SEIBETUNO_;

        public string KYOGIMEI
        {
            get { return KYOGIMEI_; }
            set { KYOGIMEI_ = value; }
        }
        private string KYOGIMEI_;

        public string KYOGIKANA
        {
            get { return KYOGIKANA_; }
            set { KYOGIKANA_ = value; }
        }
        private string KYOGIKANA_;

        public string KYOGISEISIKI
        {
            get { return KYOGISEISIKI_; }
            set { KYOGISEISIKI_ = value; }
        }
        private string KYOGISEISIKI_;

        public decimal? KIROKUA
        {
            get { return KIROKUA_; }
            set { KIROKUA_ = value; }
        }
        private decimal? KIROKUA_;

        public decimal? KIROKUB
        {
            get { return KIROKUB_; }
            set { KIROKUB_ = value; }
        }
        private decimal? KIROKUB_;

        public int? KIROKUFLGA
        {
            get { return KIROKUFLGA_; }
            set { KIROKUFLGA_ = value; }
        }
        private int? KIROKUFLGA_;

        public int? KIROKUFLGB
        {
            get { return KIROKUFLGB_; }
            set { KIROKUFLGB_ = value; }
        }
        private int? KIROKUFLGB_;

        public int? GATTAIFLG
        {
            get { return GATTAIFLG_; }
            set { GATTAIFLG_ = value; }
        }
        private int? GATTAIFLG_;
    }
}
