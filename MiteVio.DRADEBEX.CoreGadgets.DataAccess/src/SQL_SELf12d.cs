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
  public class SQL_SELf12d : QueryEvaluator, IEnumerable<SQL_SELf12dUnit> {

    private SQL_SELf12dUnit[] itemsField;

    private SQL_SELf12dParameters parameters;

    protected System.Data.DataSet resultSet;

    public override string Id
    {
      get
      {
        return "SQL_SELf12d";
      }
    }

    public override string Query
    {
      get
      {
        return @"SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO";
      }
    }

    public SQL_SELf12dParameters Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public System.Data.DataSet ResultSet
    {
      get { return resultSet; }
    }

    public SQL_SELf12d(SQL_SELf12dParameters parameters)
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

        List<SQL_SELf12dUnit> items = new List<SQL_SELf12dUnit>();
        if (resultSet.Tables.Count > 0)
        {
          foreach (DataRow aRow in resultSet.Tables[0].Rows)
          {
            SQL_SELf12dUnit unit = new SQL_SELf12dUnit();
            items.Add(unit);
            unit.KYOGINO = ConvertToInt32(aRow["KYOGINO"]);
            unit.SUBNO = ConvertToInt32(aRow["SUBNO"]);
            unit.ROUNDNO = ConvertToInt32(aRow["ROUNDNO"]);
            unit.KUMINO = ConvertToInt32(aRow["KUMINO"]);
            unit.LANE = ConvertToInt32(aRow["LANE"]);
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
    public SQL_SELf12dUnit[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }

    #region IEnumerable<SQL_SELf12dUnit> Members

    IEnumerator<SQL_SELf12dUnit> IEnumerable<SQL_SELf12dUnit>.GetEnumerator()
    {
      foreach (var item in Items)
        yield return item;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELf12dUnit>)this).GetEnumerator();
    }

    #endregion

    public SQL_SELf12dUnit this[Int32 index]
    {
      get { return Items[index]; }
    }
  }
}
