using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e14 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e14Unit>, System.Collections.IEnumerable {   
             
        private SQL_SEL0e14Unit[] itemsField;

        SQL_SEL0e14Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e14Unit[] Items { get { return itemsField; } set { itemsField = value; } }

        public override string Id { get { return "SQL_SEL0e14"; } }
        public override string Query {
            get {
                return @"SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KYOGISYANO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.SYOZOKUNO2, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN, D.GAPPI, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, E.SYOZOKUKANA, ISNULL(KE.KYOGISYAMEI_E, D.KYOGISYAKANA) AS KYOGISYAMEI_E, CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN D.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE D.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI_E , CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN E.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI_E FROM TBL_ANY_TIMERACE_KEKKA AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.SUBNO = A.SUBNO AND B.ROUNDNO = A.ROUNDNO AND B.KUMINO = A.KUMI AND B.KYOGISYANO = A.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = C.TAIKAINO AND D.KYOGISYANO = C.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KE.TAIKAINO = D.TAIKAINO AND KE.KYOGISYANO = D.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = D.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON SE.TAIKAINO = D.TAIKAINO AND SE.SYOZOKUNO = D.SYOZOKUNO1 WHERE A.TAIKAINO = @TAIKAINO AND A.SYUKEINO = @SYUKEINO AND B.SYUKKETU = @SYUKKETU ORDER BY D.NUMBER2";
            }
        }

        public SQL_SEL0e14Parameters Parameters { get { return parameters; } set { parameters = value; } }

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL0e14Unit this[int index] {
          get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0e14Unit> System.Collections.Generic.IEnumerable<SQL_SEL0e14Unit>.GetEnumerator() {
            foreach (SQL_SEL0e14Unit Item in this.Items) yield return Item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL0e14Unit>)this).GetEnumerator(); }

        public SQL_SEL0e14(SQL_SEL0e14Parameters parameters) 
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sqlSelectCommand = sqlDataAdapter.SelectCommand;
                sqlSelectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParameters = sqlSelectCommand.Parameters;
  				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
  				sqlParameters.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;
				if (parameters.SYUKKETU != null)
					sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = parameters.SYUKKETU;
				else
					sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;	
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SEL0e14Unit> Items = new List<SQL_SEL0e14Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
						SQL_SEL0e14Unit item = new SQL_SEL0e14Unit();
						Items.Add(item);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.KIROKU = QueryEvaluator.ConvertToString(row["KIROKU"]);
                        item.KAZE = QueryEvaluator.ConvertToString(row["KAZE"]);
                        item.KUMI = QueryEvaluator.ConvertToInt32(row["KUMI"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.PREJYUNI = QueryEvaluator.ConvertToInt32(row["PREJYUNI"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
                        item.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO2"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        item.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(row["KYOGISYAMEI_E"]);
                        item.KOJINSYOZOKUTIMEI_E = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI_E"]);
                        item.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(row["SYOZOKUMEI_E"]);
                    }
                    this.Items = Items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_SEL0e14Parameters
    {
        private int TAIKAINO_;
        private int SYUKEINO_;
        private int? SYUKKETU_;
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public int SYUKEINO { get { return SYUKEINO_; } set { SYUKEINO_ = value; } }
        public int? SYUKKETU { get { return SYUKKETU_; } set { SYUKKETU_ = value; } }

    }
    public class SQL_SEL0e11Parameters
    {
        private int TAIKAINO_;
        private int SYUKEINO_;
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public int SYUKEINO { get { return SYUKEINO_; } set { SYUKEINO_ = value; } }
    }
}
