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
    public class SQL_SELa718 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa718Unit> {
		public override string Id { get { return "SQL_SELa718"; } }
		// ********************************
		// query string 
		// ********************************
		public override string Query {
			get {
				return @"SELECT A.KIROKU, A.EXTEND1 FROM TBL_RESULT_SIGI AS A INNER JOIN (SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,MAX(KIROKU) AS KIROKU FROM TBL_RESULT_SIGI WHERE SIGINO IN (1,2,3,4,5) GROUP BY TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE) AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE AND A.KIROKU = B.KIROKU WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND A.KUMINO = @KUMINO AND A.LANE = @LANE"
;
			}
		}
		// ********************************
		// parameter setting 
		// ********************************
		public SQL_SELa718Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		private SQL_SELa718Parameters parameters;
		// ********************************
		// result table 
		// ********************************
		protected DataSet resultSet;
		public DataSet ResultSet {
			get { return resultSet; }
		}
		public SQL_SELa718Unit this[int index] {
			get { return Items[index]; }
		}

		// implementation of System.Collections.Generic.IEnumerable<T>
        IEnumerator<SQL_SELa718Unit> IEnumerable<SQL_SELa718Unit>.GetEnumerator() {
            foreach (SQL_SELa718Unit o in Items) {
                yield return o;
            }
        }

		// implementation of System.Collections.IEnumerable
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa718Unit>)(this)).GetEnumerator();
        }

		public SQL_SELa718(SQL_SELa718Parameters parameters) {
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
				p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
			    da.Fill(resultSet);

				List<SQL_SELa718Unit> list = new List<SQL_SELa718Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELa718Unit unit = new SQL_SELa718Unit();
						list.Add(unit);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
					}
				    this.Items = list.ToArray();
				}
			    return 0;
			} catch(System.Exception) {
			    throw;
			}
		}
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa718Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
			}
        }
        private SQL_SELa718Unit[] itemsField;
    }

	// ********************************
	// query parameter	
	// ********************************
	public class SQL_SELa718Parameters {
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
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		private int ROUNDNO_;
		public int KUMINO {
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		private int KUMINO_;
		public int LANE {
			get { return LANE_; }
			set { LANE_ = value; }
		}
		private int LANE_;
	}
}
