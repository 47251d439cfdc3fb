namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SELa903", Namespace="", IsNullable=false)]
    public partial class SQL_SELa903 : QueryEvaluator, IEnumerable<SQL_SELa903Unit> {
        
        private SQL_SELa903Unit[] itemsField;

        private SQL_SELa903Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa903Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SELa903"; }
        }

        public override string Query {
            get {
                return string.Format("SELECT B.COMMENTMEI,B.COMMENTRYAKU,A.KIROKU,A.SENSYUMEI,A.HIDUKE,A.SYOZOKUMEI,A.KOJINSYOZOKUTIMEI,A.SOKUTEI FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.SABUNO = @SABUNO OR (@SABUNO IS NULL AND A.SABUNO IS NULL)) ORDER BY B.PRINTNO");
            }
        }

        public SQL_SELa903Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SELa903Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELa903Unit> Members

        IEnumerator<SQL_SELa903Unit> IEnumerable<SQL_SELa903Unit>.GetEnumerator() {
            foreach (SQL_SELa903Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa903Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELa903(SQL_SELa903Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = adapter.SelectCommand;
			    
				// Setup Command Object
				selectCommand.Transaction = Transaction;

				// Setup Parameters
				SqlParameterCollection selectParameters = selectCommand.Parameters;
				selectParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				selectParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				// If SABUNO is null, the nullify the value
				if (parameters.SABUNO.HasValue) {
					selectParameters.Add("@SABUNO", SqlDbType.Int).Value = parameters.SABUNO;
				}
				else {
					selectParameters.Add("@SABUNO", SqlDbType.Int).Value = DBNull.Value;
				}

				adapter.Fill(resultSet);

                List<SQL_SELa903Unit> units = new List<SQL_SELa903Unit>();
                if (resultSet.Tables.Count > 0) {
                    // Pull records from the databae
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa903Unit unit = new SQL_SELa903Unit();
                    units.Add(unit);
                        
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
                    }
                    Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
