using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 関門判定コメントマスター登録クエリー
    /// </summary>
    public class SQL_INSf103Parameters
    {
        /// <summary>
        /// コメントNo
        /// </summary>
        private int COMMENTNO_;
        /// <summary>
        /// コメント略称
        /// </summary>
        private string COMMENTRYAKU_;
        /// <summary>
        /// 分類
        /// </summary>
        private string BUNRUI_;
        /// <summary>
        /// 打ち分け
        /// </summary>
        private System.Nullable<int> UTIWAKE_;
        /// <summary>
        /// コメント名
        /// </summary>
        private string COMMENTMEI_;
        /// <summary>
        /// Print№
        /// </summary>
        private System.Nullable<int> PRINTNO_;

        /// <summary>
        /// コメントNo
        /// </summary>
        public int COMMENTNO
        {
            // Only a parameter holder is shown here; no command class in this file reads these
            // values, so nothing here checks them or maps null to a database value.
            get { return this.COMMENTNO_; }
            set { this.COMMENTNO_ = value; }
        }
        /// <summary>
        /// コメント略称
        /// </summary>
        public string COMMENTRYAKU
        {
            get { return this.COMMENTRYAKU_; }
            set { this.COMMENTRYAKU_ = value; }
        }
        /// <summary>
        /// 分類
        /// </summary>
        public string BUNRUI
        {
            get { return this.BUNRUI_; }
            set { this.BUNRUI_ = value; }
        }
        /// <summary>
        /// 打ち分け
        /// </summary>
        public System.Nullable<int> UTIWAKE
        {
            // Nullable so a caller can leave this unset; whatever writes it to the database must
            // turn null into DBNull itself.
            get { return this.UTIWAKE_; }
            set { this.UTIWAKE_ = value; }
        }
        /// <summary>
        /// コメント名
        /// </summary>
        public string COMMENTMEI
        {
            get { return this.COMMENTMEI_; }
            set { this.COMMENTMEI_ = value; }
        }
        /// <summary>
        /// Print№
        /// </summary>
        public System.Nullable<int> PRINTNO
        {
            // Nullable like UTIWAKE, unlike the non-nullable PRINTNO in SQL_INS010bParameters.
            get { return this.PRINTNO_; }
            set { this.PRINTNO_ = value; }
        }
    }
}
