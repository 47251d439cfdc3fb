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
    public class SQL_SEL0b0e : QueryEvaluator, IEnumerable<SQL_SEL0b0eUnit> {
            private SQL_SEL0b0eParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0b0eUnit[] itemsField;
            
        #region Gestion des propriétés
                public override string Id {
            get {
                return "SQL_SEL0b0e";
            }
        }
        public override string Query {
            get {
                return "SELECT A.SOUJUN, B.KYOGISYAMEI, CASE WHEN B.GAKUNEN IS NULL THEN '' ELSE B.GAKUNEN END AS GAKUNEN, CASE WHEN B.SEINEN IS NULL THEN '' ELSE B.SEINEN END AS SEINEN FROM TBL_ORDER AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.KUMINO = @KUMINO AND A.LANE = @LANE ORDER BY A.SOUJUN ";
            }
        }
        public SQL_SEL0b0eParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        public SQL_SEL0b0eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0b0eUnit> IEnumerable<SQL_SEL0b0eUnit>.GetEnumerator() {
            foreach(SQL_SEL0b0eUnit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b0eUnit>)this).GetEnumerator();
        }
        #endregion
        #region Constructeur/Destructeur
        public SQL_SEL0b0e(SQL_SEL0b0eParameters parameters) {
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
                sp.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sp.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sp.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                sp.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                sda.Fill(this.resultSet);
                List<SQL_SEL0b0eUnit> lstUnits = new List<SQL_SEL0b0eUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow drw in resultSet.Tables[0].Rows) {
                        SQL_SEL0b0eUnit unit = new SQL_SEL0b0eUnit();
                        lstUnits.Add(unit);
                        unit.SOUJUN = ConvertToInt32(drw["SOUJUN"]);
                        unit.KYOGISYAMEI = ConvertToString(drw["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(drw["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(drw["SEINEN"]);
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
        public SQL_SEL0b0eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #endregion
    }


    #region Parametres
    public class SQL_SEL0b0eParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        private int KUMINO_;
        public int KUMINO {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
        private int LANE_;
        public int LANE {
            get { return this.LANE_; }
            set { this.LANE_ = value; }
        }
    }
    #endregion
}
