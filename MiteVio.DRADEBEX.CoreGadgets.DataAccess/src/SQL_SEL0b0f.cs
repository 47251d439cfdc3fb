namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b0f : QueryEvaluator, IEnumerable<SQL_SEL0b0fUnit> {
        
        private SQL_SEL0b0fUnit[] itemsField;
        private SQL_SEL0b0fParameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region Gestion des propriétés
        public override string Id {
            get {
                return "SQL_SEL0b0f";
            }
        }
        public override string Query {
            get {
                return "SELECT A.TAIKOSENNO, C.SYOZOKUMEI AS SYOZOKU, A.JYUNI, A.TOKUTEN, B.SYUKEIMEI, B.HOUHOU, A.SYUKEINO FROM TBL_TAIKOU_KEKKA AS A LEFT JOIN TBL_TAIKOU AS B ON  A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND A.SYOZOKU = C.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO AND (A.JYUNI BETWEEN 1 AND 8) AND B.HOUHOU = 1 UNION SELECT A.TAIKOSENNO, C.SYOZOKUTIMEI AS SYOZOKU, A.JYUNI, A.TOKUTEN, B.SYUKEIMEI, B.HOUHOU, A.SYUKEINO FROM TBL_TAIKOU_KEKKA AS A LEFT JOIN TBL_TAIKOU AS B ON  A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN TBL_SYOZOKUTI AS C ON A.SYOZOKU = C.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND (A.JYUNI BETWEEN 1 AND 8) AND B.HOUHOU = 2 UNION SELECT A.TAIKOSENNO, A.SYOZOKU AS SYOZOKU, A.JYUNI, A.TOKUTEN, B.SYUKEIMEI, B.HOUHOU, A.SYUKEINO FROM TBL_TAIKOU_KEKKA AS A  LEFT JOIN TBL_TAIKOU AS B ON  A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO WHERE A.TAIKAINO = @TAIKAINO AND (A.JYUNI BETWEEN 1 AND 8) AND B.HOUHOU = 3 ORDER BY TAIKOSENNO, JYUNI, SYUKEINO";
            }
        }
        public SQL_SEL0b0fParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        public SQL_SEL0b0fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0b0fUnit> IEnumerable<SQL_SEL0b0fUnit>.GetEnumerator() {
            foreach(SQL_SEL0b0fUnit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b0fUnit>)this).GetEnumerator();
        }
        #endregion
        #region Constructeur/Destructeur
        public SQL_SEL0b0f(SQL_SEL0b0fParameters parameters) {
            this.parameters = parameters;
        }
        #endregion
        #region Gestion SQL
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sc = sda.SelectCommand;
                sc.Transaction = this.Transaction;
                SqlParameterCollection sp = sc.Parameters;
                sp.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sda.Fill(this.resultSet);
                List<SQL_SEL0b0fUnit> lstUnits = new List<SQL_SEL0b0fUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow drw in resultSet.Tables[0].Rows) {
                        SQL_SEL0b0fUnit unit = new SQL_SEL0b0fUnit();
                        lstUnits.Add(unit);
                        unit.TAIKOSENNO = ConvertToInt32(drw["TAIKOSENNO"]);
                        unit.SYOZOKU = ConvertToString(drw["SYOZOKU"]);
                        unit.JYUNI = ConvertToInt32(drw["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(drw["TOKUTEN"]);
                        unit.SYUKEIMEI = ConvertToString(drw["SYUKEIMEI"]);
                        unit.HOUHOU = ConvertToInt32(drw["HOUHOU"]);
                        unit.SYUKEINO = ConvertToInt32(drw["SYUKEINO"]);
                    }
                    this.Items = lstUnits.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        #endregion
    }
    #region Parametres
    public class SQL_SEL0b0fParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
    #endregion
}
