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
    public class SQL_SEL0614 : QueryEvaluator ,System.Collections.Generic.IEnumerable<SQL_SEL0614Unit> , System.Collections.IEnumerable
    {

        public override string Id
        {
            get
            {
                return "SQL_SEL0614";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TL.LAPNO AS SUBNO, TL.ID, TLM.LAPMEI AS SUBMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN FROM TBL_LAP AS TL, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO AND TSM.SYUMOKUNO = @SYUMOKUNO ORDER BY TL.ID";
            }
        }

        private SQL_SEL0614Parameters parameters;

        public SQL_SEL0614Parameters Parameters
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
        
        private SQL_SEL0614Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0614Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0614Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SEL0614Unit> System.Collections.Generic.IEnumerable<SQL_SEL0614Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0614Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0614Unit>)this).GetEnumerator();
        }
		
        public SQL_SEL0614(SQL_SEL0614Parameters parameters)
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
                paramCollection.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL0614Unit> result = new List<SQL_SEL0614Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0614Unit item = new SQL_SEL0614Unit();
                        result.Add(item);
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        item.IDSpecified = true;
                        item.SUBMEI = QueryEvaluator.ConvertToString(row["SUBMEI"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        item.KIROKUKUBUNSpecified = true;
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.SYUMOKUKUBUNSpecified = true;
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

    public class SQL_SEL0614Parameters
    {
        private int SYUMOKUNO_;
        public int SYUMOKUNO
        {
            get
            {
                return SYUMOKUNO_;
            }
            set
            {
                SYUMOKUNO_ = value;
            }
        }
    }
}
