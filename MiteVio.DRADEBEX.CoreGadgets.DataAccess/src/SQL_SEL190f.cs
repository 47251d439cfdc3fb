namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL190f : QueryEvaluator, IEnumerable<SQL_SEL190fUnit> {
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL190fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL190fParameters parameters;

        protected DataSet resultSet;

        private SQL_SEL190fUnit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL190f"; }
        }

        public override string Query
        {
            get 
            {
                return @"SELECT RSK.KYOGINO
FROM TBL_RSYUKEI_KYOGI AS RSK
WHERE RSK.TAIKAINO = @TAIKAINO
AND RSK.CATEGORYNO = @CATEGORYNO";
    }
        }

		public SQL_SEL190fParameters Parameters
		{
			get { return parameters; }
			set	{ parameters = value; }
 		}

		public DataSet ResultSet
		{
			get { return resultSet; }			
		}

		public SQL_SEL190fUnit this[int index]
		{
			get
			{
				return Items[index];
			}
		}

    
		System.Collections.Generic.IEnumerator<SQL_SEL190fUnit> System.Collections.Generic.IEnumerable<SQL_SEL190fUnit>.GetEnumerator()
		{
			foreach (SQL_SEL190fUnit unit in Items)
				yield return unit;
		}

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((IEnumerable<SQL_SEL190fUnit>)this).GetEnumerator();
 		}


        public SQL_SEL190f(SQL_SEL190fParameters parameters)
        {
			this.parameters = parameters;
        }

		public override int ExecuteQuery()
        {
			resultSet = new DataSet();
                        
            try
            {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
				SqlParameterCollection param = command.Parameters;

				param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				param.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                
                adapter.Fill(resultSet);

				List<SQL_SEL190fUnit> list = new List<SQL_SEL190fUnit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
												SQL_SEL190fUnit unit = new SQL_SEL190fUnit();
						list.Add(unit);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
					}

					Items = list.ToArray();
				}

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }

	}
}
