namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0321 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0321Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0321Unit[] itemsField;
        
        private SQL_SEL0321Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {get{ return "SQL_SEL0321";}}
        public override string Query { get { return "SELECT ISNULL(MAX(KIROKU), 0) AS VAL FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO" ; } }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0321Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SEL0321Parameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }
        
        public SQL_SEL0321Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0321Unit> System.Collections.Generic.IEnumerable<SQL_SEL0321Unit>.GetEnumerator() {
            foreach (SQL_SEL0321Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0321Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0321(SQL_SEL0321Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                prms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                da.Fill(resultSet);
                List<SQL_SEL0321Unit> dest = new List<SQL_SEL0321Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow sender in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0321Unit receiver = new SQL_SEL0321Unit();
                        dest.Add(receiver);
                        receiver.VAL = ConvertToDecimal(sender["VAL"]);
                    }
                    this.Items = dest.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0321Unit {
        
        private decimal vALField;
        
        private bool vALFieldSpecified;
        

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAL {
            get {
                return this.vALField;
            }
            set {
                this.vALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VALSpecified {
            get {
                return this.vALFieldSpecified;
            }
            set {
                this.vALFieldSpecified = value;
            }
        }
    }


    public class SQL_SEL0321Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }


    }
}
