using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

/// <summary>
///従目の付加割合を出力します。
/// </summary>

[XmlRoot(Namespace="", IsNullable=false)]
[XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SQL_SEL0a04 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0a04Unit> {
    
    private SQL_SEL0a04Unit[] itemsField;
    private SQL_SEL0a04Parameters parameters;
    
    [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0a04Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
        public override string Id{ get{ return "SQL_SEL0a04";} } 
        
        public override string Query { get { 
return @"select *
from [TBL_HUSYOKAHIKI]
WHERE TAIKAINO = @TAIKAINO
ORDER BY ID;"
;} }
        public SQL_SEL0a04Parameters Parameters
        {
          get { return parameters; }
          set { parameters = value; }
        }

        #region IEnumerable<SQL_SEL0a04Unit> Members

public System.Collections.Generic.IEnumerator<SQL_SEL0a04Unit> GetEnumerator() {
    foreach (SQL_SEL0a04Unit unit in this.Items) {
        yield return unit;
    }
}

        #endregion

        #region IEnumerable Members

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return this.GetEnumerator();
}

        #endregion
        
        public SQL_SEL0a04Unit this[int index] {
            get {
                return Items[index];
            }
        }
        public SQL_SEL0a04(SQL_SEL0a04Parameters parameters)
        {
            this.parameters = parameters;
        }

        protected System.Data.DataSet resultSet; 

        public System.Data.DataSet ResultSet
        {
          get { return resultSet; }
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
        System.Data.SqlClient.SqlDataAdapter dataAdapter = 
          new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
System.Data.SqlClient.SqlCommand selectCommand = dataAdapter.SelectCommand;
selectCommand.Transaction = Transaction;

System.Data.SqlClient.SqlParameterCollection sqlParameterCollection =
  selectCommand.Parameters;

  sqlParameterCollection
      .Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (object)parameters.TAIKAINO ?? DBNull.Value;

dataAdapter.Fill(resultSet);

List<SQL_SEL0a04Unit> unitList = new List<SQL_SEL0a04Unit>();
if (resultSet.Tables.Count > 0)
{

System.Data.DataRowCollection rows = resultSet.Tables[0].Rows;

  foreach (DataRow dataRow in rows)
  {
    SQL_SEL0a04Unit unit = new SQL_SEL0a04Unit();
    unitList.Add(unit);
    unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
    unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
    unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
    unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
    unit.ID = ConvertToInt32(dataRow["ID"]);
    unit.HUSYOKAHIKI = ConvertToDecimal(dataRow["HUSYOKAHIKI"]);

  }
  Items = unitList.ToArray();
}
            }
            catch (System.Exception commandError)
            {
                throw;
            }

            return 0;
        }
    }
}
