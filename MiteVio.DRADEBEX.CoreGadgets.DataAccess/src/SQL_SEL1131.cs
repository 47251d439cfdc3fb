#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1131 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1131Unit>, System.Collections.IEnumerable {
        private SQL_SEL1131Unit[] itemsField;

        private SQL_SEL1131Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1131Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1131";
            }
        }

        public override string Query {
            get {
                return @"SELECT TKUMI.KYOGINO, TKUMI.SUBNO, TKUMI.ROUNDNO, TKUMI.KUMINO, TKUMI.KYOGIFLG, TKUMI.ROLLCALLFLG, TKUMI.HOST FROM TBL_KUMI AS TKUMI WHERE TKUMI.TAIKAINO = @TAIKAINO AND TKUMI.KYOGINO = @KYOGINO AND TKUMI.SUBNO = @SUBNO AND TKUMI.ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL1131Parameters Parameters {
            get {
                return parameters;
            }
            set { 
                parameters = value; 
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL1131Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1131Unit> System.Collections.Generic.IEnumerable<SQL_SEL1131Unit>.GetEnumerator() {
            for (int i = 0; i < Items.Length; i++) {
                yield return Items[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1131Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL1131(SQL_SEL1131Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand current = adapter.SelectCommand;
                current.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection pc = current.Parameters;

                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                pc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                pc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;


                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL1131Unit> list = new System.Collections.Generic.List<SQL_SEL1131Unit>();

                if (resultSet.Tables.Count > 0) 
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1131Unit unit = new SQL_SEL1131Unit();
                        list.Add(unit);

unit.KYOGINO = QueryEvaluator.ConvertToInt32(dataRow["KYOGINO"]);
unit.SUBNO = QueryEvaluator.ConvertToInt32(dataRow["SUBNO"]);
unit.ROUNDNO = QueryEvaluator.ConvertToInt32(dataRow["ROUNDNO"]);
unit.KUMINO = QueryEvaluator.ConvertToInt32(dataRow["KUMINO"]);
unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(dataRow["KYOGIFLG"]);
unit.ROLLCALLFLG = QueryEvaluator.ConvertToInt32(dataRow["ROLLCALLFLG"]);
unit.HOST = QueryEvaluator.ConvertToString(dataRow["HOST"]);
                    }
                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1131Unit {
        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int kYOGIFLGField;
        private bool kYOGIFLGFieldSpecified;

        private int rOLLCALLFLGField;
        private bool rOLLCALLFLGFieldSpecified;

        private string hOSTField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }
}

#pragma warning restore 1591
