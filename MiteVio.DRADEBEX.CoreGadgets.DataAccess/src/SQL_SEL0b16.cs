namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlClient;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0b16 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b16Unit> {
		private SQL_SEL0b16Unit[] itemsField;

		private SQL_SEL0b16Parameters parameters;

		protected DataSet resultSet;

		public override string Id {
			get {
				return "SQL_SEL0b16";
			}
		}

		public override string Query {
			get {
				return "SELECT SYUBETUNO FROM TBL_SYUBETU WHERE PRINTNO = @PRINTNO";
			}
		}

		public SQL_SEL0b16Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}

		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}

		public SQL_SEL0b16Unit this[int index] {
			get {
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL0b16Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b16Unit>.GetEnumerator() {
			foreach (var item in this.Items) {
				yield return item;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0b16Unit>)(this)).GetEnumerator();
		}

		public SQL_SEL0b16(SQL_SEL0b16Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, this.Connection);
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = this.Transaction;
				SqlParameterCollection parameters = cmd.Parameters;
				if (this.parameters.PRINTNO.HasValue) {
					parameters.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
				}
				else {
					parameters.Add("@PRINTNO", SqlDbType.Int).Value = System.DBNull.Value;
				}
				da.Fill(this.resultSet);
				List<SQL_SEL0b16Unit> rowUnits = new List<SQL_SEL0b16Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0b16Unit rowUnit = new SQL_SEL0b16Unit();
						rowUnits.Add(rowUnit);
						rowUnit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
					}
					this.Items = rowUnits.ToArray();
				}
				return 0;
			}
			catch(Exception e) {
				throw;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b16Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SEL0b16Parameters {
		private int? PRINTNO_;

		public int? PRINTNO {
			get {
				return this.PRINTNO_;
			}
			set {
				this.PRINTNO_ = value;
			}
		}
	}
}
