namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL160b : QueryEvaluator, IEnumerable<SQL_SEL160bUnit> {
        
        private SQL_SEL160bUnit[] itemsField;

        private SQL_SEL160bParameters parameters;
        
        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL160b";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TK2.SYUBETUNO, TK2.SYUMOKUNO, TK2.SEIBETUNO, TK2.KYOGIMEI, TK.KYOGISYANO, TS.SYOZOKUNO, TST.SYOZOKUTINO, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.GAKUNEN, TS.SYOZOKUMEI, TK.KOJINSYOZOKUTIMEI AS SYOZOKUTIMEI " +
                    "FROM TBL_KYOGISYA AS TK, TBL_SANKAKYOGI AS TSK, TBL_KYOGI AS TK2, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST " +
                    "WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGISYAFLG = 0 AND TSK.TAIKAINO = TK.TAIKAINO AND TSK.KYOGISYANO = TK.KYOGISYANO " +
                    "AND TK2.TAIKAINO = TK.TAIKAINO AND TK2.KYOGINO = TSK.KYOGINO AND TS.TAIKAINO = TK.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 " +
                    "AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY TK.KYOGISYANO";
            }
        }

        public SQL_SEL160bParameters Parameters {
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
        public SQL_SEL160bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL160bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL160bUnit> IEnumerable<SQL_SEL160bUnit>.GetEnumerator() {
            foreach (SQL_SEL160bUnit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL160bUnit>)this).GetEnumerator();
        }

        public SQL_SEL160b(SQL_SEL160bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);

                List<SQL_SEL160bUnit> tempSitai = new List<SQL_SEL160bUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL160bUnit unit = new SQL_SEL160bUnit();
                        tempSitai.Add(unit);
                        
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                    }
                    this.Items = tempSitai.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_SEL160bParameters {
        private int _TAIKAINO;
        public int TAIKAINO {
            get { return _TAIKAINO; }
            set { _TAIKAINO = value; }
        }
    }    
}
