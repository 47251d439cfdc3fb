/*
 * Stores PERSONALBESTKIROKU and KIROKUFLG_PB on the DBO.TBL_SANKAKYOGI_EXTE rows matched by
 * TAIKAINO, KYOGINO and KYOGISYANO. ExecuteQuery binds the decimal and the int, each as SQL NULL
 * when it has no value, plus the three int keys, runs on the inherited Connection and Transaction,
 * and returns the number of rows updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0326 : QueryEvaluator
    {
        
        /// <summary>
        /// Set by the constructor or the Parameters setter and read only inside ExecuteQuery; a
        /// null is not checked and fails at the first read.
        /// </summary>
        private SQL_UPD0326Parameters parameters;
        
        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_UPD0326"; }
        }

        public override string Query
        {
            get { return "UPDATE DBO.TBL_SANKAKYOGI_EXTE SET PERSONALBESTKIROKU = @PERSONALBESTKIROKU, KIROKUFLG_PB = @KIROKUFLG_PB WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO"; }
        }

        public SQL_UPD0326Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region コンストラクタ。メソッド。

        public SQL_UPD0326(SQL_UPD0326Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            SqlCommand cmd;
            SqlParameterCollection cParam;

            try
            {
                cmd = new SqlCommand(Query, Connection, Transaction);
                cParam = cmd.Parameters;

                // DBNull.Value stands in for a missing value because SqlClient fails a command
                // whose parameter Value is C# null; PERSONALBESTKIROKU = 10.5m writes 10.5, null
                // writes NULL over whatever was stored.
                if (parameters.PERSONALBESTKIROKU.HasValue)
                {
                    cParam.Add("@PERSONALBESTKIROKU", SqlDbType.Decimal).Value = parameters.PERSONALBESTKIROKU;
                }
                else
                {
                    cParam.Add("@PERSONALBESTKIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // The two columns are bound independently, so one can hold a value while the other
                // is set to NULL in the same call.
                if (parameters.KIROKUFLG_PB.HasValue)
                {
                    cParam.Add("@KIROKUFLG_PB", SqlDbType.Int).Value = parameters.KIROKUFLG_PB;
                }
                else
                {
                    cParam.Add("@KIROKUFLG_PB", SqlDbType.Int).Value = DBNull.Value;
                }
                // The three keys are ints and always bound; an unset key is 0 and matches only
                // rows whose key is 0.
                cParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cParam.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;

                // Returns the rows updated; 0 means no row exists for that key triple, and the
                // statement does not insert one.
                return cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
    /// <summary>
    /// Holder for one call; the two nullable fields default to null and so clear their columns
    /// unless set, and the three int keys default to 0.
    /// </summary>
    public class SQL_UPD0326Parameters
    {
        private decimal? PERSONALBESTKIROKU_;
        private int? KIROKUFLG_PB_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;

        #region メンバ割り当てプロパティ。

        public decimal? PERSONALBESTKIROKU
        {
            get { return this.PERSONALBESTKIROKU_; }
            set { this.PERSONALBESTKIROKU_ = value; }
        }

        public int? KIROKUFLG_PB
        {
            get { return this.KIROKUFLG_PB_; }
            set { this.KIROKUFLG_PB_ = value; }
        }

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int KYOGISYANO
        {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }

        #endregion

    }
}
