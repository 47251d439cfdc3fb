namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf131 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf131Unit>
    {
        
        private SQL_SELf131Parameters parameters;
        
        protected DataSet resultSet;

        private SQL_SELf131Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELf131";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT R.ROUNDNO, R.ROUNDMEI, R.KUMISUU, R.TYAKUDORI, R.PLUS, R.HIDUKE, R.KAISI, R.SYOSYU, R.KUMIWAKEFLG, SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA FROM TBL_ROUND AS R LEFT JOIN TBL_KYOGI AS K ON K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = R.SUBNO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = K.SYUMOKUNO AND KM.KONSEINO = R.SUBNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO ORDER BY KM.ID;";
            }
        }

        public SQL_SELf131Parameters Parameters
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
        
        public SQL_SELf131Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf131Unit> System.Collections.Generic.IEnumerable<SQL_SELf131Unit>.GetEnumerator()
        {
            foreach (SQL_SELf131Unit item in Items)
            {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf131Unit>)this).GetEnumerator();
        }

        public SQL_SELf131(SQL_SELf131Parameters parameters)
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

                sda.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELf131Unit> resultList = new System.Collections.Generic.List<SQL_SELf131Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf131Unit unit = new SQL_SELf131Unit();

                        resultList.Add(unit);

                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(dataRow["ROUNDMEI"]);
                        unit.KUMISUU = QueryEvaluator.ConvertToInt32(dataRow["KUMISUU"]);
                        unit.TYAKUDORI = QueryEvaluator.ConvertToInt32(dataRow["TYAKUDORI"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(dataRow["PLUS"]);
                        unit.HIDUKE = QueryEvaluator.ConvertToString(dataRow["HIDUKE"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(dataRow["KAISI"]);
                        unit.SYOSYU = QueryEvaluator.ConvertToString(dataRow["SYOSYU"]);
                        unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(dataRow["KUMIWAKEFLG"]);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(dataRow["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(dataRow["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = QueryEvaluator.ConvertToString(dataRow["SYUMOKUKANA"]);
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
        public SQL_SELf131Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELf131Parameters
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

    }
}
