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
        public class SQL_SEL031f : QueryEvaluator, IEnumerable<SQL_SEL031fUnit> {
            public override string Id { get { return "SQL_SEL031f"; } }

            public override string Query { get { return @"SELECT KEKKA.KYOGISYANO , KEKKA.KYOGISYAMEI , KEKKA.KYOGISYAKANA , KEKKA.SYOZOKUNO , KEKKA.SYOZOKUMEI , KEKKA.SYOZOKUTINO , KEKKA.SYOZOKUTIMEI , KEKKA.KYOGISYARYAKU , KEKKA.KYOGISYASEISIKI , KEKKA.RIKUREN , KEKKA.SYOZOKUNO1 , KEKKA.SYOZOKUNO2 , KEKKA.GAPPI , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY, KEKKA.SEIBETU FROM ( SELECT KS.TAIKAINO , KS.KYOGISYANO , KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUNO , S.SYOZOKUMEI , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , KS.KYOGISYARYAKU , KS.KYOGISYASEISIKI , KS.RIKUREN , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KS.SEIBETU , KS.GAPPI FROM TBL_KYOGISYA AS KS , TBL_SANKAKYOGI AS SK , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST WHERE KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND KS.KYOGISYANO = @KYOGISYANO ) KEKKA LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KEKKA.TAIKAINO = KE.TAIKAINO AND KEKKA.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KEKKA.TAIKAINO = SE.TAIKAINO AND KEKKA.SYOZOKUNO = SE.SYOZOKUNO"; } }

            private SQL_SEL031fParameters parameters;
            public SQL_SEL031fParameters Parameters { get { return parameters; } set { parameters = value; } }

            protected DataSet resultSet = null;
            public DataSet ResultSet { get { return resultSet; } }

            private SQL_SEL031fUnit[] itemsField;

            public SQL_SEL031fUnit this[int index] { get { return Items[index]; } }
            
            // For IEnumerable<SQL_SEL031fUnit>
            IEnumerator<SQL_SEL031fUnit> IEnumerable<SQL_SEL031fUnit>.GetEnumerator() {
                foreach (SQL_SEL031fUnit unit in Items) yield return unit;
            }
            // For IEnumerable
            IEnumerator IEnumerable.GetEnumerator() {
                return ((IEnumerable<SQL_SEL031fUnit>)this).GetEnumerator();
            }
            
            // For Query Evaluation
            public SQL_SEL031f(SQL_SEL031fParameters parameters) {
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
                    parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                    adapter.Fill(resultSet);
                    
                    List<SQL_SEL031fUnit> units = new List<SQL_SEL031fUnit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL031fUnit unit = new SQL_SEL031fUnit();
                            units.Add(unit);
                            unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                            unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                            unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                            unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                            unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                            unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                            unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                            unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                            unit.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
                            unit.RIKUREN = ConvertToString(row["RIKUREN"]);
                            unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                            unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                            unit.GAPPI = ConvertToString(row["GAPPI"]);
                            unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                            unit.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                            unit.COUNTRY = ConvertToString(row["COUNTRY"]);
                            unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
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
            public SQL_SEL031fUnit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
        }

        public class SQL_SEL031fParameters {
            private int TAIKAINO_;
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
            private int KYOGINO_;
            public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
            private int KYOGISYANO_;
            public int KYOGISYANO { get { return KYOGISYANO_; } set { KYOGISYANO_ = value; } }
        }

        public class SQL_SEL031cParameters {
            private int TAIKAINO_;
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
            private int KYOGINO_;
            public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
            private int SUBNO_;
            public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
            private int ROUNDNO_;
            public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        }

        public class SQL_SEL0264Parameters {
            private int TAIKAINO_;
            public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
            private int SYOZOKUNO_;
            public int SYOZOKUNO { get { return SYOZOKUNO_; } set { SYOZOKUNO_ = value; } }
        }
    #pragma warning restore 1591
}
