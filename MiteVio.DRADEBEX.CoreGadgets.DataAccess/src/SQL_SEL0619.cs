using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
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
    public class SQL_SEL0619 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0619Unit> {
        
        private SQL_SEL0619Unit[] itemsField;
        
        private SQL_SEL0619Parameters parameters;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0619Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0619";
            }
        }

        public SQL_SEL0619Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT_LAP AS RL WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO " +
                "AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO AND RL.LAPNO = @LAPNO";
            }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0619Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0619Unit> Members
        IEnumerator<SQL_SEL0619Unit>
          IEnumerable<SQL_SEL0619Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0619Unit Item in Items)
                yield return Item;
        }

        System.Collections.IEnumerator
          System.Collections.IEnumerable.GetEnumerator()
        {
            return
              ((System.Collections.Generic.IEnumerable<SQL_SEL0619Unit>) this).
                GetEnumerator();
        }

        #endregion

        public SQL_SEL0619(SQL_SEL0619Parameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter ad = new SqlDataAdapter(Query, Connection);

                SqlCommand com = ad.SelectCommand;
                com.Transaction = Transaction;

                SqlParameterCollection col = com.Parameters;
                col.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                col.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                col.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                col.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                col.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                col.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;

                ad.Fill(resultSet);

                List<SQL_SEL0619Unit> items = new List<SQL_SEL0619Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0619Unit item = new SQL_SEL0619Unit();
                        items.Add(item);

                        item.COUNT = ConvertToInt32(dr["COUNT"]);
                    }
                    Items = items.ToArray();
                }

                int ret = 0;

                return ret;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0619Unit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
