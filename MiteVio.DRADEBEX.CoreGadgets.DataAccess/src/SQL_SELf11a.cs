#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using System.Linq;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf11a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf11aUnit>, System.Collections.IEnumerable
    {
        public override string Id
        {
            get { return "SQL_SELf11a"; }
        }

        public override string Query
        {
            get { return "SELECT A.KYOGINO , A.SUBNO , A.ROUNDNO , A.KUMINO , CASE WHEN KE.KUMIMEI IS NULL THEN '' ELSE KE.KUMIMEI END AS KUMIMEI , A.KAISI , A.SYOSYU , A.BASYO , A.STARTTIME FROM TBL_KUMI AS A INNER JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND B.GATTAIFLG <> 2 INNER JOIN TBL_ROUND R ON A.TAIKAINO = R.TAIKAINO AND A.KYOGINO = R.KYOGINO AND A.SUBNO = R.SUBNO AND A.ROUNDNO = R.ROUNDNO INNER JOIN TBL_ROUND_EXTE RE ON R.TAIKAINO = RE.TAIKAINO AND R.KYOGINO = RE.KYOGINO AND R.SUBNO = RE.SUBNO AND R.ROUNDNO = RE.ROUNDNO LEFT OUTER JOIN TBL_KUMI_EXTE KE ON A.TAIKAINO = KE.TAIKAINO AND A.KYOGINO = KE.KYOGINO AND A.SUBNO = KE.SUBNO AND A.ROUNDNO = KE.ROUNDNO AND A.KUMINO = KE.KUMINO WHERE A.TAIKAINO = @TAIKAINO"; }
        }

        // automatically generated code
        public SQL_SELf11aParameters Parameters
        {
            get;
            set;
        }

        // automatically generated code
        protected System.Data.DataSet resultSet;

        // automatically generated code
        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        // automatically generated code
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11aUnit[] Items
        {
            get;
            set;
        }

        // automatically generated code
        public SQL_SELf11aUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        // automatically generated code
        System.Collections.Generic.IEnumerator<SQL_SELf11aUnit> System.Collections.Generic.IEnumerable<SQL_SELf11aUnit>.GetEnumerator()
        {
            foreach (SQL_SELf11aUnit item in Items)
            {
                yield return item;
            }
        }

        // automatically generated code
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf11aUnit>)this).GetEnumerator();
        }

        public SQL_SELf11a(SQL_SELf11aParameters parameters)
        {
            this.Parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection pc = cmd.Parameters;
                
                pc.Add("@TAIKAINO", SqlDbType.Int).Value = Parameters.TAIKAINO;
                adapter.Fill(resultSet);

                List<SQL_SELf11aUnit> itemList = new System.Collections.Generic.List<SQL_SELf11aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf11aUnit newUnit = new SQL_SELf11aUnit();
                        itemList.Add(newUnit);
                        newUnit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        newUnit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        newUnit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        newUnit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        newUnit.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                        newUnit.KAISI = ConvertToString(row["KAISI"]);
                        newUnit.SYOSYU = ConvertToString(row["SYOSYU"]);
                        newUnit.BASYO = ConvertToString(row["BASYO"]);
                        newUnit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                    }
                    Items = itemList.ToArray();
                }
                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}

#pragma warning restore 1591
