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
    public class SQL_SELa70e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa70eUnit> {
		public override string Id { get { return "SQL_SELa70e"; } }
		// ********************************
		// query string 
		// ********************************
		public override string Query {
			get {
				return @"SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, SIGINO,KIROKU,EXTEND1,EXTEND2,EXTEND3 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"
;
			}
		}
		// ********************************
		// parameter setting 
		// ********************************
		public SQL_SELa70eParameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		private SQL_SELa70eParameters parameters;
		// ********************************
		// result table 
		// ********************************
		protected DataSet resultSet;
		public DataSet ResultSet {
			get { return resultSet; }
		}
		public SQL_SELa70eUnit this[int index] {
			get { return Items[index]; }
		}

		// implementation of System.Collections.Generic.IEnumerable<T>
        IEnumerator<SQL_SELa70eUnit> IEnumerable<SQL_SELa70eUnit>.GetEnumerator() {
            foreach (SQL_SELa70eUnit o in Items) {
                yield return o;
            }
        }

		// implementation of System.Collections.IEnumerable
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa70eUnit>)(this)).GetEnumerator();
        }

		public SQL_SELa70e(SQL_SELa70eParameters parameters) {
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
				p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
			    da.Fill(resultSet);

				List<SQL_SELa70eUnit> list = new List<SQL_SELa70eUnit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELa70eUnit unit = new SQL_SELa70eUnit();
						list.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.SIGINO = ConvertToInt32(row["SIGINO"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.KIROKUSpecified = true;
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
					}
				    this.Items = list.ToArray();
				}
			    return 0;
			} catch(System.Exception) {
			    throw;
			}
		}
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa70eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
			}
        }
        private SQL_SELa70eUnit[] itemsField;
    }

	// ********************************
	// query parameter	
	// ********************************
	public class SQL_SELa70eParameters {
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		private int TAIKAINO_;
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		private int KYOGINO_;
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		private int SUBNO_;
	}
}
