namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data.SqlClient;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa72b : QueryEvaluator, IEnumerable<SQL_SELa72bUnit> {

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa72bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get { return "SQL_SELa72b"; } }

        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO, ROUNDMEI,KUMISUU,TYAKUDORI,PLUS,TUKAKIROKU, LANE,KYOGISYANO,KYOGISYAMEI, SANKAKYOGI_KIROKU,SANKAKYOGI_KIROKUFLG,KIROKU,KIROKUFLG,SYUKKETU FROM VW_ROLLCALLLIST_RELAY_TEAM WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        public SQL_SELa72bParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <list type="table">
        /// 	<listheader>
        /// 		<term>Item</term>
        /// 		<description>Description</description>
        /// 	</listheader>
        /// 	<item>
        /// 		<term>Table->Columns</term>
        /// 		<description>Query*</description>
        /// 	</item>
        /// 	<item>
        /// 		<term>Items</term>
        /// 		<description>Output Parameter</description>
        /// 	</item>
        /// </list>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        public SQL_SELa72bUnit this[int index] {
            get { return this.Items[index]; }
        }
        IEnumerator<SQL_SELa72bUnit> IEnumerable<SQL_SELa72bUnit>.GetEnumerator() {
            foreach (var item in this.Items) yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (this as IEnumerable<SQL_SELa72bUnit>).GetEnumerator(); }
        public SQL_SELa72b(SQL_SELa72bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection prms = command.Parameters;

            prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (int)parameters.TAIKAINO;
            prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = (int)parameters.KYOGINO;
            prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = (int)parameters.SUBNO;
                adapter.Fill(resultSet);
                List<SQL_SELa72bUnit> records = new List<SQL_SELa72bUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa72bUnit item = new SQL_SELa72bUnit();
                        records.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        item.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                        item.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        item.SANKAKYOGI_KIROKUFLG = ConvertToInt32(row["SANKAKYOGI_KIROKUFLG"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                    }

                    this.Items = records.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }

        #region private variables
        private SQL_SELa72bUnit[] itemsField;
        private SQL_SELa72bParameters parameters;
        protected System.Data.DataSet resultSet;
        #endregion
    }

    public class SQL_SELa72bParameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public SQL_SELa72bParameters() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa72bUnit {
        private int TAIKAINO_Field;
        private int KYOGINO_Field;
        private int SUBNO_Field;
        private int ROUNDNO_Field;
        private int KUMINO_Field;
        private string ROUNDMEI_Field;
        private int KUMISUU_Field;
        private int TYAKUDORI_Field;
        private int PLUS_Field;
        private decimal TUKAKIROKU_Field;
        private int LANE_Field;
        private int KYOGISYANO_Field;
        private string KYOGISYAMEI_Field;
        private decimal SANKAKYOGI_KIROKU_Field;
        private int SANKAKYOGI_KIROKUFLG_Field;
        private decimal KIROKU_Field;
        private string KIROKUFLG_Field;

        private int SYUKKETU_Field;

        [System.Xml.Serialization.XmlElementAttribute("TAIKAINO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.TAIKAINO_Field;
            }
            set {
                this.TAIKAINO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KYOGINO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.KYOGINO_Field;
            }
            set {
                this.KYOGINO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SUBNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.SUBNO_Field;
            }
            set {
                this.SUBNO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ROUNDNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.ROUNDNO_Field;
            }
            set {
                this.ROUNDNO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KUMINO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.KUMINO_Field;
            }
            set {
                this.KUMINO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ROUNDMEI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.ROUNDMEI_Field;
            }
            set {
                this.ROUNDMEI_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KUMISUU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.KUMISUU_Field;
            }
            set {
                this.KUMISUU_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TYAKUDORI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.TYAKUDORI_Field;
            }
            set {
                this.TYAKUDORI_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PLUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.PLUS_Field;
            }
            set {
                this.PLUS_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TUKAKIROKU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU {
            get {
                return this.TUKAKIROKU_Field;
            }
            set {
                this.TUKAKIROKU_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LANE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.LANE_Field;
            }
            set {
                this.LANE_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KYOGISYANO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_Field;
            }
            set {
                this.KYOGISYANO_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KYOGISYAMEI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.KYOGISYAMEI_Field;
            }
            set {
                this.KYOGISYAMEI_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SANKAKYOGI_KIROKU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKAKYOGI_KIROKU {
            get {
                return this.SANKAKYOGI_KIROKU_Field;
            }
            set {
                this.SANKAKYOGI_KIROKU_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SANKAKYOGI_KIROKUFLG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAKYOGI_KIROKUFLG {
            get {
                return this.SANKAKYOGI_KIROKUFLG_Field;
            }
            set {
                this.SANKAKYOGI_KIROKUFLG_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KIROKU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.KIROKU_Field;
            }
            set {
                this.KIROKU_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KIROKUFLG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG {
            get {
                return this.KIROKUFLG_Field;
            }
            set {
                this.KIROKUFLG_Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SYUKKETU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.SYUKKETU_Field;
            }
            set {
                this.SYUKKETU_Field = value;
            }
        }
    }
}
