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
    public class SQL_SELa717 : QueryEvaluator, IEnumerable<SQL_SELa717Unit> {

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa717Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get { return "SQL_SELa717"; } }

        public override string Query {
            get {
                return "SELECT A.KIROKU, A.EXTEND1 FROM TBL_RESULT_SIGI AS A INNER JOIN (SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,MAX(KIROKU) AS KIROKU FROM TBL_RESULT_SIGI WHERE SIGINO IN (1,2,3) GROUP BY TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE) AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE AND A.KIROKU = B.KIROKU WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND A.KUMINO = @KUMINO AND A.LANE = @LANE";
            }
        }
        public SQL_SELa717Parameters Parameters {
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
        public SQL_SELa717Unit this[int index] {
            get { return this.Items[index]; }
        }
        IEnumerator<SQL_SELa717Unit> IEnumerable<SQL_SELa717Unit>.GetEnumerator() {
            foreach (var item in this.Items) yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (this as IEnumerable<SQL_SELa717Unit>).GetEnumerator(); }
        public SQL_SELa717(SQL_SELa717Parameters parameters) {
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
            prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = (int)parameters.ROUNDNO;
            prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = (int)parameters.KUMINO;
            prms.Add("@LANE", System.Data.SqlDbType.Int).Value = (int)parameters.LANE;
                adapter.Fill(resultSet);
                List<SQL_SELa717Unit> records = new List<SQL_SELa717Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa717Unit item = new SQL_SELa717Unit();
                        records.Add(item);

                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                    }

                    this.Items = records.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }

        #region private variables
        private SQL_SELa717Unit[] itemsField;
        private SQL_SELa717Parameters parameters;
        protected System.Data.DataSet resultSet;
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa717Unit {

        private decimal kIROKUField;
        private bool kIROKUFieldSpecified;

        private string eXTEND1Field;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
    }


    public class SQL_SELa717Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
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
        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        public SQL_SELa717Parameters() {
        }
    }
}
