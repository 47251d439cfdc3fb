namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
	using System.Data.SqlClient;

	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SELa715 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa715Unit> {
		public override string Id { get { return "SQL_SELa715"; } }
		// ********************************
		// query string 
		// ********************************
		public override string Query {
			get {
				return @"SELECT E.LAPNO,E.LAPMEI,D.KIROKU FROM TBL_REKIDAI AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON C.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_REKIDAI_LAP AS D ON D.TAIKAINO = A.TAIKAINO AND D.REKIDAINO = A.REKIDAINO LEFT JOIN TBL_LAP_MASTER AS E ON E.LAPNO = D.LAPNO WHERE A.TAIKAINO = @TAIKAINO AND A.REKIDAINO = @REKIDAINO ORDER BY E.PRINTNO"
;
			}
		}
		// ********************************
		// parameter setting 
		// ********************************
		public SQL_SELa715Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		private SQL_SELa715Parameters parameters;
		// ********************************
		// result table 
		// ********************************
		protected DataSet resultSet;
		public DataSet ResultSet {
			get { return resultSet; }
		}
		public SQL_SELa715Unit this[int index] {
			get { return Items[index]; }
		}

		// implementation of System.Collections.Generic.IEnumerable<T>
        IEnumerator<SQL_SELa715Unit> IEnumerable<SQL_SELa715Unit>.GetEnumerator() {
            foreach (SQL_SELa715Unit o in Items) {
                yield return o;
            }
        }

		// implementation of System.Collections.IEnumerable
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa715Unit>)(this)).GetEnumerator();
        }

		public SQL_SELa715(SQL_SELa715Parameters parameters) {
			this.parameters = parameters;
		}
		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
			    SqlCommand cmd = da.SelectCommand;
			    cmd.Transaction = this.Transaction;
			    SqlParameterCollection p = cmd.Parameters;
				p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				p.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;
			    da.Fill(resultSet);

				List<SQL_SELa715Unit> list = new List<SQL_SELa715Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELa715Unit unit = new SQL_SELa715Unit();
						list.Add(unit);
						unit.LAPNO = ConvertToInt32(row["LAPNO"]);
						unit.LAPMEI = ConvertToString(row["LAPMEI"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
					}
				    this.Items = list.ToArray();
				}
			    return 0;
			} catch(System.Exception) {
			    throw;
			}
		}
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa715Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
			}
        }
        private SQL_SELa715Unit[] itemsField;
    }

	// ********************************
	// query parameter	
	// ********************************
	public class SQL_SELa715Parameters {
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		private int TAIKAINO_;
		public int REKIDAINO {
			get { return REKIDAINO_; }
			set { REKIDAINO_ = value; }
		}
		private int REKIDAINO_;
	}
}
