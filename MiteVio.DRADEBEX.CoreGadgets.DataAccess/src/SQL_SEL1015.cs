namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1015 : QueryEvaluator, IEnumerable<SQL_SEL1015Unit> {
        
        private SQL_SEL1015Parameters parameters;
        protected DataSet resultSet;
        
        private SQL_SEL1015Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1015";
            }
        }

        public override string Query {
            get { return @"SELECT A.KYOGINO,A.KYOGIMEI,C.SYUBETUNO,A.SEIBETUNO,D.SYUMOKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_TAIKOU_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUBETU AS C ON A.SYUBETUNO = C.SYUBETUNO LEFT JOIN TBL_SYUMOKU_MASTER AS D ON D.SYUMOKUNO = A.SYUMOKUNO WHERE B.TAIKOSENNO = @TAIKOSENNO"; }
        }

        public SQL_SEL1015Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
 
        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL1015Unit this[int index] { get { return this.Items[index]; } }
        
        IEnumerator<SQL_SEL1015Unit> IEnumerable<SQL_SEL1015Unit>.GetEnumerator() {
            foreach (SQL_SEL1015Unit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1015Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL1015
        (SQL_SEL1015Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection pc = cmd.Parameters;
                
                pc.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
                
                // Fill the datatable from adapter
                adapter.Fill(this.resultSet);
                List<SQL_SEL1015Unit> list = new List<SQL_SEL1015Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1015Unit unit = new SQL_SEL1015Unit();
                        list.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception ) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1015Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1015Parameters {
        private int TAIKOSENNO_;

        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
