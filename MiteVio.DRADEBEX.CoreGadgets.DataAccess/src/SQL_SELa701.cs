namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELa701 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa701Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa701Unit[] itemsField;
        private SQL_SELa701Parameters parameters;
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa701Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa701";
            }
        }

        public override string Query {
            get {
                return "SELECT B.KIROKU,B.EXTEND2 FROM TBL_LANE AS A LEFT JOIN TBL_RESULT AS B ON (A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE) WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO IN (SELECT MAX(C.ROUNDNO) FROM TBL_RESULT AS C WHERE C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO AND C.SUBNO = A.SUBNO AND C.ROUNDNO < @ROUNDNO) AND A.KYOGISYANO = (SELECT KYOGISYANO FROM TBL_LANE AS D WHERE D.TAIKAINO = A.TAIKAINO AND D.KYOGINO = A.KYOGINO AND D.SUBNO = A.SUBNO AND D.ROUNDNO = @ROUNDNO AND D.KUMINO = @KUMINO AND D.LANE = @LANE)";
            }
        }

        public SQL_SELa701Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa701Unit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELa701Unit> IEnumerable<SQL_SELa701Unit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa701Unit>)this).GetEnumerator();
        }

        public SQL_SELa701(SQL_SELa701Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = Transaction;

                SqlParameterCollection parameters = sqlCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                sqlDataAdapter.Fill(resultSet);

                List<SQL_SELa701Unit> items = new List<SQL_SELa701Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa701Unit item = new SQL_SELa701Unit();
                        items.Add(item);
                        
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        } 
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELa701Unit {
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND2Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
    }
}
