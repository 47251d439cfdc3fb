using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlClient;

using System.Collections;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region XML Serialization
	#pragma warning disable 1591

	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf139 : QueryEvaluator, IEnumerable<SQL_SELf139Unit>
	{

		private SQL_SELf139Parameters parameters;

		       public override string Id
		       {
		           get { return "SQL_SELf139"; }
		       }
		       
		       public override string Query
		       {
   get { return "SELECT KG.KYOGIMEI, KG.KYOGIKANA, SB.SYUBETUMEI, KG.SEIBETUNO, KS.KYOGISYANO, KGS.NUMBER1, KGS.NUMBER2, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, SK.OPENFLG, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTIMEI, KGS.KOJINSYOZOKUTIMEI, KGS.GAKUNEN, KGS.SEINEN, (CASE WHEN KS.JYUNI = 0 THEN 2147483647 ELSE KS.JYUNI END) AS JYUNI, KS.TOKUTEN, (CASE WHEN KK2.SYUKKETU = @SYUKKETU_KESSEKI THEN CAST(CM.COMMENTNO AS varchar) ELSE KS.RCOMMENT END) AS RCOMMENT, ISNULL(L.KESSEKISUU,0) AS KESSEKISUU, ISNULL(LL.SYUMOKUSUU, 0) AS SYUMOKUSUU, ISNULL(LL.MINYURYOKUSUU, 0) AS MINYURYOKUSUU FROM TBL_KONSEI_SYUKEI AS KS LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KS.TAIKAINO AND KG.KYOGINO = KS.KYOGINO LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = KS.TAIKAINO AND KGS.KYOGISYANO = KS.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = KS.TAIKAINO AND SK.KYOGINO = KG.KYOGINO AND SK.KYOGISYANO = KGS.KYOGISYANO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = KS.TAIKAINO AND S.SYOZOKUNO = KGS.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS ST ON ST.SYOZOKUTINO = S.SYOZOKUTINO LEFT JOIN (SELECT KK.TAIKAINO, KK.KYOGINO, KK.KYOGISYANO, COUNT(L.SYUKKETU) AS KESSEKISUU FROM TBL_KONSEI_KOBETU AS KK LEFT JOIN TBL_LANE AS L ON L.TAIKAINO = KK.TAIKAINO AND L.KYOGINO = KK.KYOGINO AND L.SUBNO = KK.SYUMOKUNO AND L.KYOGISYANO = KK.KYOGISYANO WHERE L.SYUKKETU = @SYUKKETU_KESSEKI GROUP BY KK.TAIKAINO, KK.KYOGINO, KK.KYOGISYANO ) AS L ON L.TAIKAINO = KS.TAIKAINO AND L.KYOGINO = KS.KYOGINO AND L.KYOGISYANO = KGS.KYOGISYANO LEFT JOIN (SELECT A.TAIKAINO, A.KYOGINO, A.KYOGISYANO, COUNT(A.TAIKAINO) AS SYUMOKUSUU, ISNULL(B.MINYURYOKUSUU,0) AS MINYURYOKUSUU FROM TBL_KONSEI_KOBETU AS A LEFT JOIN (SELECT TAIKAINO, KYOGINO, KYOGISYANO, COUNT(TAIKAINO) AS MINYURYOKUSUU FROM TBL_KONSEI_KOBETU WHERE (KIROKU IS NULL OR KIROKU = 0) AND (TOKUTEN IS NULL OR TOKUTEN = '') AND (KAZE IS NULL OR KAZE = '') GROUP BY TAIKAINO, KYOGINO, KYOGISYANO ) AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.KYOGISYANO = A.KYOGISYANO GROUP BY A.TAIKAINO, A.KYOGINO, A.KYOGISYANO, B.MINYURYOKUSUU ) AS LL ON LL.TAIKAINO = KS.TAIKAINO AND LL.KYOGINO = KS.KYOGINO AND LL.KYOGISYANO = KGS.KYOGISYANO LEFT JOIN (SELECT A.TAIKAINO, A.KYOGINO, A.KYOGISYANO, A.SYUKKETU, B.SYUMOKUNO FROM TBL_KONSEI_KOBETU AS A INNER JOIN TBL_KONSEI_MASTER AS B ON A.SYUMOKUNO = B.KONSEINO AND B.ID = 1 ) AS KK2 ON KS.TAIKAINO = KK2.TAIKAINO AND KS.KYOGINO = KK2.KYOGINO AND KS.KYOGISYANO = KK2.KYOGISYANO LEFT JOIN (SELECT @TAIKAINO AS TAIKAINO, @KYOGINO AS KYOGINO, A.COMMENTNO FROM TBL_COMMENT AS A WHERE A.COMMENTRYAKU = 'DNS' ) AS CM ON KS.TAIKAINO = CM.TAIKAINO AND KS.KYOGINO = CM.KYOGINO WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGINO = @KYOGINO AND KK2.SYUMOKUNO = KG.SYUMOKUNO ORDER BY JYUNI, SK.OPENFLG;"; }
		       }
		       
		public SQL_SELf139Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		
		protected System.Data.DataSet resultSet;
		
		public DataSet ResultSet
		{
			get { return resultSet; }
		}
		
		
		private SQL_SELf139Unit[] itemsField;
		
		[XmlElementAttribute("Unit", Form=XmlSchemaForm.Unqualified)]
		public SQL_SELf139Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		public SQL_SELf139Unit this[int index]
		{
			get { return Items[index]; }
		}
		
		IEnumerator<SQL_SELf139Unit> IEnumerable<SQL_SELf139Unit>.GetEnumerator()
		{
			foreach (SQL_SELf139Unit unit in this.Items)
			{
				yield return unit;
			}
			yield break;
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELf139Unit>)this).GetEnumerator();
		}

		public SQL_SELf139(SQL_SELf139Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new System.Data.DataSet();
			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection collection = command.Parameters;
				if(parameters.SYUKKETU_KESSEKI.HasValue)
				{
						collection.Add("@SYUKKETU_KESSEKI", SqlDbType.Int).Value = parameters.SYUKKETU_KESSEKI;
				}
				else
				{
					collection.Add("@SYUKKETU_KESSEKI", SqlDbType.Int).Value = DBNull.Value;
				}
				collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				adapter.Fill(resultSet);
				List<SQL_SELf139Unit> ary = new List<SQL_SELf139Unit>();
				if(resultSet.Tables.Count > 0)
				{
					foreach(DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf139Unit unit = new SQL_SELf139Unit();
						ary.Add(unit);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
						unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
						unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
						unit.KESSEKISUU = ConvertToInt32(row["KESSEKISUU"]);
						unit.SYUMOKUSUU = ConvertToInt32(row["SYUMOKUSUU"]);
						unit.MINYURYOKUSUU = ConvertToInt32(row["MINYURYOKUSUU"]);
					}
					Items = ary.ToArray();
				}
				return 0;
			}
			catch(Exception)
			{
				throw;
			}
		}
	}

	#pragma warning restore 1591
	#endregion
}
