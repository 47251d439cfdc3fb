using System.Data;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b0g : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b0gUnit>, System.Collections.IEnumerable {
        private SQL_SEL0b0gUnit[] itemsField;
        
        private SQL_SEL0b0gParameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0gUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0b0g"; }
        }

        public override string Query{
        	get {
        		return
@"SELECT A.KYOGINO, A.KYOGISYANO, A.JYUNI, A.TOKUTEN, A.RCOMMENT,
        B.KYOGISYAMEI, B.SEINEN, B.GAKUNEN, B.KOJINSYOZOKUTIMEI, C.SYOZOKUMEI, 
        D.KYOGIMEI, E.SYUMOKUMEI
FROM TBL_KONSEI_SYUKEI AS A
	LEFT JOIN TBL_KYOGISYA AS B
		ON A.TAIKAINO = B.TAIKAINO
		AND A.KYOGISYANO = B.KYOGISYANO
	LEFT JOIN TBL_SYOZOKU AS C
		ON A.TAIKAINO = C.TAIKAINO
		AND B.SYOZOKUNO1 = C.SYOZOKUNO
	LEFT JOIN TBL_KYOGI AS D
		ON A.TAIKAINO = D.TAIKAINO
		AND A.KYOGINO = D.KYOGINO
	LEFT JOIN TBL_SYUMOKU_MASTER AS E
		ON D.SYUMOKUNO = E.SYUMOKUNO
	LEFT JOIN TBL_SYUBETU AS F
		ON D.SYUBETUNO = F.SYUBETUNO
WHERE A.TAIKAINO = @TAIKAINO
    AND A.JYUNI BETWEEN 1 AND 8
    AND D.SEIBETUNO = @SEIBETUNO
ORDER BY E.PRINTNO, F.PRINTNO, A.KYOGINO, A.JYUNI, B.NUMBER2,B.KYOGISYANO";
        	}
        }
        
        /// <remarks/>
        public SQL_SEL0b0gParameters Parameters {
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
        
        public SQL_SEL0b0gUnit this [int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0b0gUnit> System.Collections.Generic.IEnumerable<SQL_SEL0b0gUnit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b0gUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL0b0g(SQL_SEL0b0gParameters parameters)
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
        		if(parameters.SEIBETUNO.HasValue){
        			param.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value    = parameters.SEIBETUNO;
        		} else {
        			param.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value    = System.DBNull.Value;
        		}
	           	
	           	adapter.Fill(resultSet);
            
	        	System.Collections.Generic.List<SQL_SEL0b0gUnit> items = new System.Collections.Generic.List<SQL_SEL0b0gUnit>();
	        	
            	if( resultSet.Tables.Count > 0 ) {
            		System.Data.DataTable table = resultSet.Tables[0];
		            foreach (System.Data.DataRow row in table.Rows) {
	        			SQL_SEL0b0gUnit unit = new SQL_SEL0b0gUnit();
	        			items.Add(unit);
	
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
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
