/*
 * Inserts one row into TBL_ORDER using eight values held in an SQL_INS0401Parameters object. A
 * caller builds that object and hands it in through the constructor or the Parameters property,
 * then calls ExecuteQuery. ExecuteQuery binds each property to the SQL parameter with the same
 * name and runs the statement on the inherited Connection and Transaction. Only KYOGISYANO may be
 * null, and it is then stored as SQL NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0401 : QueryEvaluator
    {
        /// <summary>
        /// Stores the given object by reference only, so changes made to it before ExecuteQuery are
        /// seen by the insert; a null argument is not rejected here and only fails once
        /// ExecuteQuery reads a property.
        /// </summary>
        public SQL_INS0401(SQL_INS0401Parameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INS0401Parameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INS0401Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        

        public override string Id
        {
            get { return "SQL_INS0401"; }
        }

        public override string Query
        {
            get
            {
                // The column list and VALUES list are in the same order, and each @name is bound
                // by name in ExecuteQuery, so a new column needs an entry in both lists plus a
                // matching prms.Add.
                return "INSERT INTO TBL_ORDER ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SOUJUN, @KYOGISYANO )";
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
                // Values are read from the parameters object at this point; if that object is
                // null, the first read throws NullReferenceException, which the catch below
                // rethrows.
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                prms.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                prms.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                prms.Add("@SOUJUN", SqlDbType.Int).Value = this.parameters.SOUJUN;
                // A SqlParameter whose Value is null counts as not supplied and the command fails,
                // so a missing KYOGISYANO is mapped to DBNull.Value to store SQL NULL; for example
                // KYOGISYANO = 12 binds 12, while null binds NULL.
                if (this.parameters.KYOGISYANO != null)
                {
                    prms.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                }
                else
                {
                    prms.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged with its stack trace, so callers see the original error and
                // no result is returned.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    public class SQL_INS0401Parameters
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

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int SUBNO_;

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int ROUNDNO_;

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        private int KUMINO_;

        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        private int LANE_;

        public int SOUJUN
        {
            get { return SOUJUN_; }
            set { SOUJUN_ = value; }
        }
        private int SOUJUN_;

        /// <summary>
        /// The only nullable value in this set, matching the NULL branch in ExecuteQuery.
        /// </summary>
        public int? KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
        private int? KYOGISYANO_;
    }
}
