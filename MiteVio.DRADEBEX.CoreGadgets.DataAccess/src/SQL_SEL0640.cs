using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    // 
    // このソース コードは xsd によって自動生成されました。
    // 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0640 : QueryEvaluator, IEnumerable<SQL_SEL0640Unit>
    {
        private SQL_SEL0640Unit[] itemsField;

        private SQL_SEL0640Parameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0640Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id 
        {
            get { return "SQL_SEL0640"; }
        }

        public override string Query 
        {
            get { return "SELECT SK.KYOGINO FROM TBL_GATTAI AS G, TBL_SANKAKYOGI AS SK WHERE G.TAIKAINO = @TAIKAINO AND G.GATTAINO = @GATTAINO AND G.TAIKAINO = SK.TAIKAINO AND G.KYOGINO = SK.KYOGINO AND SK.KYOGISYANO = @KYOGISYANO"; }
        }

        public SQL_SEL0640Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet 
        {
            get { return resultSet; }
        }
        
        public SQL_SEL0640Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0640Unit> IEnumerable<SQL_SEL0640Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0640Unit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0640Unit>)this).GetEnumerator();
        }			
        
        public SQL_SEL0640(SQL_SEL0640Parameters parameters)
        {
            this.parameters = parameters;
        }
        
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
                var adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;

				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				
				parameters.Add("@GATTAINO", SqlDbType.Int).Value = this.parameters.GATTAINO;
				
				parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
				
			    adapter.Fill(resultSet);

                var itemList = new List<SQL_SEL0640Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
	                {
		                SQL_SEL0640Unit item = new SQL_SEL0640Unit();
						itemList.Add(item);
						
						item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
				    }

				    Items = itemList.ToArray();
                }

                return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
    }
}
