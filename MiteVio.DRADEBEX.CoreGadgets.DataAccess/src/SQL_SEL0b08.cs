namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b08 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b08Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b08Unit[] itemsField;
        
        private SQL_SEL0b08Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b08Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0b08"; }
        }

        public override string Query{
        	get {
        		return
@"SELECT
    TOR.SOUJUN, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, 
    TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, 
    TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI,
    TST.SYOZOKUTIKANA
FROM
    TBL_ORDER AS TOR, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, 
    TBL_SYOZOKUTI AS TST
WHERE 
    TOR.TAIKAINO = @TAIKAINO AND TOR.KYOGINO = @KYOGINO AND 
    TOR.SUBNO = @SUBNO AND TOR.ROUNDNO = @ROUNDNO AND 
    TOR.KUMINO = @KUMINO AND TOR.LANE = @LANE AND 
    TK.TAIKAINO = TOR.TAIKAINO AND TK.KYOGISYANO = TOR.KYOGISYANO AND 
    TS.TAIKAINO = TOR.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND 
    TST.SYOZOKUTINO = TS.SYOZOKUTINO";
        	}
        }
        
        /// <remarks/>
        public SQL_SEL0b08Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0b08Unit this [int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0b08Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b08Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b08Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0b08(SQL_SEL0b08Parameters parameters)
        {
        	this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
        	resultSet = new System.Data.DataSet();

            try
            {
	           	System.Data.SqlClient.SqlDataAdapter adapter      = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
	           	System.Data.SqlClient.SqlCommand selectCommand    = adapter.SelectCommand;
	           	selectCommand.Transaction                         = Transaction;
	           	System.Data.SqlClient.SqlParameterCollection param= selectCommand.Parameters;
	           	
	           	param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value    = parameters.TAIKAINO;
	   			param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value    = parameters.KYOGINO;
	   			param.Add("@SUBNO", System.Data.SqlDbType.Int).Value    = parameters.SUBNO;
	   			param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value    = parameters.ROUNDNO;
	   			param.Add("@KUMINO", System.Data.SqlDbType.Int).Value    = parameters.KUMINO;
	   			param.Add("@LANE", System.Data.SqlDbType.Int).Value    = parameters.LANE;
	   			

	           	adapter.Fill(resultSet);
            
	        	System.Collections.Generic.List<SQL_SEL0b08Unit> items = new System.Collections.Generic.List<SQL_SEL0b08Unit>();
	        	
            	if( resultSet.Tables.Count > 0 ) {
            		System.Data.DataTable table = resultSet.Tables[0];
		            foreach (System.Data.DataRow row in table.Rows) {
	        			SQL_SEL0b08Unit unit = new SQL_SEL0b08Unit();
	        			items.Add(unit);
	
						unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.GAPPI = ConvertToString(row["GAPPI"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
					}
				
					this.Items = items.ToArray();
				}
			}
			catch(System.Exception)
			{
				throw;
			}
			
			return 0;
        }
    }
}
