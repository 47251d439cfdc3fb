namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b0j : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b0jUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b0jUnit[] itemsField;
        
        private SQL_SEL0b0jParameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0jUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
           get { return "SQL_SEL0b0j"; }
        }

        public override string Query{
            get {
                return
@"SELECT A.ROUNDNO, A.KUMINO, A.LANE, A.KIROKU, A.EXTEND1, A.EXTEND2 
FROM TBL_RESULT AS A
LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO
 AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO
 AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE WHERE A.TAIKAINO = @TAIKAINO
    AND A.ROUNDNO != 6 AND A.KYOGINO = @KYOGINO AND B.KYOGISYANO = @KYOGISYANO";
            }
        }

        /// <remarks/>
        public SQL_SEL0b0jParameters Parameters {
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

        public SQL_SEL0b0jUnit this [int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0b0jUnit> System.Collections.Generic.IEnumerable<SQL_SEL0b0jUnit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b0jUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL0b0j(SQL_SEL0b0jParameters parameters)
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
	   			if(parameters.KYOGISYANO.HasValue){
	   				param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value    = parameters.KYOGISYANO;
	   			} else {
	   				param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value    = System.DBNull.Value;
	   			}

	           	adapter.Fill(resultSet);
            
	        	System.Collections.Generic.List<SQL_SEL0b0jUnit> items = new System.Collections.Generic.List<SQL_SEL0b0jUnit>();
	        	
            	if( resultSet.Tables.Count > 0 ) {
            		System.Data.DataTable table = resultSet.Tables[0];
		            foreach (System.Data.DataRow row in table.Rows) {
	        			SQL_SEL0b0jUnit unit = new SQL_SEL0b0jUnit();
	        			items.Add(unit);
	
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.EXTEND1 = ConvertToString( row["EXTEND1"]);
						unit.EXTEND2 = ConvertToString( row["EXTEND2"]);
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
