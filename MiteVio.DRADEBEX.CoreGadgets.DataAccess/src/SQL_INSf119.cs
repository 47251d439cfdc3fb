/*
 * Inserts one row into TBL_REKIDAI_KONSEI from an SQL_INSf119Parameters object: three required
 * ints, then a nullable int ID, a nullable decimal KIROKU and a nullable int SOKUTEI. ExecuteQuery
 * binds each value by name, sends SQL NULL for any null, and runs the statement on the inherited
 * Connection and Transaction. The parameters class also exposes itself through its own Parameters
 * property, so its values can be filled in with a nested object initializer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf119 : QueryEvaluator
    {
        /// <summary>
        /// Stores the reference; the values are read later, in ExecuteQuery.
        /// </summary>
        public SQL_INSf119(SQL_INSf119Parameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INSf119Parameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INSf119Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        

        public override string Id
        {
            get { return "SQL_INSf119"; }
        }

        public override string Query
        {
            get
            {
                // Six columns and six @names in matching order, each bound by name below.
                return "INSERT INTO TBL_REKIDAI_KONSEI (TAIKAINO, REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI) VALUES (@TAIKAINO, @REKIDAINO, @SYUMOKUNO, @ID, @KIROKU, @SOKUTEI)";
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
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@REKIDAINO", SqlDbType.Int).Value = this.parameters.REKIDAINO;
                prms.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                // ID is int?, so for example ID = 7 binds 7, while null is mapped to DBNull.Value
                // because a null Value would leave the parameter unsupplied.
                if (this.parameters.ID != null)
                {
                    prms.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;
                }
                else
                {
                    prms.Add("@ID", SqlDbType.Int).Value = DBNull.Value;
                }
                // KIROKU is bound as Decimal with no precision or scale set, so SqlClient takes
                // them from the value; null becomes SQL NULL.
                if (this.parameters.KIROKU != null)
                {
                    prms.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }
                else
                {
                    prms.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // SOKUTEI uses the same null rule, checked separately from ID and KIROKU.
                if (this.parameters.SOKUTEI != null)
                {
                    prms.Add("@SOKUTEI", SqlDbType.Int).Value = this.parameters.SOKUTEI;
                }
                else
                {
                    prms.Add("@SOKUTEI", SqlDbType.Int).Value = DBNull.Value;
                }

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    public class SQL_INSf119Parameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INSf119Parameters Parameters {
            // Returns the same instance, so assignments made through Parameters change this object
            // itself, and every read gives back the same reference.
            get { return this; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int TAIKAINO_;

        public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }
        private int REKIDAINO_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
        private int SYUMOKUNO_;

        public int? ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }
        private int? ID_;

        public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        private decimal? KIROKU_;

        public int? SOKUTEI
        {
            get { return SOKUTEI_; }
            set { SOKUTEI_ = value; }
        }
        private int? SOKUTEI_;
    }
}
