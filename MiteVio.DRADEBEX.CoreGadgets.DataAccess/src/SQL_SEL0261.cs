namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Windows.Forms;

    #pragma warning disable 1591


        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
        public class SQL_SEL0261 : QueryEvaluator, IEnumerable<SQL_SEL0261Unit> {
            public override string Id { get { return "SQL_SEL0261"; } }

            public override string Query { get { return @"SELECT S.TAIKAINO, S.SYOZOKUNO, S.SYOZOKUTINO, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKURYAKU, S.SYOZOKUSEISIKI, ST.SYOZOKUTIMEI FROM TBL_SYOZOKU S LEFT JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO WHERE TAIKAINO = @TAIKAINO"; } }

            private SQL_SEL0261Parameters parameters;
            public SQL_SEL0261Parameters Parameters { get { return parameters; } set { parameters = value; } }

            protected DataSet resultSet = null;
            public DataSet ResultSet { get { return resultSet; } }

            private SQL_SEL0261Unit[] itemsField;

            public SQL_SEL0261Unit this[int index] { get { return Items[index]; } }
            
            // For IEnumerable<SQL_SEL0261Unit>
            IEnumerator<SQL_SEL0261Unit> IEnumerable<SQL_SEL0261Unit>.GetEnumerator() {
                foreach (SQL_SEL0261Unit unit in Items) yield return unit;
            }
            // For IEnumerable
            IEnumerator IEnumerable.GetEnumerator() {
                return ((IEnumerable<SQL_SEL0261Unit>)this).GetEnumerator();
            }
            
            // For Query Evaluation
            public SQL_SEL0261(SQL_SEL0261Parameters parameters) {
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
                    
                    List<SQL_SEL0261Unit> units = new List<SQL_SEL0261Unit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL0261Unit unit = new SQL_SEL0261Unit();
                            units.Add(unit);
                            unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);// INTEGER
                            unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);// INTEGER
                            unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);// INTEGER
                            unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                            unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                            unit.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
                            unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                            unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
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
            public SQL_SEL0261Unit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
        }

        public class SQL_SEL0261Parameters {
            private int TAIKAINO_;
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class SQL_SEL0261Unit {
        
            private int tAIKAINOField;
        
            private int sYOZOKUNOField;
        
            private int sYOZOKUTINOField;
        
            private string sYOZOKUMEIField;
        
            private string sYOZOKUKANAField;
        
            private string sYOZOKURYAKUField;
        
            private string sYOZOKUSEISIKIField;
        
            private string sYOZOKUTIMEIField;
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public int TAIKAINO {
                get {
                    return this.tAIKAINOField;
                }
                set {
                    this.tAIKAINOField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public int SYOZOKUNO {
                get {
                    return this.sYOZOKUNOField;
                }
                set {
                    this.sYOZOKUNOField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public int SYOZOKUTINO {
                get {
                    return this.sYOZOKUTINOField;
                }
                set {
                    this.sYOZOKUTINOField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string SYOZOKUMEI {
                get {
                    return this.sYOZOKUMEIField;
                }
                set {
                    this.sYOZOKUMEIField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string SYOZOKUKANA {
                get {
                    return this.sYOZOKUKANAField;
                }
                set {
                    this.sYOZOKUKANAField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string SYOZOKURYAKU {
                get {
                    return this.sYOZOKURYAKUField;
                }
                set {
                    this.sYOZOKURYAKUField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string SYOZOKUSEISIKI {
                get {
                    return this.sYOZOKUSEISIKIField;
                }
                set {
                    this.sYOZOKUSEISIKIField = value;
                }
            }
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string SYOZOKUTIMEI {
                get {
                    return this.sYOZOKUTIMEIField;
                }
                set {
                    this.sYOZOKUTIMEIField = value;
                }
            }
        }

    #pragma warning restore 1591
}
