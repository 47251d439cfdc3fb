using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	// 
    // このソース コードは xsd によって自動生成されました。Version=2.0.50727.1432。
    // 

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	public class SQL_SEL0323 : QueryEvaluator, IEnumerable<SQL_SEL0323Unit> {
		public override string Id { 
			get {
				return "SQL_SEL0323";
			}
		}
		public override string Query {
			get {
				return @"SELECT KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, HOST, STARTTIME, LAPFLG, KINOUFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}
		
		private SQL_SEL0323Parameters parameters;
		public SQL_SEL0323Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}
		
		protected DataSet resultSet;
		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		private SQL_SEL0323Unit[] itemsField;

		public SQL_SEL0323Unit this[int index] {
			get {
				return Items[index];
			}
		}

        #region IEnumerable<SQL_SEL0323Unit> Members

        IEnumerator<SQL_SEL0323Unit> IEnumerable<SQL_SEL0323Unit>.GetEnumerator() {
			foreach (SQL_SEL0323Unit item in Items)
				yield return item;
		}

		#endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            foreach (SQL_SEL0323Unit item in Items)
                yield return item;
        }

        #endregion


		public SQL_SEL0323(SQL_SEL0323Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection param = cmd.Parameters;
				param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				adapter.Fill(resultSet);
				List<SQL_SEL0323Unit> items = new List<SQL_SEL0323Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0323Unit unit = new SQL_SEL0323Unit();
						items.Add(unit);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.KAISI = ConvertToString(row["KAISI"]);
						unit.SYOSYU = ConvertToString(row["SYOSYU"]);
						unit.BASYO = ConvertToString(row["BASYO"]);
						unit.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
						unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
						unit.HOST = ConvertToString(row["HOST"]);
						unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
						unit.LAPFLG = ConvertToInt32(row["LAPFLG"]);
						unit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
 					}
					Items = items.ToArray();
				}
			}
			catch (Exception) {
				throw;
			}
			return 0;
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0323Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

    public class SQL_SEL0323Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}
		public int KYOGINO {
			get {
				return KYOGINO_;
			}
			set {
				KYOGINO_ = value;
			}
		}
		public int SUBNO {
			get {
				return SUBNO_;
			}
			set {
				SUBNO_ = value;
			}
		}
		public int ROUNDNO {
			get {
				return ROUNDNO_;
			}
			set {
				ROUNDNO_ = value;
			}
		}
	}
}
