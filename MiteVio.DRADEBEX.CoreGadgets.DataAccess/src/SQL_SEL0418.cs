namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Data;
    using System;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0418 : QueryEvaluator, IEnumerable<SQL_SEL0418Unit> {
        
        private SQL_SEL0418Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL0418Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0418";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LANE, SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 " +
                    "FROM TBL_RESULT_SIGI " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO " +
                    "AND KUMINO = @KUMINO " +
                    "AND LANE = @LANE " +
                    "AND SIGINO = @SIGINO";
            }
        }

        public SQL_SEL0418Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        IEnumerator<SQL_SEL0418Unit> IEnumerable<SQL_SEL0418Unit>.GetEnumerator() {
            SQL_SEL0418Unit[] items = this.Items;
            int index = 0;
            for (; (index < items.Length); index = (index + 1)) {
                SQL_SEL0418Unit item = items[index];
                yield return item;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0418Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0418Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL0418(SQL_SEL0418Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                parameters.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;
                
                dataAdapter.Fill(this.resultSet);

				List<SQL_SEL0418Unit> items = new List<SQL_SEL0418Unit>();

				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0418Unit unit = new SQL_SEL0418Unit();
						items.Add(unit);
						
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.SIGINO = ConvertToInt32(row["SIGINO"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
						unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
						unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
					}

				    this.Items = items.ToArray();
				}

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0418Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    

    /// <remarks/>
    public class SQL_SEL0418Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
        private int SIGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }

        public int SIGINO {
            get {
                return this.SIGINO_;
            }
            set {
                this.SIGINO_ = value;
            }
        }
    }
}
