namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b1b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b1bUnit> {
        
        private SQL_SEL0b1bUnit[] itemsField;
        
        private SQL_SEL0b1bParameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b1bUnit[] Items {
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
                return "SQL_SEL0b1b";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KSYU.KYOGINO, SBT.SYUBETUNO, SBT.SYUBETUMEI, KYG.KYOGIMEI, SYM.SYUMOKUMEI, KSYU.JYUNI, KSYU.TOKUTEN, KSYU.RCOMMENT, KYGSYA.KYOGISYANO, KYGSYA.KYOGISYAMEI, KYGSYA.SEIBETU, KYGSYA.GAKUNEN, KYGSYA.SEINEN, SYZ.SYOZOKUMEI, KYGSYA.KOJINSYOZOKUTIMEI AS SYOZOKUTIMEI FROM TBL_KONSEI_SYUKEI AS KSYU LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = KSYU.TAIKAINO AND KYG.KYOGINO = KSYU.KYOGINO LEFT JOIN TBL_KYOGISYA AS KYGSYA ON KYGSYA.TAIKAINO = KSYU.TAIKAINO AND KYGSYA.KYOGISYANO = KSYU.KYOGISYANO LEFT JOIN TBL_SYUMOKU_MASTER AS SYM ON SYM.SYUMOKUNO = KYG.SYUMOKUNO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = KYGSYA.TAIKAINO AND SYZ.SYOZOKUNO = KYGSYA.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SYZT ON SYZ.SYOZOKUTINO = SYZT.SYOZOKUTINO LEFT JOIN TBL_SYUBETU AS SBT ON SBT.SYUBETUNO = KYG.SYUBETUNO WHERE KSYU.TAIKAINO = @TAIKAINO AND KSYU.RCOMMENT != \'\' ORDER BY KSYU.KYOGINO, KSYU.JYUNI";
            }
        }

        public SQL_SEL0b1bParameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0b1bUnit this[int index]
        {
            get
            { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0b1bUnit> System.Collections.Generic.IEnumerable<SQL_SEL0b1bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0b1bUnit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b1bUnit>)this).GetEnumerator();
        }

        public SQL_SEL0b1b(SQL_SEL0b1bParameters parameters) : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);

                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add(@"@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL0b1bUnit> unitList = new System.Collections.Generic.List<SQL_SEL0b1bUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b1bUnit unit = new SQL_SEL0b1bUnit();
                        unitList.Add(unit);

                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = QueryEvaluator.ConvertToInt32(row["TOKUTEN"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                    }

                    this.Items = unitList.ToArray();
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
