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
    public class SQL_SEL0634 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0634Unit> {
        
        private SQL_SEL0634Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0634Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0634Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0634";
            }
        }


        public override string Query {
            get {
                return "SELECT TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_RESULT_LAP AS TRL WHERE TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = @LAPNO";
            }
        }


        public SQL_SEL0634Parameters Parameters {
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


        public SQL_SEL0634Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0634Unit> Members

        IEnumerator<SQL_SEL0634Unit> IEnumerable<SQL_SEL0634Unit>.GetEnumerator() {
            foreach (SQL_SEL0634Unit item in Items) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0634Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0634(SQL_SEL0634Parameters parameters) : base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;

                command.Transaction = this.Transaction;

                // バインド変数定義(6個)
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = this.parameters.LAPNO;

                adapter.Fill(resultSet);

                // この処理以前はresultSet(DataSet型)に全結果取り込み
                List<SQL_SEL0634Unit> listItems = new List<SQL_SEL0634Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0634Unit item = new SQL_SEL0634Unit();
                        listItems.Add(item);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.HOST = ConvertToString(row["HOST"]);
                        item.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                        item.HOST2 = ConvertToString(row["HOST2"]);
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

    public class SQL_SEL0634Parameters{

        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;

        private int LAPNO_;

        public int TAIKAINO{
            get {
                return this.TAIKAINO_;
            }
            set{
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO{
            get {
                return this.KYOGINO_;
            }
            set{
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO{
            get {
                return this.SUBNO_;
            }
            set{
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO{
            get {
                return this.ROUNDNO_;
            }
            set{
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO{
            get {
                return this.KUMINO_;
            }
            set{
                this.KUMINO_ = value;
            }
        }

        public int LAPNO{
            get {
                return this.LAPNO_;
            }
            set{
                this.LAPNO_ = value;
            }
        }
    }
}
