namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL150a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL150aUnit> {
        
        private SQL_SEL150aUnit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL150aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL150aParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SEL150a";
            }
        }

        /// <remarks/>
        public override string Query
        {
            get
            {
                return "SELECT DISTINCT SIGINO, KIROKU, EXTEND2 " +
                    "FROM TBL_RESULT_SIGI " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO " +
                    "AND KUMINO = @KUMINO " +
                    "ORDER BY SIGINO";
            }
        }

        public SQL_SEL150aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

		#region IEnumerable<SQL_SEL150aUnit> Member
		public SQL_SEL150aUnit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL150aUnit> System.Collections.Generic.IEnumerable<SQL_SEL150aUnit>.GetEnumerator()
		{
			foreach (SQL_SEL150aUnit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL150aUnit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SEL150a(SQL_SEL150aParameters parameters)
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
                sqlParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                sqlParams.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;

                adapter.Fill(resultSet);

				System.Collections.Generic.List<SQL_SEL150aUnit> unitList = new System.Collections.Generic.List<SQL_SEL150aUnit>();
				if (resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL150aUnit unit = new SQL_SEL150aUnit();
						unitList.Add(unit);
						unit.SIGINO = ConvertToInt32(row["SIGINO"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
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
