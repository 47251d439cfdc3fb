using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0308 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0308Unit>, System.Collections.IEnumerable 
	{
		
		private SQL_SEL0308Unit[] itemsField;

		private SQL_SEL0308Parameters parameters;

		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0308Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

	    public override string Id
	    {
	        get { return "SQL_SEL0308"; }
	    }

	    public override string Query
	    {
            get
            {
                return
                  "SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI,  TRO.KUMISUU, TRO.KUMINONINZUU,  TRO.HIDUKE, " +
                  "TRO.KAISI AS ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU, TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, " +
                  "TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO, TRO.TUKAKIROKU, " +
                  "TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST, " +
                  "TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST, TKU.STARTTIME, " +
                  "KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI, KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROKUKUBUN, KG.SUBSYUMOKUKUBUN,  " +
                  "TKU.KINOUFLG, TKU.LAPFLG, KG.KONSEIID, KG.SYUBETUMEI, KG.PRINTNO, KG.GATTAIFLG " +
                  "FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, " +
                  "( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.SEIBETUNO, TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TK.GATTAIFLG, " +
                  "   SUB.SUBMEI, SUB.SUBNO, SUB.KONSEIID, SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, " +		
                  "   TS.PRINTNO AS SYUBETU_PRINTNO, TS.SYUBETUMEI, TSM.PRINTNO, SUB.SUB_PRINTNO " +
                  "   FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, " +
                  "   ( SELECT 0 AS KONSEIID, K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, '' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO " +
                  "     FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM " +
                  "       WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO " +
                  "         AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) " +
                  "     UNION " +
                  "     SELECT KM.ID AS KONSEIID, K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO " +
                  "     FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM " +
                  "       WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO  " +
                  "   ) AS SUB, TBL_SYUBETU AS TS " +
                  "     WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO AND TK.SYUMOKUNO = TSM.SYUMOKUNO  AND TK.KYOGINO = SUB.KYOGINO " +
                  "     AND TS.SYUBETUNO = TK.SYUBETUNO " +
                  ") AS KG " +
                  "WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO " +
                  "AND TKU.KYOGINO = KG.KYOGINO AND TKU.SUBNO = KG.SUBNO " +
                  "AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO " +
                  "AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE " +
                  "AND (KG.GATTAIFLG = 0 OR KG.GATTAIFLG = 2) " +
                  "ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETU_PRINTNO, KG.PRINTNO, KG.KONSEIID, TKU.KUMINO";
            }
	    }

	    public SQL_SEL0308Parameters Parameters
	    {
	        get { return parameters; }
	        set { parameters = value; }
	    }

	    public DataSet ResultSet
	    {
	        get { return resultSet; }
	    }

	    public SQL_SEL0308Unit this[int index]
	    {
	        get { return Items[index]; }
	    }

	    System.Collections.Generic.IEnumerator<SQL_SEL0308Unit> System.Collections.Generic.IEnumerable<SQL_SEL0308Unit>.GetEnumerator()
	    {
	        foreach (SQL_SEL0308Unit item in Items)
	        {
	            yield return item;
	        }
	    }

	    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	    {
	        return ((System.Collections.Generic.IEnumerable<SQL_SEL0308Unit>)this).GetEnumerator();
	    }

	    public SQL_SEL0308(SQL_SEL0308Parameters parameters)
	    {
	        this.parameters = parameters;
	    }

	    public override int ExecuteQuery()
	    {

            resultSet = new DataSet();
	        try
	        {
	            SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
	            SqlCommand command = dataAdapter.SelectCommand;
	            command.Transaction = Transaction;
	            SqlParameterCollection parameterCollection = command.Parameters;
	            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
	            if (parameters.HIDUKE != null)
	                parameterCollection.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
	            else
	                parameterCollection.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;

                //Proc
	            dataAdapter.Fill(resultSet);

                //Mapping
	            System.Collections.Generic.List<SQL_SEL0308Unit> items = new System.Collections.Generic.List<SQL_SEL0308Unit>();
                if (resultSet.Tables.Count > 0)
	            {
	                foreach (DataRow row in resultSet.Tables[0].Rows)
	                {
	                    SQL_SEL0308Unit item = new SQL_SEL0308Unit();
	                    items.Add(item);
	                    item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
	                    item.SUBNO = ConvertToInt32(row["SUBNO"]);
	                    item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
	                    item.KUMINO = ConvertToInt32(row["KUMINO"]);
	                    item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
	                    item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
	                    item.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
	                    item.HIDUKE = ConvertToString(row["HIDUKE"]);
	                    item.ROUNDKAISI = ConvertToString(row["ROUNDKAISI"]);
	                    item.ROUNDSYOSYU = ConvertToString(row["ROUNDSYOSYU"]);
	                    item.KUMIKAISI = ConvertToString(row["KUMIKAISI"]);
	                    item.KUMISYOSYU = ConvertToString(row["KUMISYOSYU"]);
	                    item.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
	                    item.PLUS = ConvertToInt32(row["PLUS"]);
	                    item.ROUNDBASYO = ConvertToString(row["ROUNDBASYO"]);
	                    item.KUMIBASYO = ConvertToString(row["KUMIBASYO"]);
	                    item.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
	                    item.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
	                    item.ROUNDROLLCALLFLG = ConvertToInt32(row["ROUNDROLLCALLFLG"]);
	                    item.ROUNDKYOGIFLG = ConvertToInt32(row["ROUNDKYOGIFLG"]);
	                    item.ROUNDHOST = ConvertToString(row["ROUNDHOST"]);
	                    item.KUMIROLLCALLFLG = ConvertToInt32(row["KUMIROLLCALLFLG"]);
	                    item.KUMIKYOGIFLG = ConvertToInt32(row["KUMIKYOGIFLG"]);
	                    item.KUMIHOST = ConvertToString(row["KUMIHOST"]);
	                    item.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
	                    item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
	                    item.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
	                    item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
	                    item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
	                    item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
	                    item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
	                    item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
	                    item.SUBNO1 = ConvertToInt32(row["SUBNO1"]);
	                    item.SUBMEI = ConvertToString(row["SUBMEI"]);
	                    item.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
	                    item.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
	                    item.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
	                    item.LAPFLG = ConvertToInt32(row["LAPFLG"]);
	                    item.KONSEIID = ConvertToInt32(row["KONSEIID"]);
	                    item.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
	                    item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
	                    item.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
	                }
	                Items = items.ToArray();
	            }
	            return 0;
	        }
            catch (Exception)
	        {
	            throw;
	        }
	    }
	}
}
