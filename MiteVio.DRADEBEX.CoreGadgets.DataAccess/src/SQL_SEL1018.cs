namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1018 : QueryEvaluator, IEnumerable<SQL_SEL1018Unit> {
        
        private SQL_SEL1018Parameters parameters;
        protected DataSet resultSet;
        
        private SQL_SEL1018Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1018";
            }
        }

        public override string Query {
            get { return @"SELECT A.JYUNI,B.KOJINSYOZOKUTIMEI,C.PRINTNO,COUNT(A.JYUNI) AS CNT FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON B.TAIKAINO = A.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN ( SELECT SYOZOKUTIMEI,MIN(PRINTNO) AS PRINTNO FROM TBL_SYOZOKUTI GROUP BY SYOZOKUTIMEI ) AS C ON C.SYOZOKUTIMEI = B.KOJINSYOZOKUTIMEI WHERE 0 < A.JYUNI AND A.JYUNI <= @JYUNI AND A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO GROUP BY A.JYUNI,B.KOJINSYOZOKUTIMEI,C.PRINTNO ORDER BY A.JYUNI,C.PRINTNO"; }
        }

        public SQL_SEL1018Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
 
        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL1018Unit this[int index] { get { return this.Items[index]; } }
        
        IEnumerator<SQL_SEL1018Unit> IEnumerable<SQL_SEL1018Unit>.GetEnumerator() {
            foreach (SQL_SEL1018Unit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1018Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL1018
        (SQL_SEL1018Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection pc = cmd.Parameters;
                
                if (this.parameters.JYUNI.HasValue) {
                    pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                } else {
                    pc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                
                // Fill the datatable from adapter
                adapter.Fill(this.resultSet);
                List<SQL_SEL1018Unit> list = new List<SQL_SEL1018Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1018Unit unit = new SQL_SEL1018Unit();
                        list.Add(unit);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.CNT = ConvertToInt32(row["CNT"]);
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
        public SQL_SEL1018Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1018Parameters {
        private System.Nullable<int> JYUNI_;
        private int TAIKAINO_;
        private int KYOGINO_;

        public System.Nullable<int> JYUNI {
            get {
                return this.JYUNI_;
            }
            set {
                this.JYUNI_ = value;
            }
        }

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
