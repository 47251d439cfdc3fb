namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1004 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1004Unit>, System.Collections.IEnumerable {

                    System.Collections.Generic.IEnumerator<SQL_SEL1004Unit> System.Collections.Generic.IEnumerable<SQL_SEL1004Unit>.GetEnumerator()
                    {
                        foreach (SQL_SEL1004Unit item in this.Items)
                        {
                            yield return item;
                        }
                    }
                
                    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
                    {
                        return ((System.Collections.Generic.IEnumerable<SQL_SEL1004Unit>)(this)).GetEnumerator();
                    }

                    private SQL_SEL1004Parameters parameters;

                    protected System.Data.DataSet resultSet;

                    private SQL_SEL1004Unit[] itemsField;

                    public override string Id
                    {
                        get { return "SQL_SEL1004"; }
                    }

                    public override string Query
                    {
                        get { return "SELECT A.KOJINSYOZOKUTIMEI,B.PRINTNO FROM TBL_KYOGISYA AS A LEFT JOIN TBL_SYOZOKUTI AS B ON A.KOJINSYOZOKUTIMEI = B.SYOZOKUTIMEI WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGISYANO IN (SELECT D.KYOGISYANO FROM TBL_SANKAKYOGI AS D WHERE D.TAIKAINO = A.TAIKAINO) AND 0 < LEN(A.KOJINSYOZOKUTIMEI) GROUP BY A.KOJINSYOZOKUTIMEI,B.PRINTNO ORDER BY B.PRINTNO"; }
                    }

                    public SQL_SEL1004Parameters Parameters
                    {
                        get { return parameters; }
                        set { parameters = value; }
                    }

                    public System.Data.DataSet ResultSet
                    {
                        get { return resultSet; }
                    }

                    public SQL_SEL1004Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

                    public SQL_SEL1004(SQL_SEL1004Parameters parameters) 
                    {
                        this.parameters = parameters;
                    }

                    public override int ExecuteQuery() 
                    {
                        System.Int32 _result; // Return record count
                        this.resultSet = new System.Data.DataSet();

                        try 
                        {
                            // location of "TBL_KYOGISYA" data retrievement.
                            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                            // command object
                            System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                            cmd.Transaction = this.Transaction;
                            // parameters
                            System.Data.SqlClient.SqlParameterCollection coll = cmd.Parameters;

                                                // Set Parameter.
                                                coll.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                            // execution of query
                            adapter.Fill(this.resultSet);

                            // build the resultset
                            System.Collections.Generic.List<SQL_SEL1004Unit> tmpItems = new System.Collections.Generic.List<SQL_SEL1004Unit>();
                            if (this.resultSet.Tables.Count > 0) {
                                  foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                SQL_SEL1004Unit unit = new SQL_SEL1004Unit();
                                tmpItems.Add(unit);
                                                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                                                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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
    public SQL_SEL1004Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    }

}
