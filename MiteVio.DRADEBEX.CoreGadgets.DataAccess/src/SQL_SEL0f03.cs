namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL0f03 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0f03Unit>, System.Collections.IEnumerable {

                    System.Collections.Generic.IEnumerator<SQL_SEL0f03Unit> System.Collections.Generic.IEnumerable<SQL_SEL0f03Unit>.GetEnumerator()
                    {
                        foreach (SQL_SEL0f03Unit item in this.Items)
                        {
                            yield return item;
                        }
                    }
                
                    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
                    {
                        return ((System.Collections.Generic.IEnumerable<SQL_SEL0f03Unit>)(this)).GetEnumerator();
                    }

                    protected System.Data.DataSet resultSet;

                    private SQL_SEL0f03Unit[] itemsField;

                    public override string Id
                    {
                        get { return "SQL_SEL0f03"; }
                    }

                    public override string Query
                    {
                        get { return "SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO FROM TBL_COMMENT ORDER BY PRINTNO"; }
                    }

                    public System.Data.DataSet ResultSet
                    {
                        get { return resultSet; }
                    }

                    public SQL_SEL0f03Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

                    public override int ExecuteQuery() 
                    {
                        System.Int32 _result; // Return record count
                        this.resultSet = new System.Data.DataSet();

                        try 
                        {
                            // location of "コメントファイル" data retrievement.
                            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                            // command object
                            System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                            cmd.Transaction = this.Transaction;

                            // execution of query
                            adapter.Fill(this.resultSet);

                            // build the resultset
                            System.Collections.Generic.List<SQL_SEL0f03Unit> tmpItems = new System.Collections.Generic.List<SQL_SEL0f03Unit>();
                            if (this.resultSet.Tables.Count > 0) {
                                  foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                SQL_SEL0f03Unit unit = new SQL_SEL0f03Unit();
                                tmpItems.Add(unit);
                                                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                                                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                                                        unit.BUNRUI = ConvertToString(row["BUNRUI"]);
                                                        unit.UTIWAKE = ConvertToInt32(row["UTIWAKE"]);
                                                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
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
    public SQL_SEL0f03Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
}
