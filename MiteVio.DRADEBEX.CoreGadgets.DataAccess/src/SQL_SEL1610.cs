using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    // 注意: 生成されたコードには、少なくとも .NET Framework 4.0 または .NET Framework 4.5 が必要です。
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace = "", IsNullable = false)]
    public class SQL_SEL1610 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1610Unit>
    {

        private SQL_SEL1610Unit[] itemsField;

        SQL_SEL1610Parameters parameters;


        /// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SEL1610";
            }
        }



        public override string Query
        {
            get
            {
                return @"SELECT LA.KYOGISYANO, LA.LANE, LA.SYUKKETU, TR.JYUNI, TR.KIROKU, TR.RCOMMENT, TR.EXTEND1, TR.EXTEND2, TR.EXTEND3, TR.EXTEND4, TR.EXTEND5, KY.SYOZOKUNO1 FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT AS TR ON TR.TAIKAINO = LA.TAIKAINO AND TR.KYOGINO = LA.KYOGINO AND TR.SUBNO = LA.SUBNO AND TR.ROUNDNO = LA.ROUNDNO AND TR.KUMINO = LA.KUMINO AND TR.LANE = LA.LANE LEFT JOIN TBL_KYOGISYA AS KY ON LA.TAIKAINO = KY.TAIKAINO AND LA.KYOGISYANO = KY.KYOGISYANO WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO ORDER BY LA.LANE";
            }
        }
        public SQL_SEL1610Parameters Parameters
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

        protected DataSet resultSet;

        /// <summary>
        /// クエリ実行結果の DataSet を取得する。
        /// </summary>
        /// <returns><see cref="DataSet"/>オブジェクト</returns>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1610Unit[] Items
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
        public SQL_SEL1610Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }


        System.Collections.Generic.IEnumerator<SQL_SEL1610Unit> System.Collections.Generic.IEnumerable<SQL_SEL1610Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
            {
                yield return item;
            }
        }


        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1610Unit>)this).GetEnumerator();
        }




        public SQL_SEL1610(SQL_SEL1610Parameters parameters)
        {
            this.parameters = parameters;

        }


        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter sda;
            try
            {
                sda = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = sda.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection cols = cmd.Parameters;

                cols.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cols.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cols.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                cols.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                cols.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;


                sda.Fill(resultSet);

                var list = new List<SQL_SEL1610Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1610Unit item = new SQL_SEL1610Unit();
                        list.Add(item);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        item.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        item.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        item.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        item.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                    }

                    this.Items = list.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }
    }

}
