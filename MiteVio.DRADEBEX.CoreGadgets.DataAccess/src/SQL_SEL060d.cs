#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL060d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL060dUnit> {
        
            private SQL_SEL060dParameters parameters;

            protected System.Data.DataSet resultSet;

            private SQL_SEL060dUnit[] itemsField;

            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL060dUnit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }

            public override string Id {
                get {
                    return "SQL_SEL060d";
                }
            }

            public override string Query {
                get {
                    return "SELECT LA.LANE, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAKUNEN, KS.KYOGISYAMEI, KS.KYOGISYAKANA, S.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI, RE.KIROKU, RE.JYUNI, RE.RCOMMENT, LA.SYUKKETU, SK.OPENFLG FROM TBL_LANE AS LA LEFT OUTER JOIN (" +
                        "SELECT LA.LANE, RE.KIROKU,RE.JYUNI, RE.RCOMMENT, RE.PLUS, RE.RANK, RE.SANKOKIROKU FROM TBL_LANE AS LA ,TBL_RESULT AS RE WHERE LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = @KUMINO) AS RE ON LA.LANE = RE.LANE, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGISYANO = SK.KYOGISYANO AND LA.KYOGINO = SK.KYOGINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = @KUMINO AND KS.KYOGISYAFLG = @KYOGISYAFLG";
                }
            }

            public SQL_SEL060dParameters Parameters {
                get {
                    return this.parameters;
                }
                set {
                    this.parameters = value;
                }
            }

            public System.Data.DataSet ResultSet {
                get {
                    return this.resultSet;
                }
            }

            public SQL_SEL060dUnit this[int index] {
                get {
                    return this.Items[index];
                }
            }
            System.Collections.Generic.IEnumerator<SQL_SEL060dUnit> System.Collections.Generic.IEnumerable<SQL_SEL060dUnit>.GetEnumerator() {
                for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                    SQL_SEL060dUnit arg1 = this.Items[index];
                    yield return arg1;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((System.Collections.Generic.IEnumerable<SQL_SEL060dUnit>)(this)).GetEnumerator();
            }


            public SQL_SEL060d(SQL_SEL060dParameters parameters) {
                this.parameters = parameters;
            }

            public override int ExecuteQuery() {
                this.resultSet = new System.Data.DataSet();

                try {

                    System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                    System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                    command.Transaction = Transaction;
                    System.Data.SqlClient.SqlParameterCollection prms = command.Parameters;

                    prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                    prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                    prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                    prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                    if (parameters.KYOGISYAFLG.HasValue) {
                        prms.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGISYAFLG.Value;
                    } else {
                        prms.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                    }

                    dataAdapter.Fill(this.resultSet);

                    List<SQL_SEL060dUnit> list = new List<SQL_SEL060dUnit>();

                    if (this.resultSet.Tables.Count > 0) {
                        foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                            SQL_SEL060dUnit unit = new SQL_SEL060dUnit();
                            list.Add(unit);

                            unit.LANE = ConvertToInt32(row["LANE"]);
                            unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                            unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                            unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                            unit.SEINEN = ConvertToString(row["SEINEN"]);
                            unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                            unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                            unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                            unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                            unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                            unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                            unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                            unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                            unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                            unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                            unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        }

                        this.Items = list.ToArray();
                    }

                    return 0;
                } catch (Exception) {
                    throw;
                }
            }
    }
}
