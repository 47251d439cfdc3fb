using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  [XmlRootAttribute(Namespace="", IsNullable=false)]
  public class SQL_SELf12f : QueryEvaluator, IEnumerable<SQL_SELf12fUnit> {

    private SQL_SELf12fUnit[] itemsField;

    private SQL_SELf12fParameters parameters;

    protected System.Data.DataSet resultSet;

    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELf12fUnit[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }

    public override string Id
    {
      get
      {
        return "SQL_SELf12f";
      }
    }

    public override string Query
    {
      get
      {
        return @"SELECT S.SYUMOKUNO, K.KYOGINO, S.SYUMOKUKUBUN, S.KIROKUKUBUN, S.KONSEIFLG, S.KONSEISYUMOKUSUU, R.REKIDAINO FROM TBL_SYUMOKU_MASTER AS S LEFT JOIN TBL_KYOGI AS K ON K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = S.SYUMOKUNO LEFT JOIN TBL_REKIDAI AS R ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO ORDER BY S.SYUMOKUNO, K.KYOGINO, R.REKIDAINO;";
      }
    }

    public SQL_SELf12fParameters Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public System.Data.DataSet ResultSet
    {
      get { return resultSet; }
    }

    public SQL_SELf12f(SQL_SELf12fParameters parameters)
    {
      this.parameters = parameters;
    }

    public override Int32 ExecuteQuery()
    {
      resultSet = new DataSet();
      try
      {
        SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
        SqlCommand command = adapter.SelectCommand;
        command.Transaction = this.Transaction;
        SqlParameterCollection formalParameters = command.Parameters;
        formalParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
        adapter.Fill(resultSet);

        List<SQL_SELf12fUnit> items = new List<SQL_SELf12fUnit>();
        if (resultSet.Tables.Count > 0)
        {
          foreach (DataRow aRow in resultSet.Tables[0].Rows)
          {
            SQL_SELf12fUnit unit = new SQL_SELf12fUnit();
            items.Add(unit);
            unit.SYUMOKUNO = ConvertToInt32(aRow["SYUMOKUNO"]);
            unit.KYOGINO = ConvertToInt32(aRow["KYOGINO"]);
            unit.SYUMOKUKUBUN = ConvertToInt32(aRow["SYUMOKUKUBUN"]);
            unit.KIROKUKUBUN = ConvertToInt32(aRow["KIROKUKUBUN"]);
            unit.KONSEIFLG = ConvertToInt32(aRow["KONSEIFLG"]);
            unit.KONSEISYUMOKUSUU = ConvertToInt32(aRow["KONSEISYUMOKUSUU"]);
            unit.REKIDAINO = ConvertToInt32(aRow["REKIDAINO"]);
          }
          this.Items = items.ToArray();
        }
        return 0;
      }
      catch (Exception)
      {
        throw;
      }
    }

    public SQL_SELf12fUnit this[Int32 index]
    {
      get { return Items[index]; }
    }

    #region IEnumerable<SQL_SELf12fUnit> Members

    IEnumerator<SQL_SELf12fUnit> IEnumerable<SQL_SELf12fUnit>.GetEnumerator()
    {
      foreach (var item in Items)
        yield return item;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELf12fUnit>)this).GetEnumerator();
    }

    #endregion
  }

  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class SQL_SELf12fUnit {

    private int sYUMOKUNOField;

    private int kYOGINOField;

    private bool kYOGINOFieldSpecified;

    private int sYUMOKUKUBUNField;

    private bool sYUMOKUKUBUNFieldSpecified;

    private int kIROKUKUBUNField;

    private bool kIROKUKUBUNFieldSpecified;

    private int kONSEIFLGField;

    private bool kONSEIFLGFieldSpecified;

    private int kONSEISYUMOKUSUUField;

    private bool kONSEISYUMOKUSUUFieldSpecified;

    private int rEKIDAINOField;

    private bool rEKIDAINOFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYUMOKUNO {
      get {
        return this.sYUMOKUNOField;
      }
      set {
        this.sYUMOKUNOField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KYOGINO {
      get {
        return this.kYOGINOField;
      }
      set {
        this.kYOGINOField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KYOGINOSpecified {
      get {
        return this.kYOGINOFieldSpecified;
      }
      set {
        this.kYOGINOFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYUMOKUKUBUN {
      get {
        return this.sYUMOKUKUBUNField;
      }
      set {
        this.sYUMOKUKUBUNField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SYUMOKUKUBUNSpecified {
      get {
        return this.sYUMOKUKUBUNFieldSpecified;
      }
      set {
        this.sYUMOKUKUBUNFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KIROKUKUBUN {
      get {
        return this.kIROKUKUBUNField;
      }
      set {
        this.kIROKUKUBUNField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KIROKUKUBUNSpecified {
      get {
        return this.kIROKUKUBUNFieldSpecified;
      }
      set {
        this.kIROKUKUBUNFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KONSEIFLG {
      get {
        return this.kONSEIFLGField;
      }
      set {
        this.kONSEIFLGField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KONSEIFLGSpecified {
      get {
        return this.kONSEIFLGFieldSpecified;
      }
      set {
        this.kONSEIFLGFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KONSEISYUMOKUSUU {
      get {
        return this.kONSEISYUMOKUSUUField;
      }
      set {
        this.kONSEISYUMOKUSUUField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KONSEISYUMOKUSUUSpecified {
      get {
        return this.kONSEISYUMOKUSUUFieldSpecified;
      }
      set {
        this.kONSEISYUMOKUSUUFieldSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int REKIDAINO {
      get {
        return this.rEKIDAINOField;
      }
      set {
        this.rEKIDAINOField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool REKIDAINOSpecified {
      get {
        return this.rEKIDAINOFieldSpecified;
      }
      set {
        this.rEKIDAINOFieldSpecified = value;
      }
    }
  }
}
