using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

[XmlRootAttribute(Namespace = "", IsNullable = false)]

[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL0a03 : QueryEvaluator, IEnumerable<SQL_SEL0a03Unit>, System.Collections.IEnumerable
{
    
    private SQL_SEL0a03Unit[] itemsField;

    private SQL_SEL0a03Parameters parameters;

    // Dataset to return results
    protected System.Data.DataSet resultSet;

    /// <remarks/>
    [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0a03Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    // Override the base class implentation of Id.
    public override string Id { get { return "SQL_SEL0a03"; } }
    // Override the base class implementation of Query
    public override string Query { get 
	    {
              const string parameterizedQuery =  @"SELECT A.TAIKAINO, A.KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KYOGIMEI FROM TBL_ROUND AS A LEFT OUTER JOIN TBL_KYOGI AS B ON A.KYOGINO = B.KYOGINO AND A.TAIKAINO = B.TAIKAINO WHERE A.TAIKAINO=@TAIKAINO AND A.KYOGINO=@KYOGINO AND SUBNO=0 AND ROUNDNO=@ROUNDNO UNION SELECT A.TAIKAINO, A.KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KYOGIMEI + SM.SYUMOKUMEI FROM TBL_ROUND AS A LEFT OUTER JOIN TBL_KYOGI AS B ON A.KYOGINO = B.KYOGINO AND A.TAIKAINO = B.TAIKAINO , TBL_SYUMOKU_MASTER AS SM WHERE A.TAIKAINO=@TAIKAINO AND A.KYOGINO=@KYOGINO AND SUBNO=@SUBNO AND ROUNDNO=@ROUNDNO AND SUBNO = SM.SYUMOKUNO";              return parameterizedQuery;
	    } }

    // Uses the new Parameters class rather than individual arguments.
    public SQL_SEL0a03Parameters Parameters {
        get
        {
            return this.parameters;
        }
        set
        {
            this.parameters = value;
        }
    }

    // Use DataSet to return the results table.
    public System.Data.DataSet ResultSet {
        get
        {
            return resultSet;
        }
    }

    /// <remarks/>
    public SQL_SEL0a03Unit this[int index] {
        get {
            return this.Items[index];
        }
    }

    /// <remarks/>
    System.Collections.Generic.IEnumerator<SQL_SEL0a03Unit> System.Collections.Generic.IEnumerable<SQL_SEL0a03Unit>.GetEnumerator() {
        foreach (SQL_SEL0a03Unit item in this.Items) {
            yield return item;
        }
    }

    /// <remarks/>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return ((System.Collections.Generic.IEnumerable<SQL_SEL0a03Unit>)(this)).GetEnumerator();
    }

    // Constructor, note parameters are serialized.
    public SQL_SEL0a03(SQL_SEL0a03Parameters parameters)
        : base()
    {
        this.parameters = parameters;
    }

    // Override the base class implementation of ExecuteQuery to populate the DataSet.
    public override int ExecuteQuery()
    {
        resultSet = new System.Data.DataSet();

        try
        {
            System.Data.SqlClient.SqlDataAdapter sda = new
            System.Data.SqlClient.SqlDataAdapter(Query, Connection);
            sda.SelectCommand.Transaction = Transaction;
            System.Data.SqlClient.SqlParameterCollection sqlParameters =
                sda.SelectCommand.Parameters;
            sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
            sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
            sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
            sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
            sda.Fill(resultSet);

            // Now load the typed list.
            List<SQL_SEL0a03Unit> QueryResults = new List<SQL_SEL0a03Unit>();
            if (resultSet.Tables.Count > 0 )
            {
                foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                    SQL_SEL0a03Unit newQueryResult = new SQL_SEL0a03Unit();
                    QueryResults.Add(newQueryResult);

                     
                            newQueryResult.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                       
                            newQueryResult.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                       
                            newQueryResult.SUBNO = ConvertToInt32(dr["SUBNO"]);
                       
                            newQueryResult.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                       
                            newQueryResult.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                       
                            newQueryResult.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                       
                }
                // Now transfer the QueryList to the Items array.
                Items = QueryResults.ToArray();
            }

            
            return 0;
        }
        catch
        {
            throw;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
public class SQL_SEL0a03Unit {
    
    private int tAIKAINOField;
    
    private int kYOGINOField;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private string rOUNDMEIField;
    
    private string kYOGIMEIField;

	// TAIKAINO
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TAIKAINO {
        get {
            return this.tAIKAINOField;
        }
        set {
            this.tAIKAINOField = value;
        }
    }
	// KYOGINO
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGINO {
        get {
            return this.kYOGINOField;
        }
        set {
            this.kYOGINOField = value;
        }
    }
	// SUBNO
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SUBNO {
        get {
            return this.sUBNOField;
        }
        set {
            this.sUBNOField = value;
        }
    }
	// ROUNDNO
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ROUNDNO {
        get {
            return this.rOUNDNOField;
        }
        set {
            this.rOUNDNOField = value;
        }
    }
	// ROUNDMEI
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ROUNDMEI {
        get {
            return this.rOUNDMEIField;
        }
        set {
            this.rOUNDMEIField = value;
        }
    }
	// KYOGIMEI
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGIMEI {
        get {
            return this.kYOGIMEIField;
        }
        set {
            this.kYOGIMEIField = value;
        }
    }
}

}
