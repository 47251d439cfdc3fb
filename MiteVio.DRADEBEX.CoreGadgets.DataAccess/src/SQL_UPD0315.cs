/*
 * Sets KAISI and SYOSYU in TBL_KUMI on every row matching TAIKAINO, KYOGINO, SUBNO and ROUNDNO;
 * with no KUMINO condition, one call covers all KUMINO values under those four keys, while
 * SQL_UPD0304 targets a single KUMINO and also writes BASYO. ExecuteQuery binds the two strings,
 * null as SQL NULL, and the four ints, runs on the inherited Connection and Transaction, and
 * returns the row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0315 : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs; a null here is not checked and fails at the first
        /// property read.
        /// </summary>
        private SQL_UPD0315Parameters parameters;
        
        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_UPD0315"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KUMI SET KAISI = @KAISI, SYOSYU = @SYOSYU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
        }

        public SQL_UPD0315Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region コンストラクタ。メソッド。

        public SQL_UPD0315(SQL_UPD0315Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cParam = cmd.Parameters;
                // A null string is sent as DBNull.Value since SqlClient fails a command whose
                // parameter Value is C# null; every matched row then gets NULL in that column.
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
                // Unset ints are 0 and match only rows whose key is 0; binding is by name, so Add
                // order is free.
                cParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cParam.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                cParam.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                // If the four keys cover rows with KUMINO 1 to 4, this returns 4 and all four rows
                // get the same KAISI and SYOSYU; 0 means nothing matched.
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
    /// Holder for one call; the strings default to null, which clears the columns, and the four
    /// ints default to 0.
    /// </summary>
    public class SQL_UPD0315Parameters
    {
        private string KAISI_;
        private string SYOSYU_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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

        #endregion

    }
}
