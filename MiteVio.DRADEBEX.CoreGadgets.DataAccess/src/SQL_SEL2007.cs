using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL2007 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL2007Unit>
    {
        
        private SQL_SEL2007Unit[] itemsField;
        
        private SQL_SEL2007Parameters parameters;
        
        protected DataSet resultSet;

        public override string Id
        {
            get { return "SQL_SEL2007"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND SUBNO = @SUBNO";
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2007Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL2007Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL2007Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL2007Unit> System.Collections.Generic.IEnumerable<SQL_SEL2007Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL2007Unit>).GetEnumerator();
        }

        public SQL_SEL2007(SQL_SEL2007Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
           
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                adapter.Fill(resultSet);
				System.Collections.Generic.List<SQL_SEL2007Unit> items = new System.Collections.Generic.List<SQL_SEL2007Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL2007Unit newUnit = new SQL_SEL2007Unit();
                        items.Add(newUnit);
                        newUnit.STARTTIME = QueryEvaluator.ConvertToDecimal(row["STARTTIME"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
