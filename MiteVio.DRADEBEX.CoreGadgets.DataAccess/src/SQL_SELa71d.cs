using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class SQL_SELa71dUnit {
    
    private int tAIKAINOField;
    
    private int kYOGINOField;
    
    private int sUBNOField;
    
    private int rOUNDNOField;
    
    private int kUMINOField;
    
    private bool kUMINOFieldSpecified;
    
    private int lANEField;
    
    private bool lANEFieldSpecified;
    
    private int sOUJUNField;
    
    private bool sOUJUNFieldSpecified;
    
    private string nUMBER1Field;
    
    private int nUMBER2Field;
    
    private bool nUMBER2FieldSpecified;
    
    private string kYOGISYAMEIField;
    
    private string gAKUNENField;
    
    private string sEINENField;
    
    private string kYOGISYAKANAField;
    
    private string kOJINSYOZOKUTIMEIField;
    
    private string sYOZOKUMEIField;
    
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
    public int KYOGINO {
        get {
            return this.kYOGINOField;
        }
        set {
            this.kYOGINOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SUBNO {
        get {
            return this.sUBNOField;
        }
        set {
            this.sUBNOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ROUNDNO {
        get {
            return this.rOUNDNOField;
        }
        set {
            this.rOUNDNOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KUMINO {
        get {
            return this.kUMINOField;
        }
        set {
            this.kUMINOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KUMINOSpecified {
        get {
            return this.kUMINOFieldSpecified;
        }
        set {
            this.kUMINOFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LANE {
        get {
            return this.lANEField;
        }
        set {
            this.lANEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LANESpecified {
        get {
            return this.lANEFieldSpecified;
        }
        set {
            this.lANEFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SOUJUN {
        get {
            return this.sOUJUNField;
        }
        set {
            this.sOUJUNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SOUJUNSpecified {
        get {
            return this.sOUJUNFieldSpecified;
        }
        set {
            this.sOUJUNFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NUMBER1 {
        get {
            return this.nUMBER1Field;
        }
        set {
            this.nUMBER1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NUMBER2 {
        get {
            return this.nUMBER2Field;
        }
        set {
            this.nUMBER2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NUMBER2Specified {
        get {
            return this.nUMBER2FieldSpecified;
        }
        set {
            this.nUMBER2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAMEI {
        get {
            return this.kYOGISYAMEIField;
        }
        set {
            this.kYOGISYAMEIField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GAKUNEN {
        get {
            return this.gAKUNENField;
        }
        set {
            this.gAKUNENField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SEINEN {
        get {
            return this.sEINENField;
        }
        set {
            this.sEINENField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAKANA {
        get {
            return this.kYOGISYAKANAField;
        }
        set {
            this.kYOGISYAKANAField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOJINSYOZOKUTIMEI {
        get {
            return this.kOJINSYOZOKUTIMEIField;
        }
        set {
            this.kOJINSYOZOKUTIMEIField = value;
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
}
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SELa71d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa71dUnit>, System.Collections.IEnumerable {
    private SQL_SELa71dUnit[] itemsField;
    private SQL_SELa71dParameters parameters;
    protected System.Data.DataSet resultSet;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELa71dUnit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    public override string Id {
		   get{
              return "SQL_SELa71d";
           }
	}
    public override string Query {
		   get{
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, SOUJUN,NUMBER1,NUMBER2,KYOGISYAMEI, GAKUNEN,SEINEN,KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI FROM VW_RESULTLIST_RELAY_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
           }
	}
    public SQL_SELa71dParameters Parameters {
		   get{
              return this.parameters;
           }
           set {
              this.parameters=value;
           }
	}
    public System.Data.DataSet ResultSet {
		   get{
              return this.resultSet;
           }
	}
    public SQL_SELa71dUnit this[int index]{
           get{
				return this.Items[index];
            }
	}
    public SQL_SELa71d(SQL_SELa71dParameters parameters){
               this.parameters=parameters;
    }
    public override int ExecuteQuery(){
           try{
                       this.resultSet=new System.Data.DataSet();
                       System.Data.SqlClient.SqlDataAdapter reader=new System.Data.SqlClient.SqlDataAdapter(this.Query,this.Connection);
                                                              
                       System.Data.SqlClient.SqlCommand command=reader.SelectCommand;
					   command.Transaction=this.Transaction;
                       SqlParameterCollection param = command.Parameters;
                       param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                       param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                       param.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                       reader.Fill(this.resultSet);
                       System.Collections.Generic.List<SQL_SELa71dUnit> resultlist=new System.Collections.Generic.List<SQL_SELa71dUnit>();
                       if (this.resultSet.Tables.Count>0){
                           foreach(System.Data.DataRow row in this.ResultSet.Tables[0].Rows){
                      SQL_SELa71dUnit unit2Add=new SQL_SELa71dUnit();
                      resultlist.Add(unit2Add);
                      unit2Add.TAIKAINO=QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                      unit2Add.KYOGINO=QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                      unit2Add.SUBNO=QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                      unit2Add.ROUNDNO=QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                      unit2Add.KUMINO=QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                      unit2Add.KUMINOSpecified=!row.IsNull("KUMINO");
                      unit2Add.LANE=QueryEvaluator.ConvertToInt32(row["LANE"]);
                      unit2Add.LANESpecified=!row.IsNull("LANE");
                      unit2Add.SOUJUN=QueryEvaluator.ConvertToInt32(row["SOUJUN"]);
                      unit2Add.SOUJUNSpecified=!row.IsNull("SOUJUN");
                      unit2Add.NUMBER1=QueryEvaluator.ConvertToString(row["NUMBER1"]);
                      unit2Add.NUMBER2=QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                      unit2Add.NUMBER2Specified=!row.IsNull("NUMBER2");
                      unit2Add.KYOGISYAMEI=QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                      unit2Add.GAKUNEN=QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                      unit2Add.SEINEN=QueryEvaluator.ConvertToString(row["SEINEN"]);
                      unit2Add.KYOGISYAKANA=QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                      unit2Add.KOJINSYOZOKUTIMEI=QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                      unit2Add.SYOZOKUMEI=QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                           }  this.Items=resultlist.ToArray();
                       }
                       return 0;
           }catch(System.Exception){
           throw;
           }
    
	}

    System.Collections.Generic.IEnumerator<SQL_SELa71dUnit> System.Collections.Generic.IEnumerable<SQL_SELa71dUnit>.GetEnumerator() {
        foreach (SQL_SELa71dUnit item in this.Items) {
            yield return item;
        }
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return ((System.Collections.Generic.IEnumerable<SQL_SELa71dUnit>)this).GetEnumerator();
   }
}
}
