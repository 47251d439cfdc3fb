using System; 
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf13bUnit {
		
		private string hIDUKEField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE {
			get {
				return this.hIDUKEField;
			}
			set {
				this.hIDUKEField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf13b : QueryEvaluator, IEnumerable<SQL_SELf13bUnit> {
		
		private SQL_SELf13bUnit[] itemsField;

        
        private SQL_SELf13bParameters parameters;
        
        protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf13bUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}


        public override string Id
        {
            get
            {
                return "SQL_SELf13b";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT HIDUKE FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO GROUP BY TAIKAINO, KYOGINO, SUBNO, ROUNDNO, HIDUKE ORDER BY HIDUKE;";
            }
        }

        public SQL_SELf13bParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet{

            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf13bUnit this[int index]
        {

            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf13bUnit> IEnumerable<SQL_SELf13bUnit>.GetEnumerator()
        {
            foreach (SQL_SELf13bUnit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf13bUnit>)this).GetEnumerator();
        }

        public SQL_SELf13b(SQL_SELf13bParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            int returnValue;
			try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value= this.parameters.TAIKAINO; 
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value= this.parameters.KYOGINO;
                adapter.Fill(this.resultSet);
                List<SQL_SELf13bUnit> unitList = new List<SQL_SELf13bUnit>();
                if(resultSet.Tables.Count > 0){
                    foreach(DataRow row in resultSet.Tables[0].Rows){
                      SQL_SELf13bUnit unit = new SQL_SELf13bUnit();
                      unitList.Add(unit); 
                       unit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                    }
                    this.Items = unitList.ToArray();
                }
                returnValue = 0;
            } catch(Exception e) {
                throw;
            }
            return returnValue;
        }
	}

    #pragma warning restore 1591
}
