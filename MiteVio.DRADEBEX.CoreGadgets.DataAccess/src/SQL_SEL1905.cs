namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1905 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1905Unit> {
        private SQL_SEL1905Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1905Unit[] itemsField;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL1905";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT P.PRINTNO, P.TYPENO, P.KINOUNO, P.STATUS, P.TAIKAINO, P.KYOGINO, P.SUB" +
                    "NO, P.ROUNDNO, P.KUMINO, P.KUKANNO, P.CYOHYOFLG, P.UPDATE_DATE, T.TAIKAIMEI, K.KY" +
                    "OGIMEI, CASE WHEN P.SUBNO != 0 AND S.SYUMOKUKUBUN = 8 THEN K.KYOGIMEI + \' \' + SK." +
                    "SYUMOKUMEI WHEN P.SUBNO = 0 AND S.SYUMOKUKUBUN IN (\'9\',\'10\') AND KUKANNO != 0 THEN " +
                    "K.KYOGIMEI + \' \' + \'第\' + CAST(KUKANNO AS VARCHAR) + \'関門\' WHEN P.SUBNO = 0 AND S.SYUMOKUKUBU" +
                    "N = 11 AND KUKANNO != 0 THEN K.KYOGIMEI + \' \' + \'第\' + CAST(KUKANNO AS VARCHAR) + \'中継所\' " +
                    "ELSE K.KYOGIMEI END AS KYOGIMEI_DISP, R.ROUNDMEI, KY.KYOGISYAMEI, CASE WHEN P.SUBNO =" +
                    " 0 AND S.SYUMOKUKUBUN = 11 AND KUKANNO != 0 THEN P.KYOGISYANO WHEN KY.NUMBER1 != NUL" +
                    "L THEN KY.NUMBER1 + KY.NUMBER2 ELSE NUMBER2 END AS NUMBER, P.BACKUPFILEMEI, P.TABLE" +
                    "TMEI FROM TBL_PRINT_OBSERVER P LEFT JOIN TBL_TAIKAI T ON P.TAIKAINO = T.TAIKAINO L" +
                    "EFT JOIN TBL_KYOGI K ON P.TAIKAINO = K.TAIKAINO AND P.KYOGINO = K.KYOGINO LEFT JOIN" +
                    " TBL_ROUND R ON P.TAIKAINO = R.TAIKAINO AND P.KYOGINO = R.KYOGINO AND P.SUBNO = R.SU" +
                    "BNO AND P.ROUNDNO = R.ROUNDNO LEFT JOIN TBL_SYUMOKU_MASTER S ON P.TAIKAINO = T.TAIKA" +
                    "INO AND K.SYUMOKUNO = S.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER SK ON P.TAIKAINO = T." +
                    "TAIKAINO AND P.SUBNO = SK.SYUMOKUNO LEFT JOIN TBL_KYOGISYA KY ON P.TAIKAINO = KY.TAI" +
                    "KAINO AND P.KYOGISYANO = KY.KYOGISYANO WHERE P.TAIKAINO IN (SELECT TAIKAINO FROM TB" +
                    "L_TAIKAI WHERE TAIKAIFLG = 1) AND (P.TYPENO & @TYPENO) != 0 AND P.TABLETMEI = @TABLET" +
                    "MEI ORDER BY PRINTNO;";
            }
        }
        
        public SQL_SEL1905Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1905Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
		#region IEnumerable<SQL_SEL1905Unit> Member
		public SQL_SEL1905Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL1905Unit> System.Collections.Generic.IEnumerable<SQL_SEL1905Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1905Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1905Unit>)this).GetEnumerator();
		}
		#endregion
		
		public SQL_SEL1905(SQL_SEL1905Parameters parameters)
		{
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter;
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;
                
                if (this.parameters.TYPENO.HasValue) {
                    sqlParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
                }
                else {
                    sqlParams.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.TABLETMEI != null) {
                    sqlParams.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = parameters.TABLETMEI;
                }
                else {
                    sqlParams.Add("@TABLETMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                adapter.Fill(resultSet);

				System.Collections.Generic.List<SQL_SEL1905Unit> unitList = new System.Collections.Generic.List<SQL_SEL1905Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1905Unit unit = new SQL_SEL1905Unit();
						unitList.Add(unit);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						unit.TYPENO = ConvertToInt32(row["TYPENO"]);
						unit.KINOUNO = ConvertToInt32(row["KINOUNO"]);
						unit.STATUS = ConvertToInt32(row["STATUS"]);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.KUKANNO = ConvertToInt32(row["KUKANNO"]);
						unit.CYOHYOFLG = ConvertToInt32(row["CYOHYOFLG"]);
						unit.UPDATE_DATE = ConvertToDateTime(row["UPDATE_DATE"]);
						unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGIMEI_DISP = ConvertToString(row["KYOGIMEI_DISP"]);
						unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.NUMBER = ConvertToInt32(row["NUMBER"]);
						unit.BACKUPFILEMEI = ConvertToString(row["BACKUPFILEMEI"]);
						unit.TABLETMEI = ConvertToString(row["TABLETMEI"]);
					}
					Items = unitList.ToArray();
				}

				return 0;
			}
            catch
            {
                throw;
            }
		}
    }

    public class SQL_SEL1905Parameters
	{
		#region Private members
        private System.Nullable<int> TYPENO_;
        private string TABLETMEI_;
		#endregion
		
		#region Public properties
		public System.Nullable<int> TYPENO {
            get { return this.TYPENO_; }
            set { this.TYPENO_ = value; }
        }
        public string TABLETMEI {
            get { return this.TABLETMEI_; }
            set { this.TABLETMEI_ = value; }
        }
        #endregion
	}
}
