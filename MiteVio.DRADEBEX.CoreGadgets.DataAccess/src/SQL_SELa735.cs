namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa735 : QueryEvaluator, IEnumerable<SQL_SELa735Unit> {
        
        private SQL_SELa735Parameters parameters;
        protected System.Data.DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa735Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa735";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.SYUMOKUNO,A.ID,A.KONSEINO,B.SYUMOKUKUBUN,B.KIROKUKUBUN FROM TBL_KYOGI AS C LEFT JOIN TBL_KONSEI_MASTER AS A ON A.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.KONSEINO = B.SYUMOKUNO WHERE C.TAIKAINO = @TAIKAINO AND C.KYOGINO = @KYOGINO ORDER BY A.ID";
            }
        }
        
        public SQL_SELa735Parameters Parameters {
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
        
        public SQL_SELa735Unit this[int index] {
            get { return this.Items[index]; }
        }
        
		#region IEnumerable<SQL_SELa735Unit> メンバ
		
		IEnumerator<SQL_SELa735Unit> IEnumerable<SQL_SELa735Unit>.GetEnumerator() {
            foreach (SQL_SELa735Unit unit in this.Items) {
                yield return unit;
            }
		}
		
		#endregion
		
		#region IEnumerable メンバ
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELa735Unit>)this).GetEnumerator();
		}
		
		#endregion
		
		public SQL_SELa735(SQL_SELa735Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			
			resultSet = new System.Data.DataSet();
			
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				
				var cmdParams = cmd.Parameters;				cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;				cmdParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				
				da.Fill(resultSet);
				
				var unitsList = new List<SQL_SELa735Unit>();
				
				if (resultSet.Tables.Count>0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						var unit = new SQL_SELa735Unit();
						unitsList.Add(unit);
						
						unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						unit.ID = ConvertToInt32(row["ID"]);
						unit.KONSEINO = ConvertToInt32(row["KONSEINO"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
					}
					
                    this.Items = unitsList.ToArray();
				}
				
				return 0;
				
			} catch (System.Exception) {
				throw;
			}
		} // ExecuteQuery()
		
        private SQL_SELa735Unit[] itemsField;
    }
    
    public class SQL_SELa735Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
