namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace="", IsNullable=false)]
    public class SQL_SEL0c12 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c12Unit> {

        private SQL_SEL0c12Unit[] itemsField;

        private SQL_SEL0c12Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c12Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SEL0c12";
            }
        }
        public override string Query {
            get {
                return "SELECT S.SYOZOKUNO, S.SYOZOKUMEI, KGS.KYOGISYANO, KGS.NUMBER1, " +
                    "KGS.NUMBER2, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, KGS.GAKUNEN, KGS.KYOGISYAFLG, " +
                    "SKG.OPENFLG, SKG.KYOGINO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, LN.ROUNDNO, " +
                    "LN.SUBNO, LN.KUMINO, LN.LANE, LN.SYUKKETU, RE.KIROKU, RE.JYUNI, RE.RANK, " +
                    "RE.RCOMMENT, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, " +
                    "REX.EXTEND1 AS REX_EXTEND1, " +
                    "CASE WHEN REX.EXTEND1 = 1 THEN " +
                    "(SELECT KEX.KUMIMEI FROM TBL_KUMI_EXTE AS KEX WHERE KEX.TAIKAINO = LN.TAIKAINO " +
                    "AND KEX.KYOGINO = LN.KYOGINO AND KEX.SUBNO = LN.SUBNO AND " +
                    "KEX.ROUNDNO = LN.ROUNDNO AND KEX.KUMINO = LN.KUMINO) " +
                    "ELSE " +
                    "'' " +
                    "END " +
                    "AS KUMIMEI " +
                    "FROM TBL_SYOZOKU AS S " +
                    "LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = S.TAIKAINO AND KGS.SYOZOKUNO1 = S.SYOZOKUNO " +
                    "LEFT JOIN TBL_SANKAKYOGI AS SKG ON SKG.TAIKAINO = KGS.TAIKAINO AND " +
                    "SKG.KYOGISYANO = KGS.KYOGISYANO " +
                    "LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = SKG.TAIKAINO AND KG.KYOGINO = SKG.KYOGINO " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO " +
                    "LEFT JOIN TBL_LANE AS LN ON LN.TAIKAINO = SKG.TAIKAINO AND LN.KYOGINO = SKG.KYOGINO " +
                    "AND LN.KYOGISYANO = SKG.KYOGISYANO " +
                    "LEFT JOIN TBL_RESULT AS RE ON RE.TAIKAINO = LN.TAIKAINO AND RE.KYOGINO = LN.KYOGINO " +
                    "AND RE.ROUNDNO = LN.ROUNDNO AND RE.SUBNO = LN.SUBNO AND RE.KUMINO = LN.KUMINO " +
                    "AND RE.LANE = LN.LANE " +
                    "LEFT JOIN TBL_ROUND_EXTE AS REX ON REX.TAIKAINO = LN.TAIKAINO AND REX.KYOGINO = LN.KYOGINO " +
                    "AND REX.SUBNO = LN.SUBNO AND REX.ROUNDNO = LN.ROUNDNO " +
                    "WHERE S.TAIKAINO = @TAIKAINO AND S.SYOZOKUNO = @SYOZOKUNO " +
                    "ORDER BY KG.KYOGINO, LN.ROUNDNO, LN.SUBNO, CASE WHEN RE.RANK = 0 THEN 0 ELSE 1 END DESC, " +
                    "RE.RANK, CASE WHEN RE.JYUNI = 0 THEN 0 ELSE 1 END DESC, RE.JYUNI, LN.KUMINO";
            }
        }

        /// <remarks/>
        public SQL_SEL0c12Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        public SQL_SEL0c12Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0c12Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c12Unit>.GetEnumerator() {
            foreach (SQL_SEL0c12Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c12Unit>)this).GetEnumerator();
        }

        /// <remarks/>
        public SQL_SEL0c12(SQL_SEL0c12Parameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection commandParameters;
            System.Collections.Generic.List<SQL_SEL0c12Unit> items;
            SQL_SEL0c12Unit item;
            
            try
            {
                dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                commandParameters = command.Parameters;
                commandParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                commandParameters.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                
                dataAdapter.Fill(this.resultSet);

                items = new System.Collections.Generic.List<SQL_SEL0c12Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        item = new SQL_SEL0c12Unit();
                        items.Add(item);
                        
                        item.SYOZOKUNO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);

                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(dr["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(dr["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
                        item.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(dr["KYOGISYAFLG"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(dr["OPENFLG"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(dr["KIROKUKUBUN"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(dr["ROUNDNO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(dr["SUBNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(dr["KUMINO"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(dr["LANE"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(dr["SYUKKETU"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        item.RANK = QueryEvaluator.ConvertToInt32(dr["RANK"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(dr["RCOMMENT"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToString(dr["EXTEND1"]);
                        item.EXTEND2 = QueryEvaluator.ConvertToString(dr["EXTEND2"]);
                        item.EXTEND3 = QueryEvaluator.ConvertToString(dr["EXTEND3"]);
                        item.EXTEND4 = QueryEvaluator.ConvertToString(dr["EXTEND4"]);
                        item.EXTEND5 = QueryEvaluator.ConvertToString(dr["EXTEND5"]);
                        item.REX_EXTEND1 = QueryEvaluator.ConvertToInt32(dr["REX_EXTEND1"]);
                        item.KUMIMEI = QueryEvaluator.ConvertToString(dr["KUMIMEI"]);
                    }
                    this.Items = items.ToArray();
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
