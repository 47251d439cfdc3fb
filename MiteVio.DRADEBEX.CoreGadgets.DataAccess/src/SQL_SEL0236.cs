namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0236 : QueryEvaluator, IEnumerable<SQL_SEL0236Unit> {
        
        private SQL_SEL0236Unit[] itemsField;
        
        private SQL_SEL0236Parameters parameters;
        protected DataSet resultSet; 

        public override string Id { get { return "SQL_SEL0236"; } }
        public override string Query { get { return "SELECT ISNULL(MAX(ID),0) AS MAX FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO"; } }
        public SQL_SEL0236Parameters Parameters { get { return parameters; } set { parameters = value;}}
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SEL0236Unit this[int index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL0236Unit> メンバ

        IEnumerator<SQL_SEL0236Unit> IEnumerable<SQL_SEL0236Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0236Unit queryUnit in Items)
                yield return queryUnit;
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0236Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0236(SQL_SEL0236Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行
        /// </summary>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter oda;
            SqlCommand command;
            SqlParameterCollection param;
            try
            {
                oda = new SqlDataAdapter(this.Query, Connection);
                command = oda.SelectCommand;
                command.Transaction = Transaction;
                param = command.Parameters;
                param.Add ("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO; 
                param.Add ("@TEAMNO", System.Data.SqlDbType.Int).Value = this.parameters.TEAMNO; 
                oda.Fill (this.resultSet);
                List<SQL_SEL0236Unit> units = new List<SQL_SEL0236Unit>();
                if (this.resultSet.Tables.Count > 0 )
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0236Unit unit = new SQL_SEL0236Unit();
                        units.Add(unit);
                        unit.MAX  = (int)QueryEvaluator.ConvertToInt32(row["MAX"]);  
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0236Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0236Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        private int TEAMNO_;
        public int TEAMNO
        {
            get { return this.TEAMNO_; }
            set { this.TEAMNO_ = value;}
        }
        
        public SQL_SEL0236Parameters () {
            // default constructor
        }
    }

}
