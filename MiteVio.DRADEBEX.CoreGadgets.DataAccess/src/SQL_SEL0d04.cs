#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0d04 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d04Unit> {
        
        private SQL_SEL0d04Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0d04Unit[] itemsField;
        
        public override string Id {
            get  { return "SQL_SEL0d04"; }
        }
        
        public override string Query {
            get  {
                return "SELECT TORDER.SOUJUN AS SOUJUN, TKYOGISYA.KYOGISYAMEI AS KYOGISYAMEI, TSYOZOKU_2.SYOZOKUSEISIKI AS SYOZOKUMEI, TSYOZOKUTI_2.SYOZOKUTIMEI AS SYOZOKUTIMEI, TR_SIGI_RECORD.KIROKU AS TUKATIME, TR_SIGI_RECORD.KIROKU AS STARTTIMESTAMP, TR_SIGI_START.EXTEND2 AS TUKATIMEJYUNI, TR_SIGI_START.EXTEND4 AS TUKAKIROKUJYUNI, TR_SIGI_START.EXTEND3 AS KUKANJYUNI, TR_SIGI_START.EXTEND1 AS COMMENT FROM TBL_ORDER AS TORDER INNER JOIN TBL_KYOGISYA AS TKYOGISYA ON (TKYOGISYA.TAIKAINO = TORDER.TAIKAINO AND TKYOGISYA.KYOGISYANO = TORDER.KYOGISYANO ) LEFT JOIN TBL_SYOZOKU AS TSYOZOKU_2 ON (TSYOZOKU_2.TAIKAINO = TKYOGISYA.TAIKAINO AND TSYOZOKU_2.SYOZOKUNO = TKYOGISYA.SYOZOKUNO2 ) LEFT JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_2 ON (TSYOZOKUTI_2.SYOZOKUTINO = TSYOZOKU_2.SYOZOKUTINO) LEFT JOIN TBL_RESULT_SIGI AS TR_SIGI_RECORD ON (TR_SIGI_RECORD.TAIKAINO = TORDER.TAIKAINO AND TR_SIGI_RECORD.KYOGINO = TORDER.KYOGINO AND TR_SIGI_RECORD.SUBNO = TORDER.SUBNO AND TR_SIGI_RECORD.ROUNDNO = TORDER.ROUNDNO AND TR_SIGI_RECORD.KUMINO = TORDER.KUMINO AND TR_SIGI_RECORD.LANE = TORDER.LANE AND TR_SIGI_RECORD.SIGINO = (TORDER.SOUJUN * 2) - 1 ) LEFT JOIN TBL_RESULT_SIGI AS TR_SIGI_START ON (TR_SIGI_START.TAIKAINO = TORDER.TAIKAINO AND TR_SIGI_START.KYOGINO = TORDER.KYOGINO AND TR_SIGI_START.SUBNO = TORDER.SUBNO AND TR_SIGI_START.ROUNDNO = TORDER.ROUNDNO AND TR_SIGI_START.KUMINO = TORDER.KUMINO AND TR_SIGI_START.LANE = TORDER.LANE AND TR_SIGI_START.SIGINO = (TORDER.SOUJUN * 2)) WHERE TORDER.TAIKAINO = @TAIKAINO AND TORDER.KYOGINO = @KYOGINO AND TORDER.SUBNO = @SUBNO AND TORDER.ROUNDNO = @ROUNDNO AND TORDER.KUMINO = @KUMINO AND TORDER.LANE = @LANE ORDER BY SOUJUN";
            }
        }
        public SQL_SEL0d04Parameters Parameters {
            get  { return parameters; }
            set  { parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        public SQL_SEL0d04Unit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SEL0d04Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0d04Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d04Unit>.GetEnumerator() {
            foreach (SQL_SEL0d04Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d04Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0d04(SQL_SEL0d04Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {

                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                
                adapter.Fill(this.resultSet);

                var outArray = new System.Collections.Generic.List<SQL_SEL0d04Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0d04Unit unit = new SQL_SEL0d04Unit();
                        outArray.Add(unit);
                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.TUKATIME = ConvertToDecimal(row["TUKATIME"]);
                        unit.STARTTIMESTAMP = ConvertToDecimal(row["STARTTIMESTAMP"]);
                        unit.TUKATIMEJYUNI = ConvertToString(row["TUKATIMEJYUNI"]);
                        unit.TUKAKIROKUJYUNI = ConvertToString(row["TUKAKIROKUJYUNI"]);
                        unit.KUKANJYUNI = ConvertToString(row["KUKANJYUNI"]);
                        unit.COMMENT = ConvertToString(row["COMMENT"]);
                    }
                    Items = outArray.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class SQL_SEL0d04Parameters {
        
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        private int KYOGINO_;
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        private int SUBNO_;
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        private int ROUNDNO_;
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        private int KUMINO_;
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        private int LANE_;
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}

#pragma warning restore 1591
