#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL112b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL112bUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL112bParameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL112bUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL112b";
            }
        }

        public override string Query {
            get {
                return @"SELECT KYOGIKANA FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_SEL112bParameters Parameters {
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

        public SQL_SEL112bUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL112bUnit> System.Collections.Generic.IEnumerable<SQL_SEL112bUnit>.GetEnumerator() {
            for (int i = 0; i < Items.Length; i++) {
                yield return Items[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL112bUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL112b(SQL_SEL112bParameters parameters) {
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
                pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;


                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL112bUnit> list = new System.Collections.Generic.List<SQL_SEL112bUnit>();

                if (resultSet.Tables.Count > 0) 
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL112bUnit unit = new SQL_SEL112bUnit();
                        list.Add(unit);

unit.KYOGIKANA = QueryEvaluator.ConvertToString(dataRow["KYOGIKANA"]);
                    }
                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL112bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL112bParameters {
        private System.Int32 _TAIKAINO;
        private System.Int32 _KYOGINO;

        public System.Int32 TAIKAINO {
            get {
                return this._TAIKAINO;
            }
            set {
                this._TAIKAINO = value;
            }
        }
        public System.Int32 KYOGINO {
            get {
                return this._KYOGINO;
            }
            set {
                this._KYOGINO = value;
            }
        }
    }
}

#pragma warning restore 1591
