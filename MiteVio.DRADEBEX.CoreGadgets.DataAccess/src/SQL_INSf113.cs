/*
 * Inserts one TBL_ORDER row from a SQL_INSf113Parameters object through the inherited Connection
 * and Transaction and returns the affected-row count. Seven of the values are plain ints bound
 * directly, so they are always numbers, 0 when never set. Only KYOGISYANO is nullable, and it
 * becomes SQL NULL when it has no value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf113 : QueryEvaluator
    {
        public override string Id
        {
            get { return "SQL_INSf113"; }
        }

        /// <summary>
        /// The statement has eight columns and eight placeholders. SqlClient binds by name, so the
        /// Add calls must use matching names but need not follow the column order.
        /// </summary>
        public override string Query
        {
            get
            {
                // SQL組み立て
                String sqlString =
                    "INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SOUJUN, @KYOGISYANO)";
                return sqlString;
            }
        }
        private SQL_INSf113Parameters parameters;
        public SQL_INSf113Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター群</param>
        public SQL_INSf113(SQL_INSf113Parameters parameters)
        {
            // Only the reference is kept, so edits made to the same object before ExecuteQuery
            // show up in the inserted row.
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Query
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // パラメーター設定
                SqlParameterCollection p = command.Parameters;
                // The seven int values need no null check. For example, with only TAIKAINO = 1 and
                // LANE = 4 set, the row gets 1 and 4 in those columns and 0 in KYOGINO, SUBNO,
                // ROUNDNO, KUMINO and SOUJUN.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                p.Add("@SOUJUN", SqlDbType.Int).Value = parameters.SOUJUN;
                // Boxing an empty int? gives null, which SqlClient treats as a missing parameter,
                // so DBNull.Value is sent instead. KYOGISYANO = 105 stores 105, and an unset value
                // stores NULL.
                if (parameters.KYOGISYANO.HasValue)
                {
                    p.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                }
                else
                {
                    p.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }
                // This is the affected-row count, normally 1 for the single inserted row.
                int iRecord = command.ExecuteNonQuery();
                return iRecord;
            }
            catch (Exception)
            {
                // Rethrows unchanged with its stack trace, leaving any rollback of Transaction to
                // the caller.
                throw;
            }
        }
    }
    /// <summary>
    /// A flat holder with no validation, so out-of-range values are rejected only when the server
    /// runs the insert.
    /// </summary>
    public class SQL_INSf113Parameters
    {
        // 大会ＮＯ演算用
        private int TAIKAINO_;
        // 競技ＮＯ演算用
        private int KYOGINO_;
        // 枝ＮＯ演算用
        private int SUBNO_;
        // ラウンドＮＯ演算用
        private int ROUNDNO_;
        // 組ＮＯ演算用
        private int KUMINO_;
        // LANE演算用
        private int LANE_;
        // 総順演算用
        private int SOUJUN_;
        // 競技者ＮＯ演算用
        private int? KYOGISYANO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        public int SOUJUN
        {
            get { return SOUJUN_; }
            set { SOUJUN_ = value; }
        }
        /// <summary>
        /// The only nullable field in this class, which is what lets a row be written with no
        /// KYOGISYANO.
        /// </summary>
        public int? KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
    }
}
