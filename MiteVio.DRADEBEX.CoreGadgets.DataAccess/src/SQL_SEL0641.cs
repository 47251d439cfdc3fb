namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0641 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0641Unit> {
        
        private SQL_SEL0641Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0641Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0641Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0641";
            }
        }


        public override string Query {
            get {
                return "SELECT G.TAIKAINO, G.GATTAINO, G.KYOGINO, G.SUBNO, G.ROUNDNO, K.KYOGIMEI, K.KYOGIKANA, K.SEIBETUNO, SB.PRINTNO AS PRINTNO_SYUBETU, SM.PRINTNO AS PRINTNO_SYUMOKU FROM TBL_GATTAI AS G, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE G.TAIKAINO = @TAIKAINO AND G.GATTAINO = @GATTAINO AND K.TAIKAINO = G.TAIKAINO AND K.KYOGINO = G.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO";
            }
        }


        public SQL_SEL0641Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }


        public SQL_SEL0641Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0641Unit> Members

        IEnumerator<SQL_SEL0641Unit> IEnumerable<SQL_SEL0641Unit>.GetEnumerator() {
            foreach (SQL_SEL0641Unit item in Items) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0641Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0641(SQL_SEL0641Parameters parameters) : base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                // バインド変数定義(2個)
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@GATTAINO", System.Data.SqlDbType.Int).Value = this.parameters.GATTAINO;

                adapter.Fill(resultSet);

                // この処理以前はresultSet(DataSet型)に全結果取り込み
                List<SQL_SEL0641Unit> listItems = new List<SQL_SEL0641Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0641Unit item = new SQL_SEL0641Unit();
                        listItems.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.GATTAINO = ConvertToInt32(row["GATTAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        item.PRINTNO_SYUBETU = ConvertToInt32(row["PRINTNO_SYUBETU"]);
                        item.PRINTNO_SYUMOKU = ConvertToInt32(row["PRINTNO_SYUMOKU"]);
                    }
                    this.Items = listItems.ToArray();                    
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    public class SQL_SEL0641Parameters{
        
        private int TAIKAINO_;
        
        private int GATTAINO_;

        public int TAIKAINO{
            get {
                return this.TAIKAINO_;
            }
            set{
                this.TAIKAINO_ = value;
            }
        }
        
        public int GATTAINO{
            get {
                return this.GATTAINO_;
            }
            set{
                this.GATTAINO_ = value;
            }
        }
    }
}
