namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf121 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf121Unit>
    {
        
        private SQL_SELf121Parameters parameters;
        
        protected DataSet resultSet;

        private SQL_SELf121Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELf121";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER, RCOMMENT, KYOGIFLG, KYOGIFLG2 FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SELf121Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        
        public SQL_SELf121Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf121Unit> System.Collections.Generic.IEnumerable<SQL_SELf121Unit>.GetEnumerator()
        {
            foreach (SQL_SELf121Unit item in Items)
            {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf121Unit>)this).GetEnumerator();
        }

        public SQL_SELf121(SQL_SELf121Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(this.Query, Connection);

                SqlCommand command = sda.SelectCommand;

                command.Transaction = this.Transaction;

                SqlParameterCollection sqlParams = command.Parameters;
                /* Parameters */
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                sda.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELf121Unit> resultList = new System.Collections.Generic.List<SQL_SELf121Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf121Unit unit = new SQL_SELf121Unit();

                        resultList.Add(unit);

                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(dataRow["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(dataRow["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(dataRow["KUMINO"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(dataRow["LAPNO"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(dataRow["KIROKU"]);
                        unit.NUMBER = QueryEvaluator.ConvertToString(dataRow["NUMBER"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(dataRow["RCOMMENT"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(dataRow["KYOGIFLG"]);
                        unit.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(dataRow["KYOGIFLG2"]);
                    }

                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }

        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf121Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELf121Parameters
    {
		private int TAIKAINO_ = default(int);
		public int TAIKAINO
		{
			get
			{
				return TAIKAINO_;
			}
			set
			{
				TAIKAINO_ = value;
			}
		}

		private int KYOGINO_ = default(int);
		public int KYOGINO
		{
			get
			{
				return KYOGINO_;
			}
			set
			{
				KYOGINO_ = value;
			}
		}

		private int SUBNO_ = default(int);
		public int SUBNO
		{
			get
			{
				return SUBNO_;
			}
			set
			{
				SUBNO_ = value;
			}
		}

		private int ROUNDNO_ = default(int);
		public int ROUNDNO
		{
			get
			{
				return ROUNDNO_;
			}
			set
			{
				ROUNDNO_ = value;
			}
		}

		private int KUMINO_ = default(int);
		public int KUMINO
		{
			get
			{
				return KUMINO_;
			}
			set
			{
				KUMINO_ = value;
			}
		}

    }
}
