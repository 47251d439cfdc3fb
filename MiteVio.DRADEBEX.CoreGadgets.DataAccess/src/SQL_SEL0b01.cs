using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

/// <summary>
///本部会場の競技一覧
/// </summary>

[System.SerializableAttribute()]
[XmlRoot(Namespace="", IsNullable=false)]
[XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
public class SQL_SEL0b01 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b01Unit> {
    
    private SQL_SEL0b01Unit[] itemsField;
    private SQL_SEL0b01Parameters parameters;
    
    [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0b01Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
        public override string Id{ get{ return "SQL_SEL0b01";} } 
        
        public override string Query { get { 
return @"SELECT TKU.KYOGINO, 
       TKU.SUBNO, 
       TKU.ROUNDNO, 
       TKU.KUMINO, 
       TKU.KAISI 
       AS KUMI_KAISI, 
       TKU.SYOSYU 
       AS KUMI_SYOSYU, 
       TKU.BASYO 
       AS TKU_BASYO, 
       TKU.ROLLCALLFLG 
       AS KUMI_ROLLCALLFLG, 
       TKU.KYOGIFLG 
       AS KUMI_KYOGIFLG, 
       TKU.HOST 
       AS KUMI_HOST, 
       TRO.ROUNDMEI, 
       TRO.KUMISUU, 
       TRO.KUMINONINZUU, 
       TRO.HIDUKE, 
       TRO.KAISI 
       AS ROUND_KAISI, 
       TRO.SYOSYU 
       AS ROUND_SYOSYU, 
       TRO.TYAKUDORI, 
       TRO.PLUS, 
       TRO.BASYO 
       AS ROUND_BASYO, 
       TRO.TUKAKIROKU, 
       TRO.KUMIWAKEFLG, 
       TRO.ROLLCALLFLG 
       AS ROUND_ROLLCALLFLG, 
       TRO.KYOGIFLG 
       AS ROUND_KYOGIFLG, 
       TRO.HOST 
       AS ROUND_HOST, 
       TK.KYOGIMEI, 
       TK.SEIBETUNO, 
       TG.SYUMOKUNO, 
       TG.SYUMOKUMEI, 
       TG.SYUMOKUKUBUN, 
       TG.KIROKUKUBUN, 
       TFURYOKU.FURYOKU 
       AS FURYOKU 
FROM   TBL_KUMI 
       AS TKU 
       LEFT JOIN TBL_FURYOKU 
                 AS TFURYOKU 
              ON ( TFURYOKU.TAIKAINO = TKU.TAIKAINO 
                   AND TFURYOKU.KYOGINO = TKU.KYOGINO 
                   AND TFURYOKU.SUBNO = TKU.SUBNO 
                   AND TFURYOKU.ROUNDNO = TKU.ROUNDNO 
                   AND TFURYOKU.KUMINO = TKU.KUMINO ), 
       TBL_ROUND 
       AS TRO, 
       TBL_KYOGI 
       AS TK 
       LEFT OUTER JOIN (SELECT KG.SYUMOKUNO, 
       KG.SUBNO, 
       KG.ID, 
       KG.SYUMOKUMEI, 
       KG.SYUMOKUKANA, 
       KG.SYUMOKUKUBUN, 
       KG.KIROKUKUBUN 
FROM   TBL_SYUMOKU_MASTER 
       AS TSM, 
       (SELECT A.SYUMOKUNO, 
               0       AS SUBNO, 
               0       AS ID, 
               ''      AS SYUMOKUMEI, 
               ''      AS SYUMOKUKANA, 
               A.SYUMOKUKUBUN, 
               A.KIROKUKUBUN 
        FROM   TBL_SYUMOKU_MASTER 
               AS A 
        WHERE  NOT EXISTS ( SELECT 1 FROM TBL_KONSEI_MASTER AS B WHERE B.SYUMOKUNO = A.SYUMOKUNO ) 
        UNION 
        SELECT TKM.SYUMOKUNO, 
               TKM.KONSEINO, 
               TKM.ID, 
               A.SYUMOKUMEI, 
               A.SYUMOKUKANA, 
               A.SYUMOKUKUBUN, 
               A.KIROKUKUBUN 
        FROM   TBL_KONSEI_MASTER 
               AS TKM 
               LEFT OUTER JOIN TBL_SYUMOKU_MASTER 
                            AS A 
                            ON A.SYUMOKUNO = TKM.KONSEINO) 
       AS KG 
WHERE  TSM.SYUMOKUNO = KG.SYUMOKUNO) 
       AS TG 
              ON TG.SYUMOKUNO = TK.SYUMOKUNO 
WHERE  TKU.TAIKAINO = @TAIKAINO 
       AND TKU.TAIKAINO = TRO.TAIKAINO 
       AND TKU.KYOGINO = TRO.KYOGINO 
       AND TKU.SUBNO = TRO.SUBNO 
       AND TKU.ROUNDNO = TRO.ROUNDNO 
       AND TKU.TAIKAINO = TK.TAIKAINO 
       AND TRO.TAIKAINO = TK.TAIKAINO 
       AND TKU.KYOGINO = TK.KYOGINO 
       AND TRO.KYOGINO = TK.KYOGINO 
       AND TG.SUBNO = TKU.SUBNO 
       AND TRO.HIDUKE = @HIDUKE
ORDER BY TKU.KAISI;"
;} }
        public SQL_SEL0b01Parameters Parameters
        {
          get { return parameters; }
          set { parameters = value; }
        }

        #region IEnumerable<SQL_SEL0b01Unit> Members

System.Collections.Generic.IEnumerator<SQL_SEL0b01Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b01Unit>.GetEnumerator() {
    foreach (SQL_SEL0b01Unit unit in this.Items) {
        yield return unit;
    }
}

        #endregion

        #region IEnumerable Members

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return ((System.Collections.Generic.IEnumerable<SQL_SEL0b01Unit>)this).GetEnumerator();
}

        #endregion
        
        public SQL_SEL0b01Unit this[int index] {
            get {
                return Items[index];
            }
        }
        public SQL_SEL0b01(SQL_SEL0b01Parameters parameters)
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
      .Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
  if (parameters.HIDUKE != null)
  {
      sqlParameterCollection
          .Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
  }
  else
  {
      sqlParameterCollection
          .Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
  }

dataAdapter.Fill(resultSet);

List<SQL_SEL0b01Unit> unitList = new List<SQL_SEL0b01Unit>();
if (resultSet.Tables.Count > 0)
{

System.Data.DataRowCollection rows = resultSet.Tables[0].Rows;

  foreach (DataRow dataRow in rows)
  {
    SQL_SEL0b01Unit unit = new SQL_SEL0b01Unit();
    unitList.Add(unit);
    unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
    unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
    unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
    unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
    unit.KUMI_KAISI = ConvertToString(dataRow["KUMI_KAISI"]);
    unit.KUMI_SYOSYU = ConvertToString(dataRow["KUMI_SYOSYU"]);
    unit.TKU_BASYO = ConvertToString(dataRow["TKU_BASYO"]);
    unit.KUMI_ROLLCALLFLG = ConvertToInt32(dataRow["KUMI_ROLLCALLFLG"]);
    unit.KUMI_KYOGIFLG = ConvertToInt32(dataRow["KUMI_KYOGIFLG"]);
    unit.KUMI_HOST = ConvertToString(dataRow["KUMI_HOST"]);
    unit.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);
    unit.KUMISUU = ConvertToInt32(dataRow["KUMISUU"]);
    unit.KUMINONINZUU = ConvertToInt32(dataRow["KUMINONINZUU"]);
    unit.HIDUKE = ConvertToString(dataRow["HIDUKE"]);
    unit.ROUND_KAISI = ConvertToString(dataRow["ROUND_KAISI"]);
    unit.ROUND_SYOSYU = ConvertToString(dataRow["ROUND_SYOSYU"]);
    unit.TYAKUDORI = ConvertToInt32(dataRow["TYAKUDORI"]);
    unit.PLUS = ConvertToInt32(dataRow["PLUS"]);
    unit.ROUND_BASYO = ConvertToString(dataRow["ROUND_BASYO"]);
    unit.TUKAKIROKU = ConvertToDecimal(dataRow["TUKAKIROKU"]);
    unit.KUMIWAKEFLG = ConvertToInt32(dataRow["KUMIWAKEFLG"]);
    unit.ROUND_ROLLCALLFLG = ConvertToInt32(dataRow["ROUND_ROLLCALLFLG"]);
    unit.ROUND_KYOGIFLG = ConvertToInt32(dataRow["ROUND_KYOGIFLG"]);
    unit.ROUND_HOST = ConvertToString(dataRow["ROUND_HOST"]);
    unit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
    unit.SEIBETUNO = ConvertToInt32(dataRow["SEIBETUNO"]);
    unit.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);
    unit.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);
    unit.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
    unit.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);
    unit.FURYOKU = ConvertToString(dataRow["FURYOKU"]);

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
