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
    public class SQL_SEL1208 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1208Unit> , IEnumerable {
        
        private SQL_SEL1208Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL1208Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1208Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL1208"; }
        }

        public override string Query
        {
            get { return "SELECT A.KYOGISYANO, A.KIROKU,A.KIROKUFLG,A.TOKUTEN,A.SYUKKETU,A.KAZE,A.TOKUTENFLG FROM TBL_KONSEI_KOBETU A WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SYUMOKUNO = @SYUMOKUNO"; }
        }

        public SQL_SEL1208Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1208Unit this[int index]
        {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1208Unit> IEnumerable<SQL_SEL1208Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1208Unit unit in Items)
            {
                yield return unit;
            }
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1208Unit>) this).GetEnumerator();
        }

        public SQL_SEL1208(SQL_SEL1208Parameters parameters)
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

                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;

                sda.Fill(resultSet);

                //=======================
                // ここからチューニング
                //=======================
                List<SQL_SEL1208Unit> itemList = new List<SQL_SEL1208Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1208Unit item = new SQL_SEL1208Unit();
                        itemList.Add(item);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        item.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.KAZE = ConvertToString(row["KAZE"]);
                        item.TOKUTENFLG = ConvertToInt32(row["TOKUTENFLG"]);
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
