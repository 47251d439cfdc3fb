namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL063e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL063eUnit> {
        
        private SQL_SEL063eParameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL063eUnit[] itemsField;

        public override string Id {
			get {
				return "SQL_SEL063e";
			}
		}
		
		public override string Query {
			get {
                return "SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE, " +
"LA.SYUKKETU, LA.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS TEAMKANA, TS.SYOZOKU" +
"NO, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTINO, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, TSK.OPENFLG, R.KI" +
"ROKU, R.JYUNI, R.RCOMMENT FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT AS R ON R.TAIKAINO = LA.TAIKAINO" +
" AND R.KYOGINO = LA.KYOGINO AND R.SUBNO = LA.SUBNO AND R.ROUNDNO = LA.ROUNDNO AND R.KUMINO = LA.KUMINO AND" +
" R.LANE = LA.LANE , TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST, TBL_SANKAKYOGI AS TSK WHER" +
"E LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND L" +
"A.KUMINO = @KUMINO AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA.KYOGISYANO AND TS.TAIKAINO = LA.TA" +
"IKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO AND TSK.TAIKAINO = LA.TAIKAINO" +
" AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO";
			}
		}

        public SQL_SEL063eParameters Parameters {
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
        
        public SQL_SEL063eUnit this[int index] {
			get {
				return this.Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL063eUnit> System.Collections.Generic.IEnumerable<SQL_SEL063eUnit>.GetEnumerator() {
			foreach (SQL_SEL063eUnit item in this.Items) {
				yield return item;
            }
        }

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL063eUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL063e(SQL_SEL063eParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                this.resultSet = new DataSet();

                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);

                SqlCommand sqlCommand = dataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;

                SqlParameterCollection sqlParameters = sqlCommand.Parameters;

                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

                sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

                sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
            
                dataAdapter.Fill(this.resultSet);

				System.Collections.Generic.List<SQL_SEL063eUnit> l = new System.Collections.Generic.List<SQL_SEL063eUnit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL063eUnit dataUnit = new SQL_SEL063eUnit();
						l.Add(dataUnit);
						dataUnit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
						dataUnit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						dataUnit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
						dataUnit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
						dataUnit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
						dataUnit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
						dataUnit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
						dataUnit.TEAMNO = QueryEvaluator.ConvertToInt32(row["TEAMNO"]);
						dataUnit.TEAMMEI = QueryEvaluator.ConvertToString(row["TEAMMEI"]);
						dataUnit.TEAMKANA = QueryEvaluator.ConvertToString(row["TEAMKANA"]);
						dataUnit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
						dataUnit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
						dataUnit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
						dataUnit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
						dataUnit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
						dataUnit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
						dataUnit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
						dataUnit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						dataUnit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
						dataUnit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
					}
					this.Items = l.ToArray();
				}
				return 0;   
			}
			catch(Exception) {
				throw;
			}
		}

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL063eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
