namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b13 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b13Unit> {
        
        private SQL_SEL0b13Unit[] itemsField;

        private SQL_SEL0b13Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b13Unit[] Items {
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
                return "SQL_SEL0b13";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.KYOGINO, A.KYOGISYANO, A.JYUNI, A.TOKUTEN, A.RCOMMENT, B.KYOGISYAMEI, B.SEINEN, B.GAKUNEN, B.KOJINSYOZOKUTIMEI, C.SYOZOKUMEI, D.KYOGIMEI, E.SYUMOKUMEI FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_KYOGI AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS E ON D.SYUMOKUNO = E.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.JYUNI BETWEEN 1 AND 8 AND (@SEIBETUNO IS NULL OR D.SEIBETUNO = @SEIBETUNO) AND D.SYUBETUNO = @SYUBETUNO ORDER BY E.PRINTNO, A.KYOGINO, A.JYUNI, B.NUMBER2, B.KYOGISYANO";
            }
        }

        public SQL_SEL0b13Parameters Parameters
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

        public SQL_SEL0b13Unit this[int index]
        {
            get
            { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0b13Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b13Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b13Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b13Unit>)this).GetEnumerator();
        }

        public SQL_SEL0b13(SQL_SEL0b13Parameters parameters) : base()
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

                if (this.parameters.SEIBETUNO.HasValue)
                    parameterCollection.Add(@"@SEIBETUNO", System.Data.SqlDbType.Int).Value = this.parameters.SEIBETUNO;
                else
                    parameterCollection.Add(@"@SEIBETUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                parameterCollection.Add(@"@SYUBETUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUBETUNO;

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL0b13Unit> unitList = new System.Collections.Generic.List<SQL_SEL0b13Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b13Unit unit = new SQL_SEL0b13Unit();
                        unitList.Add(unit);

                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = QueryEvaluator.ConvertToInt32(row["TOKUTEN"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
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
