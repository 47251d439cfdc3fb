using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0617 : QueryEvaluator ,System.Collections.Generic.IEnumerable<SQL_SEL0617Unit> , System.Collections.IEnumerable
    {

        public override string Id
        {
            get
            {
                return "SQL_SEL0617";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT AS RE, TBL_RESULT_SIGI AS RS WHERE RE.TAIKAINO = @TAIKAINO AND RE.KYOGINO = @KYOGINO AND RE.SUBNO = @SUBNO AND RE.ROUNDNO = @ROUNDNO AND RE.KUMINO = @KUMINO AND RS.SIGINO = @SIGINO AND RS.TAIKAINO = RE.TAIKAINO AND RS.KYOGINO = RE.KYOGINO AND RS.SUBNO = RE.SUBNO AND RS.ROUNDNO = RE.ROUNDNO AND RS.KUMINO = RE.KUMINO AND RS.LANE = RE.LANE";
            }
        }

        private SQL_SEL0617Parameters parameters;

        public SQL_SEL0617Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        private SQL_SEL0617Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0617Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0617Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SEL0617Unit> System.Collections.Generic.IEnumerable<SQL_SEL0617Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0617Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0617Unit>)this).GetEnumerator();
        }
		
        public SQL_SEL0617(SQL_SEL0617Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int retVal = QueryEvaluator.FAIL;
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection paramCollection = command.Parameters;
                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                paramCollection.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL0617Unit> result = new List<SQL_SEL0617Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0617Unit item = new SQL_SEL0617Unit();
                        result.Add(item);
                        item.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = result.ToArray();
                }
                retVal = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return retVal;
        }
    }

    public class SQL_SEL0617Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        private int KYOGINO_;
        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        private int SUBNO_;
        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }
        private int ROUNDNO_;
        public int ROUNDNO
        {
            get
            {
                return ROUNDNO_;
            }
            set
            {
                ROUNDNO_ = value;
            }
        }
        private int KUMINO_;
        public int KUMINO
        {
            get
            {
                return KUMINO_;
            }
            set
            {
                KUMINO_ = value;
            }
        }
        private int SIGINO_;
        public int SIGINO
        {
            get
            {
                return SIGINO_;
            }
            set
            {
                SIGINO_ = value;
            }
        }
    }
}
