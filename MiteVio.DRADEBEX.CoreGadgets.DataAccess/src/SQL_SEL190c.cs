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
    public class SQL_SEL190c : QueryEvaluator, IEnumerable<SQL_SEL190cUnit> {
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL190cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL190cParameters parameters;

        protected DataSet resultSet;

        private SQL_SEL190cUnit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL190c"; }
        }

        public override string Query
        {
            get 
            {
                return @"SELECT RSKO.TUKAJYUNI, RSKO.TUKAKIROKU, RSKO.TUKAKIROKUKUBUN, RSKO.RCOMMENT
FROM TBL_RSYUKEI_KOBETU AS RSKO
WHERE RSKO.TAIKAINO = @TAIKAINO
AND RSKO.CATEGORYNO = @CATEGORYNO
AND RSKO.KANMONNO = @KANMONNO
AND RSKO.KYOGINO = @KYOGINO
AND RSKO.SUBNO = @SUBNO
AND RSKO.ROUNDNO = @ROUNDNO
AND RSKO.KUMINO = @KUMINO
AND RSKO.LANE = @LANE";
    }
        }

		public SQL_SEL190cParameters Parameters
		{
			get { return parameters; }
			set	{ parameters = value; }
 		}

		public DataSet ResultSet
		{
			get { return resultSet; }			
		}

		public SQL_SEL190cUnit this[int index]
		{
			get
			{
				return Items[index];
			}
		}

    
		System.Collections.Generic.IEnumerator<SQL_SEL190cUnit> System.Collections.Generic.IEnumerable<SQL_SEL190cUnit>.GetEnumerator()
		{
			foreach (SQL_SEL190cUnit unit in Items)
				yield return unit;
		}

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((IEnumerable<SQL_SEL190cUnit>)this).GetEnumerator();
 		}


        public SQL_SEL190c(SQL_SEL190cParameters parameters)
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
				param.Add("@KANMONNO", SqlDbType.Int).Value = parameters.KANMONNO;
				param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				param.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				param.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				param.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

				param.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                
                adapter.Fill(resultSet);

				List<SQL_SEL190cUnit> list = new List<SQL_SEL190cUnit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
												SQL_SEL190cUnit unit = new SQL_SEL190cUnit();
						list.Add(unit);
						unit.TUKAJYUNI = ConvertToInt32(row["TUKAJYUNI"]);
						unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
						unit.TUKAKIROKUKUBUN = ConvertToInt32(row["TUKAKIROKUKUBUN"]);
						unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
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
