using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb754 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb754Unit>
    {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb754Unit[] Items { get; set; }

        public override string Id
        {
            get { return "SQL_SELb754"; }
        }

        public override string Query
        {
            get { return "SELECT KS.KYOGISYANO , KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUNO , S.SYOZOKUMEI , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , KS.KYOGISYARYAKU , KS.KYOGISYASEISIKI , KS.RIKUREN , KS.KOJINSYOZOKUTIMEI, GAKUNEN, KS.SEINEN, KS.GAPPI, KS.SEIBETU , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY, KS.SEIBETU FROM TBL_KYOGISYA KS INNER JOIN TBL_SANKAKYOGI SK ON KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO INNER JOIN TBL_SYOZOKU S ON KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO INNER JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON S.TAIKAINO = SE.TAIKAINO AND S.SYOZOKUNO = SE.SYOZOKUNO WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAMEI LIKE '%' + @KYOGISYAMEI + '%' AND KS.KYOGISYAFLG = @KYOGISYAFLG AND SK.KYOGINO = @KYOGINO"; }
        }

        public SQL_SELb754Parameters Parameters { get; set; }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SELb754Unit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb754Unit> System.Collections.Generic.IEnumerable<SQL_SELb754Unit>.GetEnumerator()
        {

            foreach (SQL_SELb754Unit item in this.Items)
                yield return item;

        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SELb754Unit>)this).GetEnumerator(); }

        public SQL_SELb754(SQL_SELb754Parameters parameters)
        {
            this.Parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;

                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = Parameters.TAIKAINO;

                if (Parameters.KYOGISYAMEI != null)
                {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = Parameters.KYOGISYAMEI;
                }
                else
                {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (Parameters.KYOGISYAFLG.HasValue)
                {
                    parameterCollection.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = Parameters.KYOGISYAFLG;
                }
                else
                {
                    parameterCollection.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }

                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = Parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SELb754Unit> units = new List<SQL_SELb754Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb754Unit unit = new SQL_SELb754Unit();
                        units.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);

                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);

                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);

                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);

                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);

                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);

                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);

                        unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);

                        unit.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);

                        unit.RIKUREN = ConvertToString(row["RIKUREN"]);

                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);

                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);

                        unit.SEINEN = ConvertToString(row["SEINEN"]);

                        unit.GAPPI = ConvertToString(row["GAPPI"]);

                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);

                        unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);

                        unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);

                        unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);

                        unit.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);

                        unit.COUNTRY = ConvertToString(row["COUNTRY"]);

                        unit.SEIBETU1 = ConvertToInt32(row["SEIBETU1"]);
                    }

                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_SELb754Parameters
    {
        public int TAIKAINO { get; set; }

        public string KYOGISYAMEI { get; set; }

        public Nullable<int> KYOGISYAFLG { get; set; }

        public int KYOGINO { get; set; }

    }
}
