namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb805 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb805Unit> {
        
        private SQL_SELb805Unit[] itemsField;

        private SQL_SELb805Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb805Unit[] Items {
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
                return "SQL_SELb805";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT KKUK.KYOGINO, KG.KYOGIMEI, KKUK.KYOGISYANO, KS.KYOGISYAMEI, " +
                "KKUK.SYUMOKUNO, KKUK.KIROKU, SM.KIROKUKUBUN, KKUK.KIROKUFLG " +
                "FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK " +
                "LEFT JOIN TBL_KYOGISYA AS KS ON " +
                "KS.TAIKAINO = KKUK.TAIKAINO AND KS.KYOGISYANO = KKUK.KYOGISYANO " +
                "LEFT JOIN TBL_KYOGI AS KG ON " +
                "KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO " +
                "LEFT JOIN TBL_KONSEI_MASTER AS KM ON " +
                "KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO " +
                "LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON " +
                "SM.SYUMOKUNO = KM.KONSEINO " +
                "WHERE KKUK.TAIKAINO = @TAIKAINO " +
                "ORDER BY KKUK.KYOGINO, KKUK.KYOGISYANO, KM.ID";

            }
        }

        public SQL_SELb805Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }


        public SQL_SELb805Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb805Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb805Unit> System.Collections.Generic.IEnumerable<SQL_SELb805Unit>.GetEnumerator()
        {
            foreach (SQL_SELb805Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb805Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb805(SQL_SELb805Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
            System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
            cmd.Transaction = this.Transaction;
            System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
            prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
            try
            {
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb805Unit> outList = new System.Collections.Generic.List<SQL_SELb805Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb805Unit unit = new SQL_SELb805Unit();
                        outList.Add(unit);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(dr["KYOGIMEI"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(dr["SYUMOKUNO"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(dr["KIROKUKUBUN"]);
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(dr["KIROKUFLG"]);

                    }
                    this.Items = outList.ToArray();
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
