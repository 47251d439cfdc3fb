namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	#pragma warning disable 163

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELff04 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELff04Unit>, System.Collections.IEnumerable {
	
		#region Parameter

		private SQL_SELff04Parameters parameters;

		#endregion

		#region Constructor

		public override String Id {
			get { return "SQL_SELff04"; }
		}
		public override String Query {
			get { return @"SELECT * FROM TBL_ORDER AS O, (SELECT KUMINO AS KUMINO_L, KYOGISYANO AS KYOGISYANO_L, LANE AS LANE_L FROM TBL_LANE AS L WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO ) AS L WHERE O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO AND O.KUMINO = L.KUMINO_L AND O.LANE = L.LANE_L ORDER BY L.KYOGISYANO_L, O.KYOGISYANO"; }
		}

		public SQL_SELff04Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		#endregion

		#region Result Set

		protected DataSet resultSet;
		

		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}

		#endregion
		
		#region Constructor

		public SQL_SELff04(SQL_SELff04Parameters parameters) {
			this.parameters = parameters;
		}

		#endregion

		#region Execute Query

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection parameters = command.Parameters;
				
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

				adapter.Fill(resultSet);

				List<SQL_SELff04Unit> units = new List<SQL_SELff04Unit>();
				
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELff04Unit unit = new SQL_SELff04Unit();
						units.Add(unit);

						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.KUMINO_L = ConvertToInt32(row["KUMINO_L"]);
						unit.KYOGISYANO_L = ConvertToInt32(row["KYOGISYANO_L"]);
						unit.LANE_L = ConvertToInt32(row["LANE_L"]);
					}

					Items = units.ToArray();
				}

				return 0;
			}
			catch (Exception) {
				throw;
			}
		}

		#endregion

        #region Items
        
        private SQL_SELff04Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELff04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #endregion

		#region Indexer

		public SQL_SELff04Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		#endregion

		#region Enumerator

		IEnumerator<SQL_SELff04Unit> IEnumerable<SQL_SELff04Unit>.GetEnumerator() {
			foreach (SQL_SELff04Unit item in this.Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SELff04Unit>)(this)).GetEnumerator();
		}

		#endregion
	}
}
