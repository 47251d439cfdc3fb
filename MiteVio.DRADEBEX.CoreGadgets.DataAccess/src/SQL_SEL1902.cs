namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1902 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1902Unit> {
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1902Unit[] itemsField;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL1902";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT (CASE WHEN COUNT(PRINTNO) = 0 THEN 0 ELSE MAX(PRINTNO) + 1 END) AS PRINTN" +
                    "O FROM TBL_PRINT_OBSERVER;";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1902Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

		#region IEnumerable<SQL_SEL1902Unit> Member
		public SQL_SEL1902Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL1902Unit> System.Collections.Generic.IEnumerable<SQL_SEL1902Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1902Unit item in Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL1902Unit>)this).GetEnumerator();
		}
		#endregion

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter;
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;

                adapter.Fill(resultSet);
				
				System.Collections.Generic.List<SQL_SEL1902Unit> unitList = new System.Collections.Generic.List<SQL_SEL1902Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1902Unit unit = new SQL_SEL1902Unit();
						unitList.Add(unit);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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
