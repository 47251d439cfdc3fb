using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL021e : QueryEvaluator, IEnumerable<SQL_SEL021eUnit>
    {

        private SQL_SEL021eUnit[] itemsField;
        protected DataSet resultSet;


        public override string Id
        {
            get
            {
                return "SQL_SEL021e";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT SYOZOKUNO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI FROM TBL_SYOZOKU";
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        #region IEnumerable<SQL_SEL021eUnit> Members

        IEnumerator<SQL_SEL021eUnit> IEnumerable<SQL_SEL021eUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
                yield return unit;
            yield break;
        }

        public SQL_SEL021eUnit this[int index]
        {
            get { return Items[index]; }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL021eUnit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                //DataAdapterの作成
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand command = da.SelectCommand;
                command.Transaction = Transaction;

                //Queryの実行
                da.Fill(resultSet);
                List<SQL_SEL021eUnit> items = new List<SQL_SEL021eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL021eUnit item = new SQL_SEL021eUnit();
                        items.Add(item);

                        // SYOZOKUNO
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        // SYOZOKUMEI
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        // SYOZOKUKANA
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        // SYOZOKURYAKU
                        item.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
                        // SYOZOKUSEISIKI
                        item.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                    }

                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;  // 呼出し元にエラーを返す
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL021eUnit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
