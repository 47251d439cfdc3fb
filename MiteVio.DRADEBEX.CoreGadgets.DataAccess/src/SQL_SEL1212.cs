namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1212 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1212Unit> {
        
        private SQL_SEL1212Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1212Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL1212Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL1212";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT A.KYOGISYANO, A.KIROKU,A.KIROKUFLG,A.TOKUTEN,A.SYUKKETU,A.KAZE" +
                    ",A.TOKUTENFLG, ISNULL(RS.RCOMMENT,\'\') AS RCOMMENT FROM TBL_KONSEI_KOBETU A" +
                    " LEFT JOIN TBL_LANE AS LN ON LN.TAIKAINO = A.TAIKAINO AND LN.KYOGINO = A." +
                    "KYOGINO AND LN.SUBNO = A.SYUMOKUNO AND LN.KYOGISYANO = A.KYOGISYANO LEFT J" +
                    "OIN TBL_RESULT AS RS ON RS.TAIKAINO = LN.TAIKAINO AND RS.KYOGINO = LN.KYOG" +
                    "INO AND RS.SUBNO = LN.SUBNO AND RS.KUMINO = LN.KUMINO AND RS.LANE = LN.LANE" +
                    " WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SYUMOKUNO = @S" +
                    "YUMOKUNO";
            }
        }
        
        public SQL_SEL1212Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

		#region IEnumerable<SQL_SEL1212Unit> Member
		public SQL_SEL1212Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL1212Unit> System.Collections.Generic.IEnumerable<SQL_SEL1212Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1212Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1212Unit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SEL1212(SQL_SEL1212Parameters parameters)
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
                
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParams.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

                adapter.Fill(resultSet);

				System.Collections.Generic.List<SQL_SEL1212Unit> unitList = new System.Collections.Generic.List<SQL_SEL1212Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1212Unit unit = new SQL_SEL1212Unit();
						unitList.Add(unit);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
						unit.TOKUTEN = ConvertToString(row["TOKUTEN"]);
						unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
						unit.KAZE = ConvertToString(row["KAZE"]);
						unit.TOKUTENFLG = ConvertToInt32(row["TOKUTENFLG"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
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
}
