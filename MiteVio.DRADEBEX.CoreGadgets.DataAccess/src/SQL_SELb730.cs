using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb730 : QueryEvaluator, IEnumerable<SQL_SELb730Unit>
    {
        /// <summary>
        /// SQL_SELb730 の ID
        /// </summary>
        public override string Id { get { return "SQL_SELb730"; } }
        /// <summary>
        /// SQL_SELb730 の クエリ文字列
        /// 競技タイトルを取得
        /// </summary>
        public override string Query
        {
            get
            {
                return @"
                            SELECT
                            CASE WHEN KE.KYOGIMEI_E IS NULL THEN (KG.KYOGIMEI + CASE WHEN SM.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + SM2.SYUMOKUMEI ELSE '' END)
                            ELSE (KE.KYOGIMEI_E + CASE WHEN SM.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + ISNULL(SME.SYUMOKUMEI_E, SM2.SYUMOKUMEI) ELSE '' END) END AS KYOGIMEI
                            , (CASE WHEN SM.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN SM2.SYUMOKUKUBUN ELSE SM.SYUMOKUKUBUN END) AS SYUMOKUKUBUN
                            , (CASE WHEN SM.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN SM2.KIROKUKUBUN ELSE SM.KIROKUKUBUN END) AS KIROKUKUBUN
                            FROM TBL_KYOGI AS KG  
                            LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SM ON KG.SYUMOKUNO = SM.SYUMOKUNO
                            LEFT OUTER JOIN TBL_KYOGI_EXTE AS KE ON KG.TAIKAINO = KE.TAIKAINO AND KG.KYOGINO = KE.KYOGINO
                            LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SM2 ON SM2.SYUMOKUNO = @SYUMOKUNO_SUB
                            LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SM2.SYUMOKUNO = SME.SYUMOKUNO
                            WHERE KG.TAIKAINO = @TAIKAINO AND KG.KYOGINO = @KYOGINO";
            }
        }
        private SQL_SELb730Parameters parameters = null;
        public SQL_SELb730Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        // コンストラクタ
        public SQL_SELb730(SQL_SELb730Parameters parameters) : base()
        {
            this.parameters = parameters;
        }


        protected DataSet resultSet = null;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        private SQL_SELb730Unit[] itemsField;

        /// <remarks/>
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb730Unit[] Items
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

        /// <summary>
        /// SQL_SELb730 の クエリ実行
        /// 0 でリターン
        /// </summary>
        public override int ExecuteQuery()
        {

            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection sqlParameteColl = cmd.Parameters;
                if (parameters.SYUMOKUKUBUN_KON != null)
                {
                    sqlParameteColl.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_KON;
                }
                else
                {
                    sqlParameteColl.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = DBNull.Value;
                }
                
                sqlParameteColl.Add("@SYUMOKUNO_SUB", SqlDbType.Int).Value = parameters.SYUMOKUNO_SUB;
                sqlParameteColl.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameteColl.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);
                List<SQL_SELb730Unit> items = new List<SQL_SELb730Unit>();
                SQL_SELb730Unit iOneItem = null;
                if (resultSet.Tables.Count > 0)
                {
                    DataRowCollection myRows = resultSet.Tables[0].Rows;
                    // 行指定して取得
                    foreach (DataRow myRow in myRows)
                    {
                        iOneItem = new SQL_SELb730Unit();
                        items.Add(iOneItem);
                        iOneItem.KYOGIMEI = QueryEvaluator.ConvertToString(myRow["KYOGIMEI"]);
                        iOneItem.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(myRow["SYUMOKUKUBUN"]);
                        iOneItem.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(myRow["KIROKUKUBUN"]);
                    }
                    this.Items = items.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }

        #region IEnumerable<SQL_SELb730Unit> メンバ

        IEnumerator<SQL_SELb730Unit> IEnumerable<SQL_SELb730Unit>.GetEnumerator()
        {
            foreach (SQL_SELb730Unit i in this.Items)
            {
                yield return i;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb730Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb730Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

    }
}
