/*
 * Inserts one row into TBL_SYOGAI_NENREIKB_MASTER from an SQL_INS010bParameters object handed to
 * the constructor or the Parameters setter. ExecuteQuery builds an SqlCommand on the inherited
 * Connection and Transaction, binds the four values by name and returns what ExecuteNonQuery
 * reports. The values are read only when ExecuteQuery runs, so the object must be set by then; a
 * null object fails on the first read.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 障害年齢区分マスターINSERTクエリー
    /// </summary>
    public class SQL_INS010b : QueryEvaluator
    {
        /// <summary>
        /// 実行クラス定数
        /// </summary>
        private SQL_INS010bParameters parameters;

        /// <summary>
        /// QueryEvaluator.Id をオーバーライドします
        /// 識別コードを返します
        /// </summary>
        public override string Id
        {
            get { return "SQL_INS010b"; }
        }

        /// <summary>
        /// QueryEvaluator.Query をオーバーライドします
        /// クエリの実行文を返します
        /// </summary>
        public override string Query
        {
            // The explicit column list ties each @name to its column, so the table's own column
            // order does not matter.
            get { return "INSERT INTO TBL_SYOGAI_NENREIKB_MASTER (KUBUNNO, KUBUNMEI, BIKO, PRINTNO) " +
                "VALUES (@KUBUNNO, @KUBUNMEI, @BIKO, @PRINTNO)"; }
        }

        /// <summary>
        /// 実行クラスプロパティ - プロパティの説明
        /// </summary>
        public SQL_INS010bParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// SQL_INS010b のデフォルトコンストラクタ
        /// クエリと接続情報のみで実行を行うときに使ってください
        /// </summary>
        public SQL_INS010b(SQL_INS010bParameters parameters)
        {
            // Only the reference is kept, so changes made to the object before ExecuteQuery are
            // still picked up.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します
        /// </summary>
        /// <returns>クエリの実行結果</returns>
        public override int ExecuteQuery()
        {
            try
            {
                // Passing the Transaction enlists the command; SqlClient refuses to run a command
                // on a connection with a pending transaction unless it is set.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection parameterCollection = cmd.Parameters;
                // KUBUNNO is a plain int, so a value is always sent; an object whose KUBUNNO was
                // never set sends 0.
                parameterCollection.Add("@KUBUNNO", System.Data.SqlDbType.Int).Value = this.parameters.KUBUNNO;
                // A null string becomes DBNull.Value, since a parameter left with a null Value
                // counts as not supplied; an empty string is not null and is stored as empty.
                if (this.parameters.KUBUNMEI != null)
                {
                    parameterCollection.Add("@KUBUNMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KUBUNMEI;
                }
                else
                {
                    parameterCollection.Add("@KUBUNMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // BIKO follows the same rule: null is stored as SQL NULL, any other string as
                // given.
                if (this.parameters.BIKO != null)
                {
                    parameterCollection.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = this.parameters.BIKO;
                }
                else
                {
                    parameterCollection.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // PRINTNO, like KUBUNNO, has no null form and defaults to 0.
                parameterCollection.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;

                // Returns rows affected as the server reports them, normally 1 for this single-row
                // insert.
                int retVal = cmd.ExecuteNonQuery();


                return retVal;
            }
            catch (Exception)
            {
                // Any failure, such as a duplicate key, reaches the caller unchanged; nothing here
                // rolls back the Transaction.
                throw;
            }
        }
    }

    /// <summary>
    /// 障害年齢区分マスターINSERTクエリーパラメーター
    /// </summary>
    public class SQL_INS010bParameters
    {
        /// <summary>
        /// 区分No
        /// </summary>
        private int KUBUNNO_;

        /// <summary>
        /// 区分名
        /// </summary>
        private string KUBUNMEI_;

        /// <summary>
        /// 備考
        /// </summary>
        private string BIKO_;

        /// <summary>
        /// Print№
        /// </summary>
        private int PRINTNO_;

        /// <summary>
        /// 区分No
        /// </summary>
        public int KUBUNNO
        {
            get { return this.KUBUNNO_; }
            set { this.KUBUNNO_ = value; }
        }
        /// <summary>
        /// 区分名
        /// </summary>
        public string KUBUNMEI
        {
            get { return this.KUBUNMEI_; }
            set { this.KUBUNMEI_ = value; }
        }
        /// <summary>
        /// 備考
        /// </summary>
        public string BIKO
        {
            get { return this.BIKO_; }
            set { this.BIKO_ = value; }
        }
        /// <summary>
        /// Print№
        /// </summary>
        public int PRINTNO
        {
            get { return this.PRINTNO_; }
            set { this.PRINTNO_ = value; }
        }
    }
}
