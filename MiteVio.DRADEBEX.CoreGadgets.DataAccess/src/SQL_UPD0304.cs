/*
 * Writes KAISI, SYOSYU and BASYO into the TBL_KUMI rows matched by all five keys TAIKAINO,
 * KYOGINO, SUBNO, ROUNDNO and KUMINO. A caller builds an SQL_UPD0304Parameters, passes it in, and
 * calls ExecuteQuery, which binds the three text values, with null becoming SQL NULL, and the five
 * int keys, then runs on the inherited Connection and Transaction and returns the affected-row
 * count. SQL_SELf144 reads KAISI back from TBL_KUMI with the same five-key filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0304 : QueryEvaluator
    {
        /// <summary>
        /// Read only inside ExecuteQuery, so replacing it through Parameters before the call
        /// changes what is sent.
        /// </summary>
        private SQL_UPD0304Parameters parameters;
        
        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_UPD0304"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KUMI SET KAISI = @KAISI, SYOSYU = @SYOSYU, BASYO = @BASYO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
        }

        public SQL_UPD0304Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region コンストラクタ。メソッド。

        public SQL_UPD0304(SQL_UPD0304Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            try
            {
                // Binds the command to the inherited Connection and Transaction together, so the
                // update joins the caller's transaction.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cParam = cmd.Parameters;
                // A null is sent as DBNull.Value because SqlClient fails a command whose parameter
                // Value is C# null; with KAISI = null the column becomes NULL instead of keeping
                // its old text, so a caller that wants to keep a column must pass its current
                // value.
                if (parameters.KAISI != null)
                {
                    cParam.Add("@KAISI", SqlDbType.VarChar).Value = parameters.KAISI;
                }
                else
                {
                    cParam.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYOSYU != null)
                {
                    cParam.Add("@SYOSYU", SqlDbType.VarChar).Value = parameters.SYOSYU;
                }
                else
                {
                    cParam.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.BASYO != null)
                {
                    cParam.Add("@BASYO", SqlDbType.VarChar).Value = parameters.BASYO;
                }
                else
                {
                    cParam.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // The five keys are ints and always bound; an unset key is 0 and matches only rows
                // whose key is 0. Binding is by name, so this order need not follow the SQL text.
                cParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cParam.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                cParam.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                cParam.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                // Returns the rows changed; 0 means no row matches all five keys, and nothing is
                // inserted in that case.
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
    /// Holder for one call's values; the three strings default to null, which clears those columns,
    /// and the five int keys default to 0.
    /// </summary>
    public class SQL_UPD0304Parameters
    {
        private string KAISI_;
        private string SYOSYU_;
        private string BASYO_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        #region メンバ割り当てプロパティ。

        public string KAISI
        {
            get { return this.KAISI_; }
            set { this.KAISI_ = value; }
        }

        public string SYOSYU
        {
            get { return this.SYOSYU_; }
            set { this.SYOSYU_ = value; }
        }

        public string BASYO
        {
            get { return this.BASYO_; }
            set { this.BASYO_ = value; }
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

        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }

        #endregion

    }
}
