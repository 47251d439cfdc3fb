using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// チーム登録された団体数取得
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL024f : QueryEvaluator,
        System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024fUnit>,
        System.Collections.IEnumerable
    {
        
        private SQL_SEL024fUnit[] itemsField;
        private SQL_SEL024fParameters parameters;
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// ResultPart1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL024fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// SQL_SELXXXの文字列を返す
        /// </summary>
        public override string Id
        {
            get { return "SQL_SEL024f"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT COUNT(*) AS COUNT FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
            }
        }

        /// <summary>
        /// パラメータは引数より取得するように変更しました
        /// </summary>
        public SQL_SEL024fParameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }
        
        /// <remarks/>
        public SQL_SEL024fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL024fUnit> Members

        IEnumerator<SQL_SEL024fUnit> IEnumerable<SQL_SEL024fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL024fUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL024fUnit>)this).GetEnumerator();
        }

        #endregion


        /// <summary>
        /// パラメータはコンストラクタで受け取るよう変更しました
        /// </summary>
        public SQL_SEL024f(SQL_SEL024fParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// SQLクエリーを実行し、結果を SQL_SEL024f に格納します。
        /// </summary>
        /// <returns>SQLエラー番号</returns>        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                //アダプタ
                SqlDataAdapter daSQL_SEL024f = new SqlDataAdapter(this.Query, this.Connection);
                //コマンド
                SqlCommand cmSQL_SEL024f = daSQL_SEL024f.SelectCommand;
                cmSQL_SEL024f.Transaction = this.Transaction;

                SqlParameterCollection pmSQL_SEL024f = cmSQL_SEL024f.Parameters;
                //パラメータの追加
                pmSQL_SEL024f.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                daSQL_SEL024f.Fill(this.resultSet);

                List<SQL_SEL024fUnit> unitList = new List<SQL_SEL024fUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL024fUnit unit = new SQL_SEL024fUnit();
                        unitList.Add(unit);

                        unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
