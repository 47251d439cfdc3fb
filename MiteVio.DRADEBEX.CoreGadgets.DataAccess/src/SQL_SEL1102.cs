namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1102 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1102Unit>
    {
        private SQL_SEL1102Unit[] itemsField;

        private SQL_SEL1102Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1102Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL1102";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KUMINO, A.LANE, E.KYOGISYAFLG, A.SYUKKE" +
                    "TU, E.KYOGISYANO, (CASE WHEN E.NUMBER1 IS NULL OR E.NUMBER1 = \'\' THEN CAST(E.NUMBER" +
                    "2 AS VARCHAR) ELSE E.NUMBER1 + CAST(E.NUMBER2 AS VARCHAR) END) AS NUMBER, (E.KYOGIS" +
                    "YAKANA + \'\\n\' + E.KYOGISYAMEI) AS NAME, (F.SYOZOKURYAKU + \'\\n\' + G.SYOZOKUTIMEI) AS " +
                    "SYOZOKU, B.KIROKU, B.JYUNI, B.RCOMMENT, B.PLUS, B.RANK, B.SANKOKIROKU, (CASE WHEN (D" +
                    ".SYUMOKUKUBUN = 1 OR D.SYUMOKUKUBUN = 2 OR D.SYUMOKUKUBUN = 3 OR D.SYUMOKUKUBUN = 5" +
                    " OR D.SYUMOKUKUBUN = 6 OR D.SYUMOKUKUBUN = 7) AND B.EXTEND3 IS NOT NULL THEN B.EXTEN" +
                    "D3 ELSE NULL END) AS POINT FROM TBL_LANE A LEFT OUTER JOIN TBL_RESULT B ON A.TAIKAI" +
                    "NO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.R" +
                    "OUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE, TBL_KYOGI C JOIN TBL_SYUMOKU_MAS" +
                    "TER D ON C.SYUMOKUNO = D.SYUMOKUNO, TBL_KYOGISYA E LEFT OUTER JOIN TBL_SYOZOKU F ON " +
                    "F.SYOZOKUNO = E.SYOZOKUNO1 AND E.TAIKAINO = F.TAIKAINO LEFT OUTER JOIN TBL_SYOZOKUTI" +
                    " G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KY" +
                    "OGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND C.TAIKAINO = @TAIKAINO AND C" +
                    ".KYOGINO = @KYOGINO AND E.KYOGISYANO = A.KYOGISYANO AND E.TAIKAINO = @TAIKAINO ORDER" +
                    " BY A.KUMINO, A.LANE";
            }
        }
        
        /// <remarks/>
        public SQL_SEL1102Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL1102Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL1102Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL1102Unit> System.Collections.Generic.IEnumerable<SQL_SEL1102Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1102Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1102(SQL_SEL1102Parameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = command.Parameters;
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL1102Unit> buf = new List<SQL_SEL1102Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1102Unit unit = new SQL_SEL1102Unit();
                        buf.Add(unit);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        unit.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(row["KYOGISYAFLG"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER = QueryEvaluator.ConvertToString(row["NUMBER"]);
                        unit.NAME = QueryEvaluator.ConvertToString(row["NAME"]);
                        unit.SYOZOKU = QueryEvaluator.ConvertToString(row["SYOZOKU"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        unit.RANK = QueryEvaluator.ConvertToInt32(row["RANK"]);
                        unit.SANKOKIROKU = QueryEvaluator.ConvertToString(row["SANKOKIROKU"]);
                        unit.POINT = QueryEvaluator.ConvertToString(row["POINT"]);
                    }
                    this.Items = buf.ToArray();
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
