#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL062e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL062eUnit> {

        private SQL_SEL062eParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL062eUnit[] itemsField;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Invalid CA1721 No GetId. There is a method for getting long. however short.")]
        public override string Id {
            get {
                return "SQL_SEL062e";
            }
        }

        public override string Query {
            get {
                return "SELECT LA.LANE , KS.KYOGISYANO , KS.NUMBER1 , KS.NUMBER2 , KS.SEINEN , KS.G" +
                    "APPI , KS.GAKUNEN , KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUMEI , S.SYOZOKUKAN" +
                    "A , S.SYOZOKURYAKU , KS.KOJINSYOZOKUTIMEI , ST.SYOZOKUTIMEI , RE.KIROKU , RE.JYUN" +
                    "I , RE.EXTEND3 , RE.RCOMMENT , RE.EXTEND1 , LA.SYUKKETU , SK.OPENFLG , RE.EXTEND2" +
                    " , RE.EXTEND4 , RE.EXTEND5 , PRE_RE.KIROKU , KS.KYOGISYARYAKU FROM TBL_LANE AS LA" +
                    " LEFT OUTER JOIN ( SELECT LA.LANE , RE.KIROKU , RE.EXTEND1 , RE.JYUNI , LA.KYOGISY" +
                    "ANO , RE.EXTEND3 , RE.RCOMMENT , RE.PLUS , RE.RANK , RE.SANKOKIROKU , RE.EXTEND2 ," +
                    " RE.EXTEND4 , RE.EXTEND5 FROM TBL_LANE AS LA , TBL_RESULT AS RE WHERE LA.TAIKAINO" +
                    " = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO" +
                    " = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO = @T" +
                    "AIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO " +
                    "AND LA.KUMINO = @KUMINO ) AS RE ON LA.LANE = RE.LANE LEFT OUTER JOIN ( SELECT LA.L" +
                    "ANE , RE.KIROKU , LA.KYOGISYANO FROM TBL_LANE AS LA , TBL_RESULT AS RE WHERE LA.TA" +
                    "IKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.RO" +
                    "UNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO" +
                    " = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO_PRE AND LA.SUBNO " +
                    "= @SUBNO ) AS PRE_RE ON RE.KYOGISYANO = PRE_RE.KYOGISYANO , TBL_KYOGISYA AS KS , TB" +
                    "L_SYOZOKU AS S , TBL_SYOZOKUTI AS ST , TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS" +
                    ".TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.K" +
                    "YOGISYANO = SK.KYOGISYANO AND LA.KYOGINO = SK.KYOGINO AND KS.TAIKAINO = S.TAIKAINO" +
                    " AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAIN" +
                    "O = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @" +
                    "SUBNO AND LA.KUMINO = @KUMINO AND KS.KYOGISYAFLG = 0";
            }
        }

        public SQL_SEL062eParameters Parameters {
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

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        public SQL_SEL062eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL062eUnit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL062eUnit> System.Collections.Generic.IEnumerable<SQL_SEL062eUnit>.GetEnumerator() {
            foreach (SQL_SEL062eUnit current in this.Items) {
                yield return current;
            }
        }
        #endregion

        #region IEnumerable Members
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL062eUnit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL062e(SQL_SEL062eParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameterCollection.Add("@ROUNDNO_PRE", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_PRE;
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL062eUnit> items1 = new System.Collections.Generic.List<SQL_SEL062eUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL062eUnit item = new SQL_SEL062eUnit();
                        items1.Add(item);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKURYAKU = QueryEvaluator.ConvertToString(row["SYOZOKURYAKU"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                        item.EXTEND4 = QueryEvaluator.ConvertToString(row["EXTEND4"]);
                        item.EXTEND5 = QueryEvaluator.ConvertToString(row["EXTEND5"]);
                        item.KIROKU1 = QueryEvaluator.ConvertToDecimal(row["KIROKU1"]);
                        item.KYOGISYARYAKU = QueryEvaluator.ConvertToString(row["KYOGISYARYAKU"]);
                    }
                    this.Items = items1.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
