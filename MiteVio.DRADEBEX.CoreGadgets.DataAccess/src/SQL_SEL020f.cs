using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class SQL_SEL020f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL020fUnit>
    {
        SQL_SEL020fParameters parameters;
        protected DataSet resultSet;
        private SQL_SEL020fUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL020f";
            }
        }

        public override string Query
        {
            get
            {
                return
                    "SELECT " +
                        "KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, " +
                        "KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN " +
                        "FROM " +
                            "(SELECT " +
                                "WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, " +
                                "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ," +
                                "WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG " +
                                "FROM TBL_KYOGISYA AS WKS ,TBL_SYOZOKU AS WS " +
                                "WHERE " +
                                "WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO " +
                                "UNION " +
                                "SELECT " +
                                "WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2,  WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, " +
                                "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA," +
                                "WKS.KYOGISYAFLG " +
                                "FROM TBL_KYOGISYA AS WKS ,TBL_SYOZOKU AS WS " +
                                "WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 " +
                                "AND WKS.TAIKAINO = @TAIKAINO " +
                                "AND WKS.TAIKAINO = WS.TAIKAINO " +
                            ") AS KS left outer join " +
                            "(SELECT " +
                            "WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO," +
                            "WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG " +
                            "FROM TBL_SANKAKYOGI AS WSK ,TBL_KYOGI AS WK ,TBL_SYUMOKU_MASTER AS SM " +
                            "WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO " +
                            "AND WK.GATTAIFLG <> 2 " +
                            "AND WK.SYUMOKUNO = SM.SYUMOKUNO) " +
                            "AS SK " +
                            "ON KS.KYOGISYANO = SK.KYOGISYANO " +
                        "WHERE " +
                            "(KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) " +
                            "AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 " +
                            "AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) " +
                        "ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO" 
                    ;
            }
        }

        public SQL_SEL020fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL020fUnit this[int index]
        {
            get { return Items[index]; }
        }

        public SQL_SEL020f(SQL_SEL020fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand command = sda.SelectCommand;
                command.Transaction = Transaction;

                SqlParameterCollection parms = command.Parameters;

                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.NUMBER2_1.HasValue)
                {
                    parms.Add("@NUMBER2_1", SqlDbType.Int).Value = parameters.NUMBER2_1;
                }
                else
                {
                    parms.Add("@NUMBER2_1", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.NUMBER2_2.HasValue)
                {
                    parms.Add("@NUMBER2_2", SqlDbType.Int).Value = parameters.NUMBER2_2;
                }
                else
                {
                    parms.Add("@NUMBER2_2", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SYOZOKUMEI != null)
                {
                    parms.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                }
                else
                {
                    parms.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYOZOKUKANA != null)
                {
                    parms.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                }
                else
                {
                    parms.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                sda.Fill(resultSet);
                
                List<SQL_SEL020fUnit> tmpItems = new List<SQL_SEL020fUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL020fUnit tmpItem = new SQL_SEL020fUnit();
                        tmpItems.Add(tmpItem);

                        tmpItem.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        tmpItem.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        tmpItem.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        tmpItem.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        tmpItem.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        tmpItem.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        tmpItem.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        tmpItem.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        tmpItem.SEINEN = ConvertToString(row["SEINEN"]);
                        tmpItem.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        tmpItem.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        tmpItem.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        tmpItem.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        tmpItem.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        tmpItem.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        tmpItem.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        tmpItem.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        tmpItem.RIKUREN = ConvertToString(row["RIKUREN"]);
                        tmpItem.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }

                    this.Items = tmpItems.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }



        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL020fUnit[] Items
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


        #region IEnumerable<SQL_SEL020fUnit> メンバ

        IEnumerator<SQL_SEL020fUnit> IEnumerable<SQL_SEL020fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL020fUnit item in Items)
            {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (SQL_SEL020fUnit item in Items)
            {
                yield return item;
            }
        }
        #endregion
    }
}
