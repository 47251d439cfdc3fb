namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    #region Query Evaluator
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class SQL_SEL0b0h : QueryEvaluator, IEnumerable<SQL_SEL0b0hUnit> {
            private SQL_SEL0b0hParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0b0hUnit[] itemsField;
            
        #region Gestion des propriétés
                public override string Id {
            get {
                return "SQL_SEL0b0h";
            }
        }
        public override string Query {
            get {
                return "SELECT A.SYUMOKUNO, A.KIROKU, A.KIROKUFLG, A.SYUKKETU, A.KAZE, A.KIROKUFLG, B.KIROKUKUBUN, B.SYUMOKUKUBUN, D.ID, E.HIDUKE, G.RCOMMENT FROM TBL_KONSEI_KOBETU AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_KYOGI AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGINO = C.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS D ON C.SYUMOKUNO = D.SYUMOKUNO AND B.SYUMOKUNO = D.KONSEINO LEFT JOIN TBL_ROUND AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO AND B.SYUMOKUNO = E.SUBNO LEFT JOIN TBL_LANE AS F ON A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO AND A.SYUMOKUNO = F.SUBNO AND A.KYOGISYANO = F.KYOGISYANO LEFT JOIN TBL_RESULT AS G ON A.TAIKAINO = G.TAIKAINO AND A.KYOGINO = G.KYOGINO AND A.SYUMOKUNO = G.SUBNO AND F.KUMINO = G.KUMINO AND F.LANE = G.LANE WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGISYANO = @KYOGISYANO AND A.KYOGINO = @KYOGINO ORDER BY D.ID";
            }
        }
        public SQL_SEL0b0hParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        public SQL_SEL0b0hUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0b0hUnit> IEnumerable<SQL_SEL0b0hUnit>.GetEnumerator() {
            foreach(SQL_SEL0b0hUnit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b0hUnit>)this).GetEnumerator();
        }
        #endregion
        #region Constructeur/Destructeur
        public SQL_SEL0b0h(SQL_SEL0b0hParameters parameters) {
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
                sp.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                sp.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sda.Fill(this.resultSet);
                List<SQL_SEL0b0hUnit> lstUnits = new List<SQL_SEL0b0hUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow drw in resultSet.Tables[0].Rows) {
                        SQL_SEL0b0hUnit unit = new SQL_SEL0b0hUnit();
                        lstUnits.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(drw["SYUMOKUNO"]);
                        unit.KIROKU = ConvertToDecimal(drw["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(drw["KIROKUFLG"]);
                        unit.SYUKKETU = ConvertToInt32(drw["SYUKKETU"]);
                        unit.KAZE = ConvertToString(drw["KAZE"]);
                        unit.KIROKUFLG1 = ConvertToString(drw["KIROKUFLG1"]);
                        unit.KIROKUKUBUN = ConvertToInt32(drw["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(drw["SYUMOKUKUBUN"]);
                        unit.ID = ConvertToInt32(drw["ID"]);
                        unit.HIDUKEfied = ConvertToString(drw["HIDUKE"]);
                        unit.rCOMMENTfied = ConvertToString(drw["RCOMMENT"]);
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
        #region Propriétés XML
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0hUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #endregion
    }
    #endregion


    #region Parametres
    public class SQL_SEL0b0hParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        private int KYOGISYANO_;
        public int KYOGISYANO {
            get { return this.KYOGISYANO_; }
            set { this.KYOGISYANO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
    }
    #endregion
}
