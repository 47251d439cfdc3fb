namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb747 : QueryEvaluator, IEnumerable<SQL_SELb747Unit> {
        
        private SQL_SELb747Parameters parameters;
        protected System.Data.DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb747Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb747";
            }
        }
        
        public override string Query {
            get {
                return "SELECT K.KYOGISYANO , K.SYOZOKUNO1 , K.SYOZOKUNO2 , K.NUMBER1 , K.NUMBER2 , K.KYOGISYAMEI , K.KYOGISYAKANA , K.KYOGISYARYAKU , K.KYOGISYASEISIKI , K.SEIBETU , K.GAKUNEN , K.SEINEN , K.GAPPI , K.KOJINSYOZOKUTIMEI , K.RIKUREN , ISNULL(KE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E , ISNULL(KE.COUNTRY, '') AS COUNTRY , ISNULL(SY.SYOZOKUNO, '') AS SYOZOKUNO , ISNULL(SY.SYOZOKUMEI, '') AS SYOZOKUMEI , ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E , ISNULL(ST.SYOZOKUTIMEI, '') AS SYOZOKUTIMEI FROM TBL_KYOGISYA AS K LEFT JOIN TBL_KYOGISYA_EXTE AS KE ON K.TAIKAINO = KE.TAIKAINO AND K.KYOGISYANO = KE.KYOGISYANO LEFT JOIN TBL_SYOZOKU_EXTE AS SE ON K.TAIKAINO = SE.TAIKAINO AND K.SYOZOKUNO1 = SE.SYOZOKUNO LEFT JOIN TBL_SYOZOKU AS SY ON K.TAIKAINO = SY.TAIKAINO AND K.SYOZOKUNO1 = SY.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS ST ON SY.SYOZOKUTINO = ST.SYOZOKUTINO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYANO = @KYOGISYANO";
            }
        }
        
        public SQL_SELb747Parameters Parameters {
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
        
        public SQL_SELb747Unit this[int index] {
            get { return this.Items[index]; }
        }
        
		#region IEnumerable<SQL_SELb747Unit> メンバ
		
		IEnumerator<SQL_SELb747Unit> IEnumerable<SQL_SELb747Unit>.GetEnumerator() {
            foreach (SQL_SELb747Unit unit in this.Items) {
                yield return unit;
            }
		}
		
		#endregion
		
		#region IEnumerable メンバ
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb747Unit>)this).GetEnumerator();
		}
		
		#endregion
		
		public SQL_SELb747(SQL_SELb747Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			
			resultSet = new System.Data.DataSet();
			
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				
				var cmdParams = cmd.Parameters;				cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;				cmdParams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				
				da.Fill(resultSet);
				
				var unitsList = new List<SQL_SELb747Unit>();
				
				if (resultSet.Tables.Count>0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						var unit = new SQL_SELb747Unit();
						unitsList.Add(unit);
						
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
						unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
						unit.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
						unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.GAPPI = ConvertToString(row["GAPPI"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.RIKUREN = ConvertToString(row["RIKUREN"]);
						unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
						unit.COUNTRY = ConvertToString(row["COUNTRY"]);
						unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
					}
					
                    this.Items = unitsList.ToArray();
				}
				
				return 0;
				
			} catch (System.Exception) {
				throw;
			}
		} // ExecuteQuery()
		
        private SQL_SELb747Unit[] itemsField;
    }
    
    public class SQL_SELb747Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGISYANO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
