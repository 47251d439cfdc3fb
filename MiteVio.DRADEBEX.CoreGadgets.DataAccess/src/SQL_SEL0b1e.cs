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
    public class SQL_SEL0b1e : QueryEvaluator, IEnumerable<SQL_SEL0b1eUnit> {
        private SQL_SEL0b1eParameters parameters;

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0b1e";
            }
        }

        public override string Query {
            get {
                return "SELECT GATTAIFLG FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_SEL0b1eParameters Parameters {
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

        public SQL_SEL0b1eUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0b1eUnit> IEnumerable<SQL_SEL0b1eUnit>.GetEnumerator() {
            foreach (SQL_SEL0b1eUnit tempVar in Items) {
                yield return tempVar;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b1eUnit>)this).GetEnumerator();
        }

        public SQL_SEL0b1e(SQL_SEL0b1eParameters parameters) {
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
                myDataAdapter.Fill(resultSet);
                List<SQL_SEL0b1eUnit> items = new List<SQL_SEL0b1eUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0b1eUnit item = new SQL_SEL0b1eUnit();
                        items.Add(item);
                        item.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b1eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        private SQL_SEL0b1eUnit[] itemsField;
    }

    public class SQL_SEL0b1eParameters {
        private int _TAIKAINO;

        private int _KYOGINO;

        public int TAIKAINO {
            get {
                return _TAIKAINO;
            }
            set {
                _TAIKAINO = value;
            }
        }

        public int KYOGINO {
            get {
                return _KYOGINO;
            }
            set {
                _KYOGINO = value;
            }
        }
    }
}
