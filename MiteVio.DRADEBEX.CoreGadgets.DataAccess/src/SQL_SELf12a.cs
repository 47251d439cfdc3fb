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
  public class SQL_SELf12a : QueryEvaluator, IEnumerable<SQL_SELf12aUnit> {

    private SQL_SELf12aUnit[] itemsField;

    private SQL_SELf12aParameters parameters;

    protected System.Data.DataSet resultSet;

    public override string Id
    {
      get
      {
        return "SQL_SELf12a";
      }
    }

    public override string Query
    {
      get
      {
        return @"SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO";
      }
    }

    public SQL_SELf12aParameters Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public System.Data.DataSet ResultSet
    {
      get { return resultSet; }
    }

    public SQL_SELf12a(SQL_SELf12aParameters parameters)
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

        List<SQL_SELf12aUnit> items = new List<SQL_SELf12aUnit>();
        if (resultSet.Tables.Count > 0)
        {
          foreach (DataRow aRow in resultSet.Tables[0].Rows)
          {
            SQL_SELf12aUnit unit = new SQL_SELf12aUnit();
            items.Add(unit);
            unit.KYOGINO = ConvertToInt32(aRow["KYOGINO"]);
            unit.SUBNO = ConvertToInt32(aRow["SUBNO"]);
            unit.ROUNDNO = ConvertToInt32(aRow["ROUNDNO"]);
            unit.KUMINO = ConvertToInt32(aRow["KUMINO"]);
            unit.KAISI = ConvertToString(aRow["KAISI"]);
            unit.STARTTIME = ConvertToDecimal(aRow["STARTTIME"]);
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

    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELf12aUnit[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }

    #region IEnumerable<SQL_SELf12aUnit> Members

    IEnumerator<SQL_SELf12aUnit> IEnumerable<SQL_SELf12aUnit>.GetEnumerator()
    {
      foreach (var item in Items)
        yield return item;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELf12aUnit>)this).GetEnumerator();
    }

    #endregion

    public SQL_SELf12aUnit this[Int32 index]
    {
      get { return Items[index]; }
    }
  }
}
