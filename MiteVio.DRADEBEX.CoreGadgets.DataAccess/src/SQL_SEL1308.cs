namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    // 
    // このソース コードは xsd によって自動生成されました。Version=2.0.50727.1432。
    // 


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1308 : QueryEvaluator, IEnumerable<SQL_SEL1308Unit>
    {
        
        private SQL_SEL1308Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1308Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL1308";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT MAX(LAYOUTNO) FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO";
            }
        }
        
        public SQL_SEL1308Parameters Parameters
        {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet
        {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL1308Unit this[int index]
        {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1308Unit> IEnumerable<SQL_SEL1308Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1308Unit>)this).GetEnumerator();
        }

        public SQL_SEL1308(SQL_SEL1308Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection itemParameters = cmd.Parameters;

                itemParameters.Add("@DENKONO", System.Data.SqlDbType.Int).Value = parameters.DENKONO;

                da.Fill(resultSet);

                /* リソースセット －＞ 配列 変換 */
                List<SQL_SEL1308Unit> list = new List<SQL_SEL1308Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL1308Unit();
                        list.Add(item);
                        item.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    Items = list.ToArray();
                }
                return 0;                
            } catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1308Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1308Parameters {
        private int DENKONO_;
        public int DENKONO {
            get { return DENKONO_; }
            set {
                this.DENKONO_ = value;
            }
        }
    }
}
