namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Windows.Forms;

    #pragma warning disable 1591


        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
        public class SQL_SEL032f : QueryEvaluator, IEnumerable<SQL_SEL032fUnit> {
            public override string Id { get { return "SQL_SEL032f"; } }

            public override string Query { get { return @"SELECT COUNT(*) AS COUNT FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO"; } }

            private SQL_SEL032fParameters parameters;
            public SQL_SEL032fParameters Parameters { get { return parameters; } set { parameters = value; } }

            protected DataSet resultSet = null;
            public DataSet ResultSet { get { return resultSet; } }

            private SQL_SEL032fUnit[] itemsField;

            public SQL_SEL032fUnit this[int index] { get { return Items[index]; } }
            
            // For IEnumerable<SQL_SEL032fUnit>
            IEnumerator<SQL_SEL032fUnit> IEnumerable<SQL_SEL032fUnit>.GetEnumerator() {
                foreach (SQL_SEL032fUnit unit in Items) yield return unit;
            }
            // For IEnumerable
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((IEnumerable<SQL_SEL032fUnit>)this).GetEnumerator();
            }
            
            // For Query Evaluation
            public SQL_SEL032f(SQL_SEL032fParameters parameters) {
                this.parameters = parameters;
            }
            
            public override int ExecuteQuery() {
                resultSet = new DataSet();
                try {
                    SqlDataAdapter adapter = new SqlDataAdapter(Query, base.Connection);
                    SqlCommand command = adapter.SelectCommand;
                    command.Transaction = base.Transaction;
                    SqlParameterCollection parameters = command.Parameters;
                    parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    adapter.Fill(resultSet);
                    
                    List<SQL_SEL032fUnit> units = new List<SQL_SEL032fUnit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL032fUnit unit = new SQL_SEL032fUnit();
                            units.Add(unit);
                            unit.COUNT = ConvertToInt32(row["COUNT"]); // INTEGER
                        }
                        Items = units.ToArray();
                    }

                    return 0;
                }
                catch (System.Exception) {
                    throw;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL032fUnit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
        }

        public class SQL_SEL032fParameters {
            private int TAIKAINO_;
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        }

        public class SQL_SEL032cParameters {
            private int? TAIKAINO_;
            public int? TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        }

    #pragma warning restore 1591
}
