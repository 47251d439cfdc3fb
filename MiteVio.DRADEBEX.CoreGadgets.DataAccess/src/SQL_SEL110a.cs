namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL110a : QueryEvaluator, IEnumerable<SQL_SEL110aUnit> {
        private SQL_SEL110aUnit[] itemsField;
        private SQL_SEL110aParameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL110a";
            }
        }
        
        public override string Query {
            get {
                return "SELECT DISTINCT A.TAIKAINO, A.KYOGINO, B.KYOGIMEI FROM TBL_TIMERACE A, TBL_KYOGI B " +
                    "WHERE A.TAIKAINO = @TAIKAINO " +
                    "AND B.TAIKAINO = @TAIKAINO " +
                    "AND B.KYOGINO = A.KYOGINO";
            }
        }
        
        public SQL_SEL110aParameters Parameters {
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

        
        public SQL_SEL110aUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL110a.Unit> Members
        
        IEnumerator<SQL_SEL110aUnit> IEnumerable<SQL_SEL110aUnit>.GetEnumerator() {
            foreach (SQL_SEL110aUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        #endregion
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL110aUnit>)this).GetEnumerator();
        }
        
        #endregion
        
        public SQL_SEL110a(SQL_SEL110aParameters parameters) {
            this.parameters = parameters;
        }
        
        ///////////////////////////////////////////////////////////////////////////
        // executeDataset() を使うほうの E T A N
        ///////////////////////////////////////////////////////////////////////////

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            
            try {
                SqlDataAdapter  da = new SqlDataAdapter(Query, Connection);
                SqlCommand      cmd;
                SqlParameterCollection qp;
        
                cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                qp = cmd.Parameters;
            
                qp.Add("@TAIKAINO",       SqlDbType.Int   ).Value = this.parameters.TAIKAINO;
            
                da.Fill(resultSet);
            
                List<SQL_SEL110aUnit> unitList;
                unitList = new List<SQL_SEL110aUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL110aUnit unit = new SQL_SEL110aUnit();
                        unitList.Add(unit);
                    
                        unit.TAIKAINO     = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO      = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI     = ConvertToString(row["KYOGIMEI"]);
                    }
            
                    this.Items = unitList.ToArray();
                }
            
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
    }
}
