namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1913 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1913Unit> {
        
        private SQL_SEL1913Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1913Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1913";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) FROM TBL_RSYUKEI_KOBETU WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND KANMONNO = @KANMONNO;";
            }
        }

        private SQL_SEL1913Parameters parameters;

        // The result set of the query
        protected DataSet resultSet;
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1913Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public SQL_SEL1913Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1913Unit> System.Collections.Generic.IEnumerable<SQL_SEL1913Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                SQL_SEL1913Unit unit = this.Items[index];
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1913Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL1913(SQL_SEL1913Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                SqlParameterCollection parameters =adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                parameters.Add("@KANMONNO", SqlDbType.Int).Value = this.parameters.KANMONNO;
                adapter.Fill(resultSet);

                List<SQL_SEL1913Unit> units = new List<SQL_SEL1913Unit>();

                // Convert the DataSet to a strongly-typed result set
                if(resultSet.Tables.Count > 0) {
                    DataTable currentTable = resultSet.Tables[0];

                    // Iterate over the each row
                    foreach(DataRow eachRow in currentTable.Rows) {
                        SQL_SEL1913Unit unit = new SQL_SEL1913Unit();
                        units.Add(unit);
                        
                        // Convert Column1
                        unit.Column1 = ConvertToInt32(eachRow["Column1"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch(System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SEL1913Parameters
    {

        private int TAIKAINO_;

        /// <remarks/>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int CATEGORYNO_;

        /// <remarks/>
        public int CATEGORYNO
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
        }

        private int KANMONNO_;

        /// <remarks/>
        public int KANMONNO
        {
            get { return KANMONNO_; }
            set { KANMONNO_ = value; }
        }
    }
}
