namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0621 : QueryEvaluator, System.Collections.Generic.IEnumerable <SQL_SEL0621Unit> {

        private SQL_SEL0621Parameters parameters;
        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0621";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT " +
                        "FROM TBL_RESULT " +
                        "WHERE TAIKAINO = @TAIKAINO " +
                        "AND KYOGINO = @KYOGINO " +
                        "AND SUBNO = @SUBNO " +
                        "AND ROUNDNO = @ROUNDNO " +
                        "AND KUMINO = @KUMINO " +
                        "AND LANE = @LANE";
            }
        }
        public SQL_SEL0621Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0621Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0621Unit> System.Collections.Generic.IEnumerable<SQL_SEL0621Unit>.GetEnumerator() {
            foreach (SQL_SEL0621Unit elem in Items) {
                yield return elem;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0621Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0621(SQL_SEL0621Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter Adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = Adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection spc = cmd.Parameters;
spc.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
spc.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
spc.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
spc.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
spc.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
spc.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                Adapter.Fill(resultSet);
                List<SQL_SEL0621Unit> itemArray = new List<SQL_SEL0621Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0621Unit item = new SQL_SEL0621Unit();
                        itemArray.Add(item);
                        item.COUNT = ConvertToInt32(dataRow["COUNT"]);
                    }
                   this.Items= itemArray.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0621Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
		private SQL_SEL0621Unit[] itemsField;
    }
    
    public class SQL_SEL0621Parameters {
		#region フィールド：TAIKAINO
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                 this.TAIKAINO_ = value;
            }
        }
        #endregion フィールド：TAIKAINO
		#region フィールド：KYOGINO
        private int KYOGINO_;

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                 this.KYOGINO_ = value;
            }
        }
        #endregion フィールド：KYOGINO
		#region フィールド：SUBNO
        private int SUBNO_;

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                 this.SUBNO_ = value;
            }
        }
        #endregion フィールド：SUBNO
		#region フィールド：ROUNDNO
        private int ROUNDNO_;

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                 this.ROUNDNO_ = value;
            }
        }
        #endregion フィールド：ROUNDNO
		#region フィールド：KUMINO
        private int KUMINO_;

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                 this.KUMINO_ = value;
            }
        }
        #endregion フィールド：KUMINO
		#region フィールド：LANE
        private int LANE_;

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                 this.LANE_ = value;
            }
        }
        #endregion フィールド：LANE
    }
}
