using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL150b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL150bUnit>, System.Collections.IEnumerable {
        private SQL_SEL150bParameters parameters;

        private SQL_SEL150bUnit[] itemsField;

        public override string Id {
            get { return "SQL_SEL150b"; }
        }

        public override string Query {
            get { return "SELECT KU.TAIKAINO, KU.KYOGINO, KU.SUBNO, KU.ROUNDNO, KU.KUMINO, KU.ROLLCALLFLG, KU.KYOGIFLG, KU.HOST, KU.KINOUFLG, RL.KYOGIFLG AS KYOGIFLG_LAP, RL.HOST AS HOST_LAP, RL.KYOGIFLG2 AS KYOGIFLG2_LAP, RL.HOST2 AS HOST2_LAP FROM TBL_KUMI AS KU OUTER APPLY (SELECT TOP 1 * FROM TBL_RESULT_LAP AS RL WHERE KU.TAIKAINO = RL.TAIKAINO AND KU.KYOGINO = RL.KYOGINO AND KU.SUBNO = RL.SUBNO AND KU.ROUNDNO = RL.ROUNDNO AND KU.KUMINO = RL.KUMINO) AS RL WHERE KU.TAIKAINO = @TAIKAINO AND KU.KYOGINO = @KYOGINO AND KU.SUBNO = @SUBNO AND KU.ROUNDNO = @ROUNDNO"; }
        }

        public SQL_SEL150bParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL150bUnit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL150bUnit> Members 

        IEnumerator<SQL_SEL150bUnit> System.Collections.Generic.IEnumerable<SQL_SEL150bUnit>.GetEnumerator() {
            foreach (SQL_SEL150bUnit unit in Items) {
                yield return unit;
            }
        } 

        #endregion

        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL150bUnit>)this).GetEnumerator();
        }
        
        #endregion

        //Constructor
        public SQL_SEL150b(SQL_SEL150bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = this.Transaction;

                //パラメータを設定
                SqlParameterCollection parameters_collection = adapter.SelectCommand.Parameters;

                parameters_collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameters_collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameters_collection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parameters_collection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                //クエリの実行
                adapter.Fill(resultSet);

                //結果の取り出し
                List<SQL_SEL150bUnit> items = new List<SQL_SEL150bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL150bUnit i = new SQL_SEL150bUnit();
                        items.Add(i);

                        i.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        i.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        i.SUBNO = ConvertToInt32(row["SUBNO"]);
                        i.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        i.KUMINO = ConvertToInt32(row["KUMINO"]);
                        i.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
                        i.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        i.HOST = ConvertToString(row["HOST"]);
                        i.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
                        i.KYOGIFLG_LAP = ConvertToInt32(row["KYOGIFLG_LAP"]);
                        i.HOST_LAP = ConvertToString(row["HOST_LAP"]);
                        i.KYOGIFLG2_LAP = ConvertToInt32(row["KYOGIFLG2_LAP"]);
                        i.HOST2_LAP = ConvertToString(row["HOST2_LAP"]);
                    }
                    Items = items.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }
            
            return 0;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL150bUnit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL150bUnit {
        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int rOLLCALLFLGField;

        private int kYOGIFLGField;

        private string hOSTField;

        private int kINOUFLGField;

        private int kYOGIFLG_LAPField;

        private string hOST_LAPField;

        private int kYOGIFLG2_LAPField;

        private string hOST2_LAPField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUFLG {
            get {
                return this.kINOUFLGField;
            }
            set {
                this.kINOUFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG_LAP {
            get {
                return this.kYOGIFLG_LAPField;
            }
            set {
                this.kYOGIFLG_LAPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST_LAP {
            get {
                return this.hOST_LAPField;
            }
            set {
                this.hOST_LAPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2_LAP {
            get {
                return this.kYOGIFLG2_LAPField;
            }
            set {
                this.kYOGIFLG2_LAPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST2_LAP {
            get {
                return this.hOST2_LAPField;
            }
            set {
                this.hOST2_LAPField = value;
            }
        }
    }

    public class SQL_SEL150bParameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        private int SUBNO_;

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        private int ROUNDNO_;

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
}
}
