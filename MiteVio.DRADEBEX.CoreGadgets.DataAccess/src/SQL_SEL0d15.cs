namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d15 : QueryEvaluator, IEnumerable<SQL_SEL0d15Unit> {
        private SQL_SEL0d15Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0d15Unit[] itemsField;

        public override string Id {
            get { return "SQL_SEL0d15"; }
        }

        public override string Query {
            get { return "SELECT TKK.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN, TKK.KIROKU, " +
                         "TKK.KIROKUFLG AS SOKUTEI, TKK.TOKUTEN, TKK.SYUKKETU, TKK.KAZE " + 
                         "FROM TBL_KONSEI_KOBETU AS TKK, TBL_SYUMOKU_MASTER AS TSM " +
                         "WHERE TKK.TAIKAINO = @TAIKAINO AND TKK.KYOGINO = @KYOGINO " +
                         "AND TKK.KYOGISYANO = @KYOGISYASNO AND TKK.SYUMOKUNO = TSM.SYUMOKUNO"; }
        }
        
        public SQL_SEL0d15Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0d15Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable members

        IEnumerator<SQL_SEL0d15Unit> IEnumerable<SQL_SEL0d15Unit>.GetEnumerator() {
            foreach (SQL_SEL0d15Unit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0d15Unit>) this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0d15(SQL_SEL0d15Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection cpc;
            List<SQL_SEL0d15Unit> items;
            SQL_SEL0d15Unit item;

            try {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                cpc = command.Parameters;

                cpc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cpc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                if (parameters.KYOGISYASNO != null) {
                    cpc.Add("@KYOGISYASNO", SqlDbType.VarChar).Value = parameters.KYOGISYASNO;
                }
                else {
                    cpc.Add("@KYOGISYASNO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                adapter.Fill(resultSet);

                items = new List<SQL_SEL0d15Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        item = new SQL_SEL0d15Unit();
                        items.Add(item);

                        item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.SOKUTEI = ConvertToString(row["SOKUTEI"]);
                        item.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.KAZE = ConvertToString(row["KAZE"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d15Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0d15Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private string KYOGISYASNO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public string KYOGISYASNO {
            get { return KYOGISYASNO_; }
            set { KYOGISYASNO_ = value; }
        }
    }
}
