using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELb717 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb717Unit> {
		private SQL_SELb717Parameters parameters;
		protected DataSet resultSet;
		
		private SQL_SELb717Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SELb717";
			}
		}

		public override string Query {
			get {
				return
"SELECT ID FROM DBO.SYSOBJECTS WHERE ID = OBJECT_ID(N\'[dbo].\'+" +
" @TABLENAME + N\'\') AND OBJECTPROPERTY(ID, N\'IsUserTable\') =" +
" 1";
			}
		}

		public SQL_SELb717Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELb717Unit this[int index] { 
			get { return this.Items[index]; }
		}

        #region IEnumerable<SQL_SELb717Unit> Members

        IEnumerator<SQL_SELb717Unit> IEnumerable<SQL_SELb717Unit>.GetEnumerator() {
			foreach (SQL_SELb717Unit unit in this.Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb717Unit>)this).GetEnumerator();
        }
		#endregion

		public SQL_SELb717(SQL_SELb717Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			SqlDataAdapter adapter = null;
			SqlCommand command = null;
			SqlParameterCollection sqlParameters = null;
			List<SQL_SELb717Unit> unitList = null;
			SQL_SELb717Unit unit = null;
			int retValue = 0;
			try {
				adapter = new SqlDataAdapter(this.Query, this.Connection);
				command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				sqlParameters = command.Parameters;
				if (parameters.TABLENAME != null) {
					sqlParameters.Add("@TABLENAME", SqlDbType.VarChar).Value = parameters.TABLENAME;
				} else {
					sqlParameters.Add("@TABLENAME", SqlDbType.VarChar).Value = DBNull.Value;
				}
				adapter.Fill(resultSet);
				unitList = new List<SQL_SELb717Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						unit = new SQL_SELb717Unit();
						unitList.Add(unit);
						unit.ID = ConvertToInt32(row["ID"]);
					}
					this.Items = unitList.ToArray();
				}				 
				return retValue;
			} catch (Exception) {
				throw; 
			}
		}

		/// <remarks/>
		[XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb717Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SELb717Parameters {
		private string TABLENAME_;
		public string TABLENAME {
			get { return this.TABLENAME_; }
			set { this.TABLENAME_ = value; }
		}
	}
}
