namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0501 : QueryEvaluator, IEnumerable<SQL_SEL0501Unit>
    {
        /// <summary>
        /// クエリ結果
        /// </summary>
        protected DataSet resultSet;

        private SQL_SEL0501Unit[] itemsField;

        /// <summary>
        /// QueryID
        /// </summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL0501";
            }
        }

        /// <summary>
        /// クエリ文字列
        /// </summary>
        public override string Query
        {
            get
            {
                return "SELECT '1' AS I, TAIKAINO,TAIKAIMEI,KAISI,SYURYO,TAIKAIFLG FROM TBL_TAIKAI WHERE TAIKAIFLG = 1 UNION " +
                       "SELECT '2' AS I, TAIKAINO,TAIKAIMEI,KAISI,SYURYO,TAIKAIFLG FROM TBL_TAIKAI WHERE TAIKAIFLG = 0 UNION " +
                       "SELECT '3' AS I, TAIKAINO,TAIKAIMEI,KAISI,SYURYO,TAIKAIFLG FROM TBL_TAIKAI WHERE TAIKAIFLG = 2 " +
                       "ORDER BY I, KAISI";
            }
        }

        /// <summary>
        /// クエリ結果
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        #region IEnumerable<SQL_SEL0501Unit> メンバ

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>
        /// コレクションを反復処理するために使用できる <see cref="T:System.Collections.Generic.IEnumerator`1"/>。
        /// </returns>
        IEnumerator<SQL_SEL0501Unit> IEnumerable<SQL_SEL0501Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0501Unit unit in this.Items)
            {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable メンバ

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>
        /// コレクションを反復処理するために使用できる <see cref="T:System.Collections.IEnumerator"/> オブジェクト。
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0501Unit>)this).GetEnumerator();
        }
        #endregion

        /// <summary>
        /// クエリを実行する
        /// </summary>
        /// <returns>0</returns>
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
            sda.SelectCommand.Transaction = this.Transaction;

            try
            {
                // 結果取得
                sda.Fill(this.resultSet);

                List<SQL_SEL0501Unit> list = new List<SQL_SEL0501Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0501Unit unit = new SQL_SEL0501Unit();
                        list.Add(unit);

                        unit.I            = ConvertToString(dr["I"           ]);
                        unit.TAIKAINO     = ConvertToInt32 (dr["TAIKAINO"    ]);
                        unit.TAIKAIMEI    = ConvertToString(dr["TAIKAIMEI"   ]);
                        unit.KAISI        = ConvertToString(dr["KAISI"       ]);
                        unit.SYURYO       = ConvertToString(dr["SYURYO"      ]);
                        unit.TAIKAIFLG    = ConvertToInt32 (dr["TAIKAIFLG"   ]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0501Unit[] Items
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
        /// SQL_SEL0501　コレクションインデクサ
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public SQL_SEL0501Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
    }
}
