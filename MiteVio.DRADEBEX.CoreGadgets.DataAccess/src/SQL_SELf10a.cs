namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf10a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf10aUnit>
    {
        
        private SQL_SELf10aUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf10aUnit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SELf10a";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT SZ.SYOZOKUNO, SZ.SYOZOKUTINO, SZ.SYOZOKUMEI, SZ.SYOZOKUKANA, SZ.SYOZOKURYAKU, SZ.SYOZOKUSEISIKI, ISNULL(SZE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E FROM TBL_SYOZOKU AS SZ LEFT JOIN TBL_SYOZOKU_EXTE AS SZE ON SZE.TAIKAINO = SZ.TAIKAINO AND SZE.SYOZOKUNO = SZ.SYOZOKUNO WHERE SZ.TAIKAINO = @TAIKAINO";
            }
        }

        private SQL_SELf10aParameters parameters;

        public SQL_SELf10aParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }


        protected System.Data.DataSet resultSet;

        /// <remarks/>
        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf10aUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SELf10aUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf10aUnit> System.Collections.Generic.IEnumerable<SQL_SELf10aUnit>.GetEnumerator()
        {
            foreach (SQL_SELf10aUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (SQL_SELf10aUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        public SQL_SELf10a(SQL_SELf10aParameters parameters)
	    {
        	this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {

            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
   
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                da.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELf10aUnit> resultItems = new System.Collections.Generic.List<SQL_SELf10aUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
SQL_SELf10aUnit item = new SQL_SELf10aUnit();
                        resultItems.Add(item);
                        item.SYOZOKUNO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO"]);
item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUTINO"]);
item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
item.SYOZOKUKANA = QueryEvaluator.ConvertToString(dr["SYOZOKUKANA"]);
item.SYOZOKURYAKU = QueryEvaluator.ConvertToString(dr["SYOZOKURYAKU"]);
item.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(dr["SYOZOKUSEISIKI"]);
item.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI_E"]);
                    }
                    this.Items = resultItems.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
            	throw;
            }


        }
    }
}
