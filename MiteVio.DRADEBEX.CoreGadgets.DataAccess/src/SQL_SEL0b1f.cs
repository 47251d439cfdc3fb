namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b1f : QueryEvaluator, IEnumerable<SQL_SEL0b1fUnit> {
        
        private SQL_SEL0b1fUnit[] itemsField;

        private SQL_SEL0b1fParameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b1fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0b1f";
            }
        }

        public override string Query {
            get {
                return "SELECT KUMINO, KUMIMEI, KUMIMEI_E FROM TBL_KUMI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL0b1fParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        protected DataSet resultSet;

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0b1fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0b1fUnit> IEnumerable<SQL_SEL0b1fUnit>.GetEnumerator() {
            foreach (SQL_SEL0b1fUnit tempVar in Items) {
                yield return tempVar;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b1fUnit>)this).GetEnumerator();
        }

        public SQL_SEL0b1f(SQL_SEL0b1fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet= new DataSet();
            try {
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand myCommand = myDataAdapter.SelectCommand;
                myCommand.Transaction = Transaction;
                SqlParameterCollection sqlParameters = myCommand.Parameters;
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                myDataAdapter.Fill(resultSet);
                List<SQL_SEL0b1fUnit> items = new List<SQL_SEL0b1fUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0b1fUnit item = new SQL_SEL0b1fUnit();
                        items.Add(item);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                        item.KUMIMEI_E = ConvertToString(row["KUMIMEI_E"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
