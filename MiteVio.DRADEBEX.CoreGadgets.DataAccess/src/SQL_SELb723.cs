using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SELb723 : QueryEvaluator , IEnumerable<SQL_SELb723Unit>
{
    private SQL_SELb723Unit[] itemsField;

    private SQL_SELb723Parameters parameters; 
    
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELb723Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    public override string Id
    {
        get { return "SQL_SELb723"; }
    }

    public override string Query
    {
        get { return @"SELECT KEKKA.TEAMNO
, KEKKA.SYOZOKUNO1
, KEKKA.TEAMMEI
, KEKKA.TEAMKANA
, KEKKA.TEAMRYAKU
, KEKKA.TEAMSEISIKI
, ISNULL(KEKKA.KYOGISYAMEI_E,'') AS TEAMMEI_E
, ISNULL(KEKKA.COUNTRY,'') AS COUNTRY
, KEKKA.ID
, KEKKA.KYOGISYANO
, KEKKA.KYOGISYAMEI
, KEKKA.KYOGINO
, KEKKA.KIROKU
, KEKKA.OPENFLG
, KEKKA.KIROKUFLG
, ISNULL(KEKKA.PERSONALBESTKIROKU, 0) AS PERSONALBESTKIROKU
, ISNULL(KEKKA.KIROKUFLG_PB, 0) AS KIROKUFLG_PB
, ISNULL(KEKKA.SEASONBESTKIROKU, 0) AS SEASONBESTKIROKU
, ISNULL(KEKKA.KIROKUFLG_SB, 0) AS KIROKUFLG_SB
FROM (
SELECT TM.TEAMNO
, KY_TM.SYOZOKUNO1
, KY_TM.KYOGISYAMEI AS TEAMMEI
, KY_TM.KYOGISYAKANA AS TEAMKANA
, KY_TM.KYOGISYARYAKU AS TEAMRYAKU
, KY_TM.KYOGISYASEISIKI AS TEAMSEISIKI
, KSE.KYOGISYAMEI_E AS KYOGISYAMEI_E
, KSE.COUNTRY AS COUNTRY
, TM.ID
, KY_KG.KYOGISYANO
, KY_KG.KYOGISYAMEI
, SK.KYOGINO
, SK.KIROKU
, SK.OPENFLG
, SK.KIROKUFLG
, SKE.PERSONALBESTKIROKU
, SKE.KIROKUFLG_PB
, SKE.SEASONBESTKIROKU
, SKE.KIROKUFLG_SB
, SKE.EXTEND1
, SKE.EXTEND2
, SKE.EXTEND3
, SKE.EXTEND4
, SKE.EXTEND5
, SKE.EXTEND6
FROM TBL_TEAM AS TM
INNER JOIN TBL_SANKAKYOGI AS SK
ON TM.TAIKAINO = SK.TAIKAINO
AND TM.TEAMNO = SK.KYOGISYANO
INNER JOIN TBL_KYOGI AS K
ON SK.TAIKAINO = K.TAIKAINO
AND SK.KYOGINO = K.KYOGINO
INNER JOIN TBL_KYOGISYA AS KY_TM
ON TM.TAIKAINO = KY_TM.TAIKAINO
AND TM.TEAMNO = KY_TM.KYOGISYANO
INNER JOIN TBL_KYOGISYA AS KY_KG
ON TM.TAIKAINO = KY_KG.TAIKAINO
AND TM.KYOGISYANO = KY_KG.KYOGISYANO
LEFT OUTER JOIN TBL_SANKAKYOGI_EXTE AS SKE
ON SK.TAIKAINO = SKE.TAIKAINO
AND SK.KYOGINO = SKE.KYOGINO
AND SK.KYOGISYANO = SKE.KYOGISYANO
LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS KSE
ON SK.TAIKAINO = KSE.TAIKAINO
AND SK.KYOGISYANO = KSE.KYOGISYANO
WHERE TM.TAIKAINO = @TAIKAINO
UNION
SELECT KY.KYOGISYANO AS TEAMNO
, KY.SYOZOKUNO1
, KY.KYOGISYAMEI AS TEAMMEI
, KY.KYOGISYAKANA AS TEAMKANA
, KY.KYOGISYARYAKU AS TEAMRYAKU
, KY.KYOGISYASEISIKI AS TEAMSEISIKI
, KSE.KYOGISYAMEI_E AS KYOGISYAMEI_E
, KSE.COUNTRY AS COUNTRY
, NULL AS ID
, NULL AS KYOGISYANO
, NULL AS KYOGISYAMEI
, SK.KYOGINO
, SK.KIROKU
, SK.OPENFLG
, SK.KIROKUFLG
, SKE.PERSONALBESTKIROKU
, SKE.KIROKUFLG_PB
, SKE.SEASONBESTKIROKU
, SKE.KIROKUFLG_SB
, SKE.EXTEND1
, SKE.EXTEND2
, SKE.EXTEND3
, SKE.EXTEND4
, SKE.EXTEND5
, SKE.EXTEND6
FROM TBL_KYOGISYA AS KY
LEFT JOIN TBL_SANKAKYOGI AS SK
ON KY.TAIKAINO = SK.TAIKAINO
AND KY.KYOGISYANO = SK.KYOGISYANO
LEFT OUTER JOIN TBL_SANKAKYOGI_EXTE AS SKE
ON SK.TAIKAINO = SKE.TAIKAINO
AND SK.KYOGINO = SKE.KYOGINO
AND SK.KYOGISYANO = SKE.KYOGISYANO
LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS KSE
ON KY.TAIKAINO = KSE.TAIKAINO
AND KY.KYOGISYANO = KSE.KYOGISYANO
WHERE KY.TAIKAINO = @TAIKAINO
AND KY.KYOGISYAFLG = 1
AND KY.KYOGISYANO NOT IN (
SELECT TM.TEAMNO
FROM TBL_TEAM TM
WHERE TM.TAIKAINO = KY.TAIKAINO
)
) KEKKA
ORDER BY KEKKA.TEAMNO
, KEKKA.KYOGINO
, KEKKA.ID"; }
    }

    protected DataSet resultSet;

    public SQL_SELb723Parameters Parameters
    {
        get { return parameters; }
        set { this.parameters = value; }
    }

    public DataSet ResultSet
    {
        get { return resultSet; }
    }

    #region IEnumerable<SQL_SELb723Unit> Members

    IEnumerator<SQL_SELb723Unit> IEnumerable<SQL_SELb723Unit>.GetEnumerator()
    {
        foreach (SQL_SELb723Unit unit in Items)
        {
            yield return unit;
        }
    }

    #endregion

    #region IEnumerable Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return ((IEnumerable<SQL_SELb723Unit>)this).GetEnumerator();
    }
    #endregion

    public SQL_SELb723(SQL_SELb723Parameters parameters)
    {
        this.parameters = parameters;
    }

    public override int ExecuteQuery()
    {
        resultSet = new DataSet();
        try
        {
            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection parameters = command.Parameters;
            parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
            adapter.Fill(resultSet);
            List<SQL_SELb723Unit> units = new List<SQL_SELb723Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELb723Unit unit = new SQL_SELb723Unit();
                    units.Add(unit);
                    unit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
                    unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                    unit.TEAMMEI = ConvertToString(row["TEAMMEI"]);
                    unit.TEAMKANA = ConvertToString(row["TEAMKANA"]);
                    unit.TEAMRYAKU = ConvertToString(row["TEAMRYAKU"]);
                    unit.TEAMSEISIKI = ConvertToString(row["TEAMSEISIKI"]);
                    unit.TEAMMEI_E = ConvertToString(row["TEAMMEI_E"]);
                    unit.COUNTRY = ConvertToString(row["COUNTRY"]);
                    unit.ID = ConvertToInt32(row["ID"]);
                    unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                    unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                    unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                    unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                    unit.PERSONALBESTKIROKU = ConvertToDecimal(row["PERSONALBESTKIROKU"]);
                    unit.KIROKUFLG_PB = ConvertToInt32(row["KIROKUFLG_PB"]);
                    unit.SEASONBESTKIROKU = ConvertToDecimal(row["SEASONBESTKIROKU"]);
                    unit.KIROKUFLG_SB = ConvertToInt32(row["KIROKUFLG_SB"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
        catch (Exception)
        {
            throw;
        }
    }

    public SQL_SELb723Unit this[int index]
    {
        get { return Items[index]; }
    }
}
}
