namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.SerializableAttribute()]
public class SQL_SEL0d01 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d01Unit>, System.Collections.IEnumerable {
    
    private SQL_SEL0d01Unit[] itemsField;
    
    private SQL_SEL0d01Parameters parameters;

    protected DataSet resultSet;

    public override string Id { get { return "SQL_SEL0d01"; } }

    public override string Query { get { return "SELECT TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TKU.KAISI AS KUMI_KAISI, TKU.SYOSYU AS KUMI_SYOSYU, TKU.BASYO AS TKU_BASYO, TKU.ROLLCALLFLG AS KUMI_ROLLCALLFLG, TKU.KYOGIFLG AS KUMI_KYOGIFLG, TKU.HOST AS KUMI_HOST, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUND_KAISI, TRO.SYOSYU AS ROUND_SYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUND_BASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUND_ROLLCALLFLG, TRO.KYOGIFLG AS ROUND_KYOGIFLG, TRO.HOST AS ROUND_HOST, TK.KYOGIMEI, TK.SEIBETUNO, TG.SYUMOKUNO, TG.SYUMOKUMEI, TG.SYUMOKUKUBUN, TG.KIROKUKUBUN, TFURYOKU.FURYOKU AS FURYOKU, TK.KYOGISEISIKI,T_SB.SYUBETUMEI,T_T.RIKUKYOMEI,T_T.SYUSAI,T_T.TAIKAIMEI,T_T.KYOGIJOUMEI " +
            "FROM TBL_KUMI AS TKU " +
            "LEFT JOIN TBL_FURYOKU AS TFURYOKU ON (TFURYOKU.TAIKAINO = TKU.TAIKAINO " +
            "AND TFURYOKU.KYOGINO = TKU.KYOGINO " +
            "AND TFURYOKU.SUBNO = TKU.SUBNO " +
            "AND TFURYOKU.ROUNDNO = TKU.ROUNDNO " +
            "AND TFURYOKU.KUMINO = TKU.KUMINO), TBL_ROUND AS TRO, " +
            "TBL_KYOGI AS TK " +
            "INNER JOIN TBL_TAIKAI AS T_T ON (T_T.TAIKAINO = TK.TAIKAINO) " +
            "LEFT JOIN TBL_SYUBETU AS T_SB ON (TK.SYUBETUNO = T_SB.SYUBETUNO) " +
            "LEFT OUTER JOIN ( SELECT KG.SYUMOKUNO, KG.SUBNO, KG.ID, KG.SYUMOKUMEI, KG.SYUMOKUKANA, KG.SYUMOKUKUBUN, KG.KIROKUKUBUN " +
            "FROM TBL_SYUMOKU_MASTER AS TSM, " +
            "( SELECT A.SYUMOKUNO, 0 AS SUBNO, 0 AS ID, '' AS SYUMOKUMEI, '' AS SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN " +
            "FROM TBL_SYUMOKU_MASTER AS A " +
            "WHERE NOT EXISTS ( SELECT 1 FROM TBL_KONSEI_MASTER AS B WHERE B.SYUMOKUNO = A.SYUMOKUNO ) " +
            "UNION " +
            "SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TKM.ID, A.SYUMOKUMEI, A.SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN " +
            "FROM TBL_KONSEI_MASTER AS TKM " +
            "LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS A ON A.SYUMOKUNO = TKM.KONSEINO ) AS KG " +
            "WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO ) AS TG ON TG.SYUMOKUNO = TK.SYUMOKUNO " +
            "WHERE TKU.TAIKAINO = @TAIKAINO " +
            "AND TKU.TAIKAINO = TRO.TAIKAINO " +
            "AND TKU.KYOGINO = TRO.KYOGINO " +
            "AND TKU.SUBNO = TRO.SUBNO " +
            "AND TKU.ROUNDNO = TRO.ROUNDNO " +
            "AND TKU.TAIKAINO = TK.TAIKAINO " +
            "AND TRO.TAIKAINO = TK.TAIKAINO " +
            "AND TKU.KYOGINO = TK.KYOGINO " +
            "AND TRO.KYOGINO = TK.KYOGINO " +
            "AND TG.SUBNO = TKU.SUBNO " +
            "AND TRO.HIDUKE = @HIDUKE " +
            "ORDER BY TKU.KAISI"
; } }// SQL_SEL0d01.
    
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0d01Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }// Items
    
    public SQL_SEL0d01Parameters Parameters {
        get { return parameters;  } 
        set { parameters = value; }
    }
    
    public DataSet ResultSet {
        get { return resultSet; }
    }

	public SQL_SEL0d01Unit this[int index]{
		get { return Items[index]; }
	}

	System.Collections.Generic.IEnumerator<SQL_SEL0d01Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d01Unit>.GetEnumerator() {
		foreach(SQL_SEL0d01Unit unit in this.Items){
			yield return unit;
		}
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return ((System.Collections.Generic.IEnumerable<SQL_SEL0d01Unit>)this).GetEnumerator();
	}

    public SQL_SEL0d01(SQL_SEL0d01Parameters parameters)
    {
		this.parameters = parameters;
    }
    
    public override int ExecuteQuery()
    {
		this.resultSet = new DataSet();
		
        try
        {
            SqlDataAdapter cmd = new SqlDataAdapter(Query, Connection);
			SqlCommand cmd_cmd = cmd.SelectCommand;
			cmd_cmd.Transaction = this.Transaction;
			SqlParameterCollection cmd_parameters = cmd_cmd.Parameters;
			cmd_parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
			if (parameters.HIDUKE != null) {
				cmd_parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
			} else {// If null
				cmd_parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
			}
			cmd.Fill(resultSet);
            List<SQL_SEL0d01Unit> list = new List<SQL_SEL0d01Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SEL0d01Unit unit = new SQL_SEL0d01Unit();
                    list.Add(unit);
					unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
					unit.SUBNO = ConvertToInt32(row["SUBNO"]);
					unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
					unit.KUMINO = ConvertToInt32(row["KUMINO"]);
					unit.KUMI_KAISI = ConvertToString(row["KUMI_KAISI"]);
					unit.KUMI_SYOSYU = ConvertToString(row["KUMI_SYOSYU"]);
					unit.TKU_BASYO = ConvertToString(row["TKU_BASYO"]);
					unit.KUMI_ROLLCALLFLG = ConvertToInt32(row["KUMI_ROLLCALLFLG"]);
					unit.KUMI_KYOGIFLG = ConvertToInt32(row["KUMI_KYOGIFLG"]);
					unit.KUMI_HOST = ConvertToString(row["KUMI_HOST"]);
					unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
					unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
					unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
					unit.HIDUKE = ConvertToString(row["HIDUKE"]);
					unit.ROUND_KAISI = ConvertToString(row["ROUND_KAISI"]);
					unit.ROUND_SYOSYU = ConvertToString(row["ROUND_SYOSYU"]);
					unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
					unit.PLUS = ConvertToInt32(row["PLUS"]);
					unit.ROUND_BASYO = ConvertToString(row["ROUND_BASYO"]);
					unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
					unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
					unit.ROUND_ROLLCALLFLG = ConvertToInt32(row["ROUND_ROLLCALLFLG"]);
					unit.ROUND_KYOGIFLG = ConvertToInt32(row["ROUND_KYOGIFLG"]);
					unit.ROUND_HOST = ConvertToString(row["ROUND_HOST"]);
					unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
					unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
					unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
					unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
					unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
					unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
					unit.FURYOKU = ConvertToString(row["FURYOKU"]);
					unit.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
					unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
					unit.RIKUKYOMEI = ConvertToString(row["RIKUKYOMEI"]);
					unit.SYUSAI = ConvertToString(row["SYUSAI"]);
					unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
					unit.KYOGIJOUMEI = ConvertToString(row["KYOGIJOUMEI"]);
				}
				this.Items = list.ToArray();
            }
            return 0;
        }
        catch (Exception)
        {
			throw;
        }
    }// ExecuteQuery() 	
}// SQL_SEL0d01
}// namespace MiteVio.NANS21.CoreGadgets.DataAccess.QueryEvaluators
