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
  [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  [XmlRootAttribute(Namespace="", IsNullable=false)]
  public class SQL_SELf123 : QueryEvaluator, IEnumerable<SQL_SELf123Unit> {

    private SQL_SELf123Unit[] itemsField;

    private SQL_SELf123Parameters parameters;

    protected System.Data.DataSet resultSet;

    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELf123Unit[] Items {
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
        return "SQL_SELf123";
      }
    }

    public override string Query
    {
      get
      {
        return @"SELECT COUNT(ROUNDNO) FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
      }
    }

    public SQL_SELf123Parameters Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public System.Data.DataSet ResultSet
    {
      get { return resultSet; }
    }

    public SQL_SELf123(SQL_SELf123Parameters parameters)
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
        formalParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
        formalParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
        formalParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
        adapter.Fill(resultSet);

        List<SQL_SELf123Unit> items = new List<SQL_SELf123Unit>();
        if (resultSet.Tables.Count > 0)
        {
          foreach (DataRow aRow in resultSet.Tables[0].Rows)
          {
            SQL_SELf123Unit unit = new SQL_SELf123Unit();
            items.Add(unit);
            unit.Column1 = ConvertToInt32(aRow["Column1"]);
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

    #region IEnumerable<SQL_SELf123Unit> Members

    IEnumerator<SQL_SELf123Unit> IEnumerable<SQL_SELf123Unit>.GetEnumerator()
    {
      foreach (var item in Items)
        yield return item;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELf123Unit>)this).GetEnumerator();
    }

    #endregion

    public SQL_SELf123Unit this[Int32 index]
    {
      get { return Items[index]; }
    }
  }

  [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class SQL_SELf123Unit {

    private int column1Field;

    private bool column1FieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Column1 {
      get {
        return this.column1Field;
      }
      set {
        this.column1Field = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Column1Specified {
      get {
        return this.column1FieldSpecified;
      }
      set {
        this.column1FieldSpecified = value;
      }
    }
  }
}
