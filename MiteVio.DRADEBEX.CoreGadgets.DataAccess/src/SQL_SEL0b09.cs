using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute(Namespace = "", IsNullable = false)]
	[XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL0b09 : QueryEvaluator, IEnumerable<SQL_SEL0b09Unit>
	{
		private SQL_SEL0b09Parameters parameters;

		public override string Id
		{
			get
			{
				return "SQL_SEL0b09";
			}
		}

		public override string Query
		{
			get
			{
				return "SELECT LG.ID AS LAPID, TRS.SIGINO, TRS.KIROKU, "
				  + "TRS.EXTEND1, TRS.EXTEND2, TRS.EXTEND3, TRS.EXTEND4, "
				  + "TRS_NEXT.KIROKU "
				  + "FROM ( SELECT TK.TAIKAINO, TK.KYOGINO, TL.ID "
				  + "FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, TBL_LAP AS TL "
				  + "WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO = @KYOGINO "
				  + "AND TSM.SYUMOKUNO = TK.SYUMOKUNO "
				  + "AND TL.SYUMOKUNO = TSM.SYUMOKUNO ) AS LG "
				  + "LEFT OUTER JOIN TBL_RESULT_SIGI AS TRS "
				  + "ON TRS.TAIKAINO = LG.TAIKAINO AND TRS.KYOGINO = LG.KYOGINO "
				  + "AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO "
				  + "AND TRS.LANE = @LANE "
				  + "AND TRS.SIGINO = LG.ID * 2 "
				  + "LEFT OUTER JOIN TBL_RESULT_SIGI AS TRS_NEXT "
				  + "ON TRS_NEXT.TAIKAINO = TRS.TAIKAINO AND TRS_NEXT.KYOGINO = TRS.KYOGINO "
				  + "AND TRS_NEXT.SUBNO = TRS.SUBNO AND TRS_NEXT.ROUNDNO = TRS.ROUNDNO AND TRS_NEXT.KUMINO = TRS.KUMINO "
				  + "AND TRS_NEXT.LANE = TRS.LANE "
				  + "AND TRS_NEXT.SIGINO = TRS.SIGINO + 1";
			}
		}

		public SQL_SEL0b09Parameters Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}

		public SQL_SEL0b09Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}

		IEnumerator<SQL_SEL0b09Unit> IEnumerable<SQL_SEL0b09Unit>.GetEnumerator()
		{
			foreach (var unit in this.Items)
			{
				yield return unit;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL0b09Unit>)this).GetEnumerator();
		}

		public SQL_SEL0b09(SQL_SEL0b09Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new System.Data.DataSet();
			try
			{
				var adapter = new SqlDataAdapter(Query, Connection);
				var command = adapter.SelectCommand;
				command.Transaction = Transaction;
				var param = command.Parameters;

				// Create parameters.
				param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
				param.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
				adapter.Fill(resultSet);

				var units = new List<SQL_SEL0b09Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (System.Data.DataRow drow in resultSet.Tables[0].Rows)
					{
						var unit = new SQL_SEL0b09Unit();
						units.Add(unit);

						unit.LAPID = ConvertToInt32(drow["LAPID"]);
						unit.SIGINO = ConvertToInt32(drow["SIGINO"]);
						unit.KIROKU = ConvertToDecimal(drow["KIROKU"]);
						unit.EXTEND1 = ConvertToString(drow["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(drow["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(drow["EXTEND3"]);
						unit.EXTEND4 = ConvertToString(drow["EXTEND4"]);
						unit.KIROKU1 = ConvertToDecimal(drow["KIROKU1"]);
					}

					Items = units.ToArray();
				}
				return (0);
			}
			catch (Exception)
			{
				throw;
			}
		}

		[XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b09Unit[] Items
		{
			get;
			set;
		}

		protected System.Data.DataSet resultSet;

		public System.Data.DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}
	}

	public class SQL_SEL0b09Parameters
	{
		public int TAIKAINO
		{
			get;
			set;
		}

		public int KYOGINO
		{
			get;
			set;
		}

		public int SUBNO
		{
			get;
			set;
		}

		public int ROUNDNO
		{
			get;
			set;
		}

		public int KUMINO
		{
			get;
			set;
		}

		public int LANE
		{
			get;
			set;
		}
	}
}
