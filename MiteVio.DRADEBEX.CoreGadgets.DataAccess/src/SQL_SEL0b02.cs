using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true)]
[XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SEL0b02 : QueryEvaluator, IEnumerable<SQL_SEL0b02Unit>, System.Collections.IEnumerable
{
    
    private SQL_SEL0b02Unit[] itemsField;

    private SQL_SEL0b02Parameters parameters;

    // Dataset to return results
    protected System.Data.DataSet resultSet;

    /// <remarks/>
    [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0b02Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    // Override the base class implentation of Id.
    public override string Id { get { return "SQL_SEL0b02"; } }
    // Override the base class implementation of Query
    public override string Query { get 
	{
              const string parameterizedQuery =  @"SELECT TKYOGI.TAIKAINO AS TAIKAINO, TKYOGI.KYOGINO AS KYOGINO, TROUND.SUBNO AS SUBNO, TROUND.ROUNDNO AS ROUNDNO, TKUMI.KUMINO AS KUMINO, TLANE.LANE AS LANE, TKYOGISYA.KYOGISYANO AS KYOGISYANO, TSYOZOKU_1.SYOZOKUNO AS SYOZOKU_1_SYOZOKUNO, TSYOZOKUTI_1.SYOZOKUTINO AS SYOZOKU_1_SYOZOKUTINO, TSYOZOKU_2.SYOZOKUNO AS SYOZOKU_2_SYOZOKUNO, TSYOZOKUTI_2.SYOZOKUTINO AS SYOZOKU_2_SYOZOKUTINO, TROUND.ROUNDMEI AS ROUNDMEI, TKYOGISYA.NUMBER1 AS NUMBER_PREFIX, TKYOGISYA.NUMBER2 AS NUMBER, TKYOGISYA.KYOGISYAMEI AS KYOGISYAMEI, TKYOGISYA.KYOGISYAKANA AS KYOGISYAKANA, TSYOZOKU_1.SYOZOKUMEI AS SYOZOKU_1_SYOZOKUMEI, TSYOZOKUTI_1.SYOZOKUTIMEI AS SYOZOKU_1_SYOZOKUTIMEI, TSYOZOKU_2.SYOZOKUMEI AS SYOZOKU_2_SYOZOKUMEI, TSYOZOKUTI_2.SYOZOKUTIMEI AS SYOZOKU_2_SYOZOKUTIMEI, TRESULT.KIROKU AS KIROKU, TRESULT.JYUNI AS JYUNI, TRESULT.EXTEND3 AS TOKUTEN, TRESULT.RCOMMENT AS RCOMMENT, TRESULT.PLUS AS PLUS FROM TBL_KYOGI AS TKYOGI INNER JOIN TBL_ROUND AS TROUND ON (TROUND.TAIKAINO = TKYOGI.TAIKAINO AND TROUND.KYOGINO = TKYOGI.KYOGINO) INNER JOIN TBL_KUMI AS TKUMI ON (TKUMI.TAIKAINO = TROUND.TAIKAINO AND TKUMI.KYOGINO = TROUND.KYOGINO AND TKUMI.SUBNO = TROUND.SUBNO AND TKUMI.ROUNDNO = TROUND.ROUNDNO ) INNER JOIN TBL_LANE AS TLANE ON (TLANE.TAIKAINO = TKUMI.TAIKAINO AND TLANE.KYOGINO = TKUMI.KYOGINO AND TLANE.SUBNO = TKUMI.SUBNO AND TLANE.ROUNDNO = TKUMI.ROUNDNO AND TLANE.KUMINO = TKUMI.KUMINO ) INNER JOIN TBL_KYOGISYA AS TKYOGISYA ON (TKYOGISYA.TAIKAINO = TLANE.TAIKAINO AND TKYOGISYA.KYOGISYANO = TLANE.KYOGISYANO ) INNER JOIN TBL_SYOZOKU AS TSYOZOKU_1 ON (TSYOZOKU_1.TAIKAINO = TKYOGISYA.TAIKAINO AND TSYOZOKU_1.SYOZOKUNO = TKYOGISYA.SYOZOKUNO1 ) INNER JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_1 ON (TSYOZOKUTI_1.SYOZOKUTINO = TSYOZOKU_1.SYOZOKUTINO) LEFT JOIN TBL_SYOZOKU AS TSYOZOKU_2 ON (TSYOZOKU_2.TAIKAINO = TKYOGISYA.TAIKAINO AND TSYOZOKU_2.SYOZOKUNO = TKYOGISYA.SYOZOKUNO2 ) LEFT JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_2 ON (TSYOZOKUTI_2.SYOZOKUTINO = TSYOZOKU_2.SYOZOKUTINO) LEFT JOIN TBL_RESULT AS TRESULT ON (TRESULT.TAIKAINO = TLANE.TAIKAINO AND TRESULT.KYOGINO = TLANE.KYOGINO AND TRESULT.SUBNO = TLANE.SUBNO AND TRESULT.ROUNDNO = TLANE.ROUNDNO AND TRESULT.KUMINO = TLANE.KUMINO AND TRESULT.LANE = TLANE.LANE ) WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.KYOGINO = @KYOGINO AND ( ('TRUE' <> @ISUMMARY AND TROUND.ROUNDNO = @ROUNDNO) OR ('TRUE' = @ISUMMARY AND TROUND.ROUNDNO <= @ROUNDNO) ) ORDER BY ROUNDNO,KUMINO,LANE";              return parameterizedQuery;
	} }

    // Uses the new Parameters class rather than individual arguments.
    public SQL_SEL0b02Parameters Parameters {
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
    public SQL_SEL0b02Unit this[int index] {
        get {
            return this.Items[index];
        }
    }

    /// <remarks/>
    System.Collections.Generic.IEnumerator<SQL_SEL0b02Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b02Unit>.GetEnumerator() {
        foreach (SQL_SEL0b02Unit item in this.Items) {
            yield return item;
        }
    }

    /// <remarks/>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return ((System.Collections.Generic.IEnumerable<SQL_SEL0b02Unit>)(this)).GetEnumerator();
    }

    // Constructor, note parameters are serialized.
    public SQL_SEL0b02(SQL_SEL0b02Parameters parameters)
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

            if (parameters.ISUMMARY != null)
                sqlParameters.Add("@ISUMMARY", System.Data.SqlDbType.VarChar).Value = parameters.ISUMMARY;
            else
                sqlParameters.Add("@ISUMMARY", System.Data.SqlDbType.VarChar).Value = DBNull.Value; // NULL

            sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
            sda.Fill(resultSet);

            // Now load the typed list.
            List<SQL_SEL0b02Unit> QueryResults = new List<SQL_SEL0b02Unit>();
            if (resultSet.Tables.Count > 0 )
            {
                foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                    SQL_SEL0b02Unit newQueryResult = new SQL_SEL0b02Unit();
                    QueryResults.Add(newQueryResult);

                     
                            newQueryResult.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                       
                            newQueryResult.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                       
                            newQueryResult.SUBNO = ConvertToInt32(dr["SUBNO"]);
                       
                            newQueryResult.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                       
                            newQueryResult.KUMINO = ConvertToInt32(dr["KUMINO"]);
                       
                            newQueryResult.LANE = ConvertToInt32(dr["LANE"]);
                       
                            newQueryResult.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                       
                            newQueryResult.SYOZOKU_1_SYOZOKUNO = ConvertToInt32(dr["SYOZOKU_1_SYOZOKUNO"]);
                       
                            newQueryResult.SYOZOKU_1_SYOZOKUTINO = ConvertToInt32(dr["SYOZOKU_1_SYOZOKUTINO"]);
                       
                            newQueryResult.SYOZOKU_2_SYOZOKUNO = ConvertToInt32(dr["SYOZOKU_2_SYOZOKUNO"]);
                            newQueryResult.SYOZOKU_2_SYOZOKUNOSpecified = !dr.IsNull("SYOZOKU_2_SYOZOKUNO");
                       
                            newQueryResult.SYOZOKU_2_SYOZOKUTINO = ConvertToInt32(dr["SYOZOKU_2_SYOZOKUTINO"]);
                            newQueryResult.SYOZOKU_2_SYOZOKUTINOSpecified = !dr.IsNull("SYOZOKU_2_SYOZOKUTINO");
                       
                            newQueryResult.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                       
                            newQueryResult.NUMBER_PREFIX = ConvertToString(dr["NUMBER_PREFIX"]);
                       
                            newQueryResult.NUMBER = ConvertToInt32(dr["NUMBER"]);
                            newQueryResult.NUMBERSpecified = !dr.IsNull("NUMBER");
                       
                            newQueryResult.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                       
                            newQueryResult.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                       
                            newQueryResult.SYOZOKU_1_SYOZOKUMEI = ConvertToString(dr["SYOZOKU_1_SYOZOKUMEI"]);
                       
                            newQueryResult.SYOZOKU_1_SYOZOKUTIMEI = ConvertToString(dr["SYOZOKU_1_SYOZOKUTIMEI"]);
                       
                            newQueryResult.SYOZOKU_2_SYOZOKUMEI = ConvertToString(dr["SYOZOKU_2_SYOZOKUMEI"]);
                       
                            newQueryResult.SYOZOKU_2_SYOZOKUTIMEI = ConvertToString(dr["SYOZOKU_2_SYOZOKUTIMEI"]);
                       
                            newQueryResult.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                            newQueryResult.KIROKUSpecified = !dr.IsNull("KIROKU");
                       
                            newQueryResult.JYUNI = ConvertToInt32(dr["JYUNI"]);
                            newQueryResult.JYUNISpecified = !dr.IsNull("JYUNI");
                       
                            newQueryResult.TOKUTEN = ConvertToString(dr["TOKUTEN"]);
                       
                            newQueryResult.RCOMMENT = ConvertToString(dr["RCOMMENT"]);
                       
                            newQueryResult.PLUS = ConvertToInt32(dr["PLUS"]);
                            newQueryResult.PLUSSpecified = !dr.IsNull("PLUS");
                       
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
public class SQL_SEL0b02Unit {
    
    private int tAIKAINOField;
    
    private int kYOGINOField;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private int kUMINOField;
    
    private int lANEField;
    
    private int kYOGISYANOField;
    
    private int sYOZOKU_1_SYOZOKUNOField;
    
    private int sYOZOKU_1_SYOZOKUTINOField;
    
    private int sYOZOKU_2_SYOZOKUNOField;

    private bool sYOZOKU_2_SYOZOKUNOFieldSpecified;
    
    private int sYOZOKU_2_SYOZOKUTINOField;

    private bool sYOZOKU_2_SYOZOKUTINOFieldSpecified;
    
    private string rOUNDMEIField;
    
    private string nUMBER_PREFIXField;
    
    private int nUMBERField;

    private bool nUMBERFieldSpecified;
    
    private string kYOGISYAMEIField;
    
    private string kYOGISYAKANAField;
    
    private string sYOZOKU_1_SYOZOKUMEIField;
    
    private string sYOZOKU_1_SYOZOKUTIMEIField;
    
    private string sYOZOKU_2_SYOZOKUMEIField;
    
    private string sYOZOKU_2_SYOZOKUTIMEIField;
    
    private decimal kIROKUField;

    private bool kIROKUFieldSpecified;
    
    private int jYUNIField;

    private bool jYUNIFieldSpecified;
    
    private string tOKUTENField;
    
    private string rCOMMENTField;
    
    private int pLUSField;

    private bool pLUSFieldSpecified;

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
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUMINO {
        get {
            return this.kUMINOField;
        }
        set {
            this.kUMINOField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LANE {
        get {
            return this.lANEField;
        }
        set {
            this.lANEField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGISYANO {
        get {
            return this.kYOGISYANOField;
        }
        set {
            this.kYOGISYANOField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKU_1_SYOZOKUNO {
        get {
            return this.sYOZOKU_1_SYOZOKUNOField;
        }
        set {
            this.sYOZOKU_1_SYOZOKUNOField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKU_1_SYOZOKUTINO {
        get {
            return this.sYOZOKU_1_SYOZOKUTINOField;
        }
        set {
            this.sYOZOKU_1_SYOZOKUTINOField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKU_2_SYOZOKUNO {
        get {
            return this.sYOZOKU_2_SYOZOKUNOField;
        }
        set {
            this.sYOZOKU_2_SYOZOKUNOField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool SYOZOKU_2_SYOZOKUNOSpecified {
        get {
            return this.sYOZOKU_2_SYOZOKUNOFieldSpecified;
        }
        set {
            this.sYOZOKU_2_SYOZOKUNOFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYOZOKU_2_SYOZOKUTINO {
        get {
            return this.sYOZOKU_2_SYOZOKUTINOField;
        }
        set {
            this.sYOZOKU_2_SYOZOKUTINOField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool SYOZOKU_2_SYOZOKUTINOSpecified {
        get {
            return this.sYOZOKU_2_SYOZOKUTINOFieldSpecified;
        }
        set {
            this.sYOZOKU_2_SYOZOKUTINOFieldSpecified = value;
        }
    }
    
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
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NUMBER_PREFIX {
        get {
            return this.nUMBER_PREFIXField;
        }
        set {
            this.nUMBER_PREFIXField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NUMBER {
        get {
            return this.nUMBERField;
        }
        set {
            this.nUMBERField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool NUMBERSpecified {
        get {
            return this.nUMBERFieldSpecified;
        }
        set {
            this.nUMBERFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAMEI {
        get {
            return this.kYOGISYAMEIField;
        }
        set {
            this.kYOGISYAMEIField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAKANA {
        get {
            return this.kYOGISYAKANAField;
        }
        set {
            this.kYOGISYAKANAField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKU_1_SYOZOKUMEI {
        get {
            return this.sYOZOKU_1_SYOZOKUMEIField;
        }
        set {
            this.sYOZOKU_1_SYOZOKUMEIField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKU_1_SYOZOKUTIMEI {
        get {
            return this.sYOZOKU_1_SYOZOKUTIMEIField;
        }
        set {
            this.sYOZOKU_1_SYOZOKUTIMEIField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKU_2_SYOZOKUMEI {
        get {
            return this.sYOZOKU_2_SYOZOKUMEIField;
        }
        set {
            this.sYOZOKU_2_SYOZOKUMEIField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKU_2_SYOZOKUTIMEI {
        get {
            return this.sYOZOKU_2_SYOZOKUTIMEIField;
        }
        set {
            this.sYOZOKU_2_SYOZOKUTIMEIField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal KIROKU {
        get {
            return this.kIROKUField;
        }
        set {
            this.kIROKUField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool KIROKUSpecified {
        get {
            return this.kIROKUFieldSpecified;
        }
        set {
            this.kIROKUFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int JYUNI {
        get {
            return this.jYUNIField;
        }
        set {
            this.jYUNIField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool JYUNISpecified {
        get {
            return this.jYUNIFieldSpecified;
        }
        set {
            this.jYUNIFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TOKUTEN {
        get {
            return this.tOKUTENField;
        }
        set {
            this.tOKUTENField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RCOMMENT {
        get {
            return this.rCOMMENTField;
        }
        set {
            this.rCOMMENTField = value;
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int PLUS {
        get {
            return this.pLUSField;
        }
        set {
            this.pLUSField = value;
        }
    }
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool PLUSSpecified {
        get {
            return this.pLUSFieldSpecified;
        }
        set {
            this.pLUSFieldSpecified = value;
        }
    }
}

}
