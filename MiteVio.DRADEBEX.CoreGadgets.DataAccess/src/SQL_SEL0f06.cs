namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0f06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0f06Unit>, System.Collections.IEnumerable {

                    System.Collections.Generic.IEnumerator<SQL_SEL0f06Unit> System.Collections.Generic.IEnumerable<SQL_SEL0f06Unit>.GetEnumerator()
                    {
                        foreach (SQL_SEL0f06Unit item in this.Items)
                        {
                            yield return item;
                        }
                    }
                
                    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
                    {
                        return ((System.Collections.Generic.IEnumerable<SQL_SEL0f06Unit>)(this)).GetEnumerator();
                    }

                    private SQL_SEL0f06Parameters parameters;

                    protected System.Data.DataSet resultSet;

                    private SQL_SEL0f06Unit[] itemsField;

                    public override string Id
                    {
                        get { return "SQL_SEL0f06"; }
                    }

                    public override string Query
                    {
                        get { return "SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.GAKUNEN, KS.SEINEN, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, LA.KUMINO, LA.LANE, RE.KIROKU, RE.JYUNI, RE.PLUS, RE.RCOMMENT, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, SK.OPENFLG, LA.SYUKKETU, RE.RANK FROM (SELECT RE.KUMINO, RE.LANE, RE.KIROKU, RE.JYUNI, RE.RCOMMENT, RE.PLUS, RE.RANK, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5 FROM TBL_RESULT AS RE WHERE RE.TAIKAINO = @TAIKAINO AND RE.KYOGINO = @KYOGINO AND RE.SUBNO = @SUBNO AND RE.ROUNDNO = @ROUNDNO) AS RE LEFT OUTER JOIN TBL_LANE AS LA ON RE.KUMINO = LA.KUMINO AND RE.LANE = LA.LANE, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND SK.TAIKAINO = LA.TAIKAINO AND SK.KYOGINO = LA.KYOGINO AND SK.KYOGISYANO = LA.KYOGISYANO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO ORDER BY LA.KUMINO, LA.LANE"; }
                    }

                    public SQL_SEL0f06Parameters Parameters
                    {
                        get { return parameters; }
                        set { parameters = value; }
                    }

                    public System.Data.DataSet ResultSet
                    {
                        get { return resultSet; }
                    }

                    public SQL_SEL0f06Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

                    public SQL_SEL0f06(SQL_SEL0f06Parameters parameters) 
                    {
                        this.parameters = parameters;
                    }

                    public override int ExecuteQuery() 
                    {
                        System.Int32 _result; // Return record count
                        this.resultSet = new System.Data.DataSet();

                        try 
                        {
                            // location of "TBL_RESULT" data retrievement.
                            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                            // command object
                            System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                            cmd.Transaction = this.Transaction;
                            // parameters
                            System.Data.SqlClient.SqlParameterCollection coll = cmd.Parameters;

                                                // Set Parameter.
                                                coll.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                                                coll.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                                                coll.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                                                coll.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                            // execution of query
                            adapter.Fill(this.resultSet);

                            // build the resultset
                            System.Collections.Generic.List<SQL_SEL0f06Unit> tmpItems = new System.Collections.Generic.List<SQL_SEL0f06Unit>();
                            if (this.resultSet.Tables.Count > 0) {
                                  foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                SQL_SEL0f06Unit unit = new SQL_SEL0f06Unit();
                                tmpItems.Add(unit);
                                                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                                                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                                                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                                                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                                                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                                                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                                                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                                                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                                                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                                                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                                                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                                                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                                                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                                                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                                                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                                                        unit.LANE = ConvertToInt32(row["LANE"]);
                                                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                                                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                                                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                                                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                                                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                                                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                                                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                                                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                                                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                                                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                                                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                                                        unit.RANK = ConvertToInt32(row["RANK"]);
                                }
                                this.Items = tmpItems.ToArray();
                            }
                            _result = 0; // The number of records processed otherwise.
                        }
                        catch (System.Exception) 
                        {
                            // Stop the whole processing.
                            throw;
                        }

                        return _result; // Return RecordCount
                    }

    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0f06Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
}
