/*
 * Overwrites the TBL_REKIDAI rows chosen by TAIKAINO and REKIDAINO with the nine values carried in
 * an SQL_UPD0205Parameters object. ExecuteQuery reads that object only when it runs, binds each
 * value as a typed SqlParameter, and executes on the Connection and Transaction inherited from
 * QueryEvaluator, returning the number of rows changed. Each of the eight nullable or string
 * fields that is null becomes SQL NULL, so all nine SET columns are written on every call and none
 * can be left as it was.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0205 : QueryEvaluator
    {
        
        /// <summary>
        /// Set by the constructor or the Parameters setter; a null here is not checked and shows up
        /// as a NullReferenceException at the first read in ExecuteQuery.
        /// </summary>
        private SQL_UPD0205Parameters parameters;
        
        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_UPD0205"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_REKIDAI SET KYOGINO = @KYOGINO, SABUNO = @SABUNO, COMMENTNO = @COMMENTNO, KIROKU = @KIROKU, SENSYUMEI = @SENSYUMEI, HIDUKE = @HIDUKE, SOKUTEI = @SOKUTEI, SYOZOKUMEI = @SYOZOKUMEI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO"; }
        }

        public SQL_UPD0205Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region コンストラクタ。メソッド。

        /// <summary>
        /// Keeps the reference as given, so property changes made on that object before
        /// ExecuteQuery are the values that get sent.
        /// </summary>
        public SQL_UPD0205(SQL_UPD0205Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            SqlCommand cmd;
            SqlParameterCollection cParam;

            try
            {
                // The three-argument constructor ties the command to the inherited Connection and
                // Transaction in one step, so the update runs inside whatever transaction the
                // caller set up.
                cmd = new SqlCommand(Query, Connection, Transaction);
                cParam = cmd.Parameters;
                // KYOGINO is a plain int and is always bound as given, so an unset value writes 0
                // into the column.
                cParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                // Every nullable field follows this pattern: a value is sent as is, a null is sent
                // as DBNull.Value, since SqlClient treats a Value of C# null as a missing
                // parameter and fails the command; for int? the != null test means the same as
                // HasValue.
                if (parameters.SABUNO != null)
                {
                    cParam.Add("@SABUNO", SqlDbType.Int).Value = parameters.SABUNO;
                }
                else
                {
                    cParam.Add("@SABUNO", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.COMMENTNO != null)
                {
                    cParam.Add("@COMMENTNO", SqlDbType.Int).Value = parameters.COMMENTNO;
                }
                else
                {
                    cParam.Add("@COMMENTNO", SqlDbType.Int).Value = DBNull.Value;
                }
                // With KIROKU = 12.34m the column receives 12.34; with KIROKU = null it becomes
                // NULL rather than keeping its old value.
                if (parameters.KIROKU.HasValue)
                {
                    cParam.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    cParam.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.SENSYUMEI != null)
                {
                    // No Size is set on the VarChar parameters, so SqlClient sizes each from the
                    // string it carries; HIDUKE is bound as text, not as a date type, and its
                    // format is not checked here.
                    cParam.Add("@SENSYUMEI", SqlDbType.VarChar).Value = parameters.SENSYUMEI;
                }
                else
                {
                    cParam.Add("@SENSYUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.HIDUKE != null)
                {
                    cParam.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
                }
                else
                {
                    cParam.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SOKUTEI.HasValue)
                {
                    cParam.Add("@SOKUTEI", SqlDbType.Int).Value = parameters.SOKUTEI;
                }
                else
                {
                    cParam.Add("@SOKUTEI", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SYOZOKUMEI != null)
                {
                    cParam.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                }
                else
                {
                    cParam.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KOJINSYOZOKUTIMEI != null)
                {
                    cParam.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
                }
                else
                {
                    cParam.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // SqlClient binds by parameter name, so the order of these Add calls is not tied
                // to the order of the placeholders in the SQL text; these two appear only in the
                // WHERE clause.
                cParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cParam.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;

                // Returns the rows affected: 0 when no row has both the given TAIKAINO and
                // REKIDAINO, more than 1 if several rows share that pair.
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
    /// Holder for one call's values; the int fields default to 0 and the nullable and string fields
    /// to null, and any null left here clears the matching column when the update runs.
    /// </summary>
    public class SQL_UPD0205Parameters
    {
        private int KYOGINO_;
        private int? SABUNO_;
        private int? COMMENTNO_;
        private decimal? KIROKU_;
        private string SENSYUMEI_;
        private string HIDUKE_;
        private int? SOKUTEI_;
        private string SYOZOKUMEI_;
        private string KOJINSYOZOKUTIMEI_;
        private int TAIKAINO_;
        private int REKIDAINO_;

        #region メンバ割り当てプロパティ。

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int? SABUNO
        {
            get { return this.SABUNO_; }
            set { this.SABUNO_ = value; }
        }

        public int? COMMENTNO
        {
            get { return this.COMMENTNO_; }
            set { this.COMMENTNO_ = value; }
        }

        public decimal? KIROKU
        {
            get { return this.KIROKU_; }
            set { this.KIROKU_ = value; }
        }

        public string SENSYUMEI
        {
            get { return this.SENSYUMEI_; }
            set { this.SENSYUMEI_ = value; }
        }

        public string HIDUKE
        {
            get { return this.HIDUKE_; }
            set { this.HIDUKE_ = value; }
        }

        public int? SOKUTEI
        {
            get { return this.SOKUTEI_; }
            set { this.SOKUTEI_ = value; }
        }

        public string SYOZOKUMEI
        {
            get { return this.SYOZOKUMEI_; }
            set { this.SYOZOKUMEI_ = value; }
        }

        public string KOJINSYOZOKUTIMEI
        {
            get { return this.KOJINSYOZOKUTIMEI_; }
            set { this.KOJINSYOZOKUTIMEI_ = value; }
        }

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int REKIDAINO
        {
            get { return this.REKIDAINO_; }
            set { this.REKIDAINO_ = value; }
        }

        #endregion

    }
}
