namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa308 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa308Unit> {
        
        private SQL_SELa308Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa308Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa308";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.ROUNDNO,A.KAISILANE,A.LANESUU, " +
                    "(SELECT MIN(B.ROUNDNO) FROM TBL_ROUND AS B WHERE B.TAIKAINO = A.TAIKAINO AND B.KYO" +
                    "GINO = A.KYOGINO AND B.SUBNO = A.SUBNO) AS FIRSTROUNDNO, A.KUMISUU FROM T" +
                    "BL_ROUND AS A WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A." +
                    "SUBNO = @SUBNO" +
                    "";
            }
        }
        
        public SQL_SELa308Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa308Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa308Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa308Unit> System.Collections.Generic.IEnumerable<SQL_SELa308Unit>.GetEnumerator() {
            foreach (SQL_SELa308Unit unit in this.Items) yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa308Unit>)this).GetEnumerator();
        }

        public SQL_SELa308(SQL_SELa308Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Collections.Generic.List<SQL_SELa308Unit> resultList;
            SQL_SELa308Unit unit;
            int result;
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCol = command.Parameters;
                paramCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCol.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCol.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);

                resultList = new System.Collections.Generic.List<SQL_SELa308Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        unit = new SQL_SELa308Unit();
                        resultList.Add(unit);

                        // ROUNDNO
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(dataRow["ROUNDNO"]);
                        // KAISILANE
                        unit.KAISILANE = QueryEvaluator.ConvertToInt32(dataRow["KAISILANE"]);
                        // LANESUU
                        unit.LANESUU = QueryEvaluator.ConvertToInt32(dataRow["LANESUU"]);
                        // FIRSTROUNDNO
                        unit.FIRSTROUNDNO = QueryEvaluator.ConvertToInt32(dataRow["FIRSTROUNDNO"]);
                        // KUMISUU
                        unit.KUMISUU = QueryEvaluator.ConvertToInt32(dataRow["KUMISUU"]);
                    }
                    this.Items = resultList.ToArray();
                }
                result = 0;
            }
            catch (System.Exception) {
                throw;
            }
            return result;
        }
    }

    public class SQL_SELa308Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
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
    }
}
