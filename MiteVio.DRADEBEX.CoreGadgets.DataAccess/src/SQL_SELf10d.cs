namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{



    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf10d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf10dUnit>
    {
        
        private SQL_SELf10dUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf10dUnit[] Items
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
                return "SQL_SELf10d";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KS.KYOGISYANO, KS.SYOZOKUNO1, KS.SYOZOKUNO2, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.KYOGISYARYAKU, ISNULL(KSE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E, ISNULL(KSE.COUNTRY, '') AS COUNTRY, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, KS.GAPPI, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN FROM TBL_KYOGISYA AS KS LEFT JOIN TBL_KYOGISYA_EXTE AS KSE ON KSE.TAIKAINO = KS.TAIKAINO AND KSE.KYOGISYANO = KS.KYOGISYANO WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = @KYOGISYAFLG";
            }
        }

        private SQL_SELf10dParameters parameters;

        public SQL_SELf10dParameters Parameters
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

        public SQL_SELf10dUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SELf10dUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf10dUnit> System.Collections.Generic.IEnumerable<SQL_SELf10dUnit>.GetEnumerator()
        {
            foreach (SQL_SELf10dUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (SQL_SELf10dUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        public SQL_SELf10d(SQL_SELf10dParameters parameters)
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
                if (this.parameters.KYOGISYAFLG.HasValue)
                {
                    p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else
                {
                    p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                da.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELf10dUnit> resultItems = new System.Collections.Generic.List<SQL_SELf10dUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
SQL_SELf10dUnit item = new SQL_SELf10dUnit();
                        resultItems.Add(item);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO1"]);
item.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO2"]);
item.NUMBER1 = QueryEvaluator.ConvertToString(dr["NUMBER1"]);
item.NUMBER2 = QueryEvaluator.ConvertToInt32(dr["NUMBER2"]);
item.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
item.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
item.KYOGISYARYAKU = QueryEvaluator.ConvertToString(dr["KYOGISYARYAKU"]);
item.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI_E"]);
item.COUNTRY = QueryEvaluator.ConvertToString(dr["COUNTRY"]);
item.SEIBETU = QueryEvaluator.ConvertToInt32(dr["SEIBETU"]);
item.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
item.SEINEN = QueryEvaluator.ConvertToString(dr["SEINEN"]);
item.GAPPI = QueryEvaluator.ConvertToString(dr["GAPPI"]);
item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
item.RIKUREN = QueryEvaluator.ConvertToString(dr["RIKUREN"]);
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
