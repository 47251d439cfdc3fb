#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL112c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL112cUnit>, System.Collections.IEnumerable {
        private SQL_SEL112cUnit[] itemsField;

        private SQL_SEL112cParameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL112cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL112c";
            }
        }

        public override string Query {
            get {
                return @"SELECT K.KYOGISYAKANA, S.SYOZOKUKANA, ST.SYOZOKUTIKANA FROM TBL_KYOGISYA AS K LEFT JOIN TBL_SYOZOKU AS S ON K.TAIKAINO = S.TAIKAINO AND (K.SYOZOKUNO1 = S.SYOZOKUNO OR K.SYOZOKUNO2 = S.SYOZOKUNO) LEFT JOIN TBL_SYOZOKUTI AS ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYANO = @KYOGISYANO;";
            }
        }

        public SQL_SEL112cParameters Parameters {
            get {
                return parameters;
            }
            set { 
                parameters = value; 
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL112cUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL112cUnit> System.Collections.Generic.IEnumerable<SQL_SEL112cUnit>.GetEnumerator() {
            for (int i = 0; i < Items.Length; i++) {
                yield return Items[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL112cUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL112c(SQL_SEL112cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand current = adapter.SelectCommand;
                current.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection pc = current.Parameters;

                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;


                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL112cUnit> list = new System.Collections.Generic.List<SQL_SEL112cUnit>();

                if (resultSet.Tables.Count > 0) 
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL112cUnit unit = new SQL_SEL112cUnit();
                        list.Add(unit);

unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(dataRow["KYOGISYAKANA"]);
unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(dataRow["SYOZOKUKANA"]);
unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(dataRow["SYOZOKUTIKANA"]);
                    }
                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL112cUnit {
        private string kYOGISYAKANAField;

        private string sYOZOKUKANAField;

        private string sYOZOKUTIKANAField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
    }
}
#pragma warning restore 1591
