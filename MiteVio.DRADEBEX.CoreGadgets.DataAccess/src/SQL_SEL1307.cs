using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1307 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1307Unit> , IEnumerable {
        
        private SQL_SEL1307Unit[] itemsField;

        private SQL_SEL1307Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1307Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL1307"; }
        }

        public override string Query
        {
            get { return "SELECT BODY_ FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO"; }
        }

        public SQL_SEL1307Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1307Unit this[int index]
        {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1307Unit> IEnumerable<SQL_SEL1307Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1307Unit unit in Items)
            {
                yield return unit;
            }
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1307Unit>) this).GetEnumerator();
        }

        public SQL_SEL1307(SQL_SEL1307Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            int rv;

            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sda.SelectCommand;

                cmd.Transaction = Transaction;

                SqlParameterCollection parms = cmd.Parameters;

                parms.Add("@DENKONO", SqlDbType.Int).Value = parameters.DENKONO;
                parms.Add("@LAYOUTNO", SqlDbType.Int).Value = parameters.LAYOUTNO;

                sda.Fill(resultSet);

                //=======================
                // ここからチューニング
                //=======================
                List<SQL_SEL1307Unit> itemList = new List<SQL_SEL1307Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1307Unit item = new SQL_SEL1307Unit();
                        itemList.Add(item);
                        item.BODY_ = ConvertToString(row["BODY_"]);
                    }

                    Items = itemList.ToArray();
                }
                rv = 0;
            }
            catch (Exception)
            {
                throw ;
            }
            
            return rv;
        }
    }
}
