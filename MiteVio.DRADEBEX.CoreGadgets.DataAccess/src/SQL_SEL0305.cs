#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0305 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0305Unit> {
        
        private SQL_SEL0305Unit[] itemsField;
        
        private SQL_SEL0305Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0305Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0305";
            }
        }

        public override string Query {
            get {
                return "" +
                    "SELECT COUNT(*) AS SANKAKYOGISYA FROM TBL_SANKAKYOGI AS TSK, TBL_KYOGISYA AS TK WHERE TSK.TAIKAINO = @TAIKAINO AND TSK.TAIKAINO = TK.TAIKAINO AND TSK.KYOGINO = @KYOGINO AND TSK.KYOGISYANO = TK.KYOGISYANO AND TK.KYOGISYAFLG = @KYOGISYAFLG" +
                    "";
            }
        }

        public SQL_SEL0305Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0305Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0305Unit> System.Collections.Generic.IEnumerable<SQL_SEL0305Unit>.GetEnumerator() {
            foreach (SQL_SEL0305Unit item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0305Unit>)this).GetEnumerator();
        }

        public SQL_SEL0305(SQL_SEL0305Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            #region Preprocess
            resultSet = new System.Data.DataSet();
            #endregion

            try {
                var adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                #region Parameters
                    adapter.SelectCommand.Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    adapter.SelectCommand.Parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    if ((this.parameters.KYOGISYAFLG.HasValue == true)) {
                        adapter.SelectCommand.Parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                    }
                    else {
                        adapter.SelectCommand.Parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                    }
                #endregion
                adapter.Fill(resultSet);
                #region Postprocess
                var units = new List<SQL_SEL0305Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0305Unit();
                        units.Add(unit);
                        unit.SANKAKYOGISYA = ConvertToInt32(row["SANKAKYOGISYA"]);
                    }
                    this.Items = units.ToArray();
                }
                #endregion
                return 0;
            }
            catch {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0305Unit {
        
        private int sANKAKYOGISYAField;
        
        private bool sANKAKYOGISYAFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAKYOGISYA {
            get {
                return this.sANKAKYOGISYAField;
            }
            set {
                this.sANKAKYOGISYAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGISYASpecified {
            get {
                return this.sANKAKYOGISYAFieldSpecified;
            }
            set {
                this.sANKAKYOGISYAFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
