namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1007 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1007Unit>, System.Collections.IEnumerable {

                    System.Collections.Generic.IEnumerator<SQL_SEL1007Unit> System.Collections.Generic.IEnumerable<SQL_SEL1007Unit>.GetEnumerator()
                    {
                        foreach (SQL_SEL1007Unit item in this.Items)
                        {
                            yield return item;
                        }
                    }
                
                    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
                    {
                        return ((System.Collections.Generic.IEnumerable<SQL_SEL1007Unit>)(this)).GetEnumerator();
                    }

                    private SQL_SEL1007Parameters parameters;

                    protected System.Data.DataSet resultSet;

                    private SQL_SEL1007Unit[] itemsField;

                    public override string Id
                    {
                        get { return "SQL_SEL1007"; }
                    }

                    public override string Query
                    {
                        get { return "SELECT (MAX(TAIKOSENNO)) AS NEWNO FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO"; }
                    }

                    public SQL_SEL1007Parameters Parameters
                    {
                        get { return parameters; }
                        set { parameters = value; }
                    }

                    public System.Data.DataSet ResultSet
                    {
                        get { return resultSet; }
                    }

                    public SQL_SEL1007Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

                    public SQL_SEL1007(SQL_SEL1007Parameters parameters) 
                    {
                        this.parameters = parameters;
                    }

                    public override int ExecuteQuery() 
                    {
                        System.Int32 _result; // Return record count
                        this.resultSet = new System.Data.DataSet();

                        try 
                        {
                            // location of "TBL_TAIKOU" data retrievement.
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
                            System.Collections.Generic.List<SQL_SEL1007Unit> tmpItems = new System.Collections.Generic.List<SQL_SEL1007Unit>();
                            if (this.resultSet.Tables.Count > 0) {
                                  foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                SQL_SEL1007Unit unit = new SQL_SEL1007Unit();
                                tmpItems.Add(unit);
                                                        unit.NEWNO = ConvertToInt32(row["NEWNO"]);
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
    public SQL_SEL1007Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
}
