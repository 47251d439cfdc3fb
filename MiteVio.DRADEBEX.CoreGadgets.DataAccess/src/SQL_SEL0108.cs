using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0108 : QueryEvaluator, IEnumerable<SQL_SEL0108Unit>
    {

        private SQL_SEL0108Unit[] itemsField;

        /// <remarks/>
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0108Unit[] Items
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

        protected DataSet resultSet;

        public override string Id { get { return "SQL_SEL0108"; } }

        public override string Query { get { return @"SELECT ISNULL(MAX(PRINTNO),0) AS PRINTNO FROM TBL_SYUBETU"; } }

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL0108Unit this[int index] { get { return Items[index]; } }

        IEnumerator<SQL_SEL0108Unit> IEnumerable<SQL_SEL0108Unit>.GetEnumerator()
        { foreach (var item in Items) yield return item; }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        { return ((IEnumerable<SQL_SEL0108Unit>)this).GetEnumerator(); }

        #region ExecuteQuery

        public override int ExecuteQuery()
        {
            // 戻り値
            int result = -1;

            // 処理結果格納先
            resultSet = new DataSet();

            // ExecuteQuery
            try
            {
                // 準備処理
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                da.SelectCommand.Transaction = Transaction;

                // クエリの実行
                da.Fill(resultSet);
                // 結果を配列に設定
                List<SQL_SEL0108Unit> ins = new List<SQL_SEL0108Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow retRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0108Unit inElm = new SQL_SEL0108Unit();
                        ins.Add(inElm);
                        inElm.PRINTNO = (int)ConvertToInt32(retRow["PRINTNO"]);
                    }
                    this.Items = ins.ToArray();
                }

                // 戻り値設定
                result = 0;
            }
            catch (Exception)
            {
                throw;
            }

            // 戻り値を返す
            return result;
        }
        #endregion
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0108Unit
    {
        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get
            {
                return this.pRINTNOField;
            }
            set
            {
                this.pRINTNOField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PRINTNOSpecified
        {
            get
            {
                return this.pRINTNOFieldSpecified;
            }
            set
            {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
