using MiteVio.DRADEBEX.CoreGadgets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb798 : QueryEvaluator , IEnumerable<SQL_SELb798Unit>
    {
        private SQL_SELb798Parameters parameters;

        protected DataSet resultSet;

        private SQL_SELb798Unit[] itemsField;

        /// <summary>
        ///  Query Id.  This ID completely determines the structure of the query, and as such determines the
        ///  structure of the result-set.
        /// </summary>
        public override string Id
        {
            get { return "SQL_SELb798"; }
        }

        /// <summary>
        ///  The raw SQL query that is to be performed by this class.
        /// </summary>
        public override string Query
        {
            get
            {
                return (@"SELECT
  R.KYOGINO,
  KG.KYOGIMEI,
  R.SUBNO,
  R.ROUNDMEI,
  R.ROUNDNO,
  (SELECT TSM.SYUMOKUMEI FROM TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = R.SUBNO) AS SUBSYUMOKUMEI
FROM
  TBL_ROUND AS R LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = R.TAIKAINO AND KG.KYOGINO = R.KYOGINO
  LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO
  LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO
WHERE
  R.TAIKAINO = @TAIKAINO
ORDER BY
  KG.SEIBETUNO,
  SB.PRINTNO,
  SM.PRINTNO,
  R.KYOGINO,
  R.ROUNDNO");
            }
        }

        public SQL_SELb798Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SQL_SELb798(SQL_SELb798Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            int state;
            SqlDataAdapter adapter;

            try
            {
                adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand comm = adapter.SelectCommand;
                comm.Transaction = Transaction;
                SqlParameterCollection paramCollection = comm.Parameters;

                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(resultSet);

                List<SQL_SELb798Unit> t = new List<SQL_SELb798Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb798Unit v = new SQL_SELb798Unit();
                        t.Add(v);
                        v.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        v.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        v.SUBNO = ConvertToInt32(row["SUBNO"]);
                        v.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        v.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        v.SUBSYUMOKUMEI = ConvertToString(row["SUBSYUMOKUMEI"]);
                    }

                    this.Items = t.ToArray();
                }

                state = 0;
            }
            catch (Exception)
            {
                throw;
            }

            return state;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb798Unit[] Items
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

        #region IEnumerable<SQL_SELb798Unit> Members

        IEnumerator<SQL_SELb798Unit> IEnumerable<SQL_SELb798Unit>.GetEnumerator()
        {
            foreach (SQL_SELb798Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb798Unit>)this).GetEnumerator();
        }

        public SQL_SELb798Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #endregion
    }

    //	////////////////////////////////////
    //
    //		SQL_SELb798Parameters構造体
    //
    //	////////////////////////////////////

    /// <summary>
    /// SQL_SELb798のパラメーターを格納するための構造体
    /// </summary>
    public class SQL_SELb798Parameters
    {
        private int TAIKAINO_;
        /// <summary>
        /// TAIKAINOプロパティ
        /// </summary>
        /// <value>int</value>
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
    }

    //  ////////////////////////////////////
    //
    //		SQL_SELb798Unit構造体
    //
    //	////////////////////////////////////

    /// <summary>
    /// SQL_SELb798の返値セットを格納する構造体
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb798Unit
    {
        private int kYOGINOField;

        private string kYOGIMEIField;

        private int sUBNOField;

        private string rOUNDMEIField;

        private int rOUNDNOField;

        private string sUBSYUMOKUMEIField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBSYUMOKUMEI
        {
            get
            {
                return this.sUBSYUMOKUMEIField;
            }
            set
            {
                this.sUBSYUMOKUMEIField = value;
            }
        }
    }
}
