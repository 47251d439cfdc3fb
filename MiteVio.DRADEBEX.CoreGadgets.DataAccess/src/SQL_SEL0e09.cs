using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SEL0e09
    /// ソートＣＳＶ取込み（ST情報取込）
    /// </summary>
    public class SQL_SEL0e09 : QueryEvaluator, IEnumerable<SQL_SEL0e09Unit>, System.Collections.IEnumerable
    {
        private SQL_SEL0e09Parameters parameters;
        protected DataSet resultSet;

        public override string Id
        {
            get { return "SQL_SEL0e09"; }
        }

        public override string Query
        {
            get
            {
                // The round results of SEL0e04 without the wind (TBL_FURYOKU) and without the open-entry filter, as SEL0e09Parameters carries no OPENFLG.
                return "SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KUMINO, A.LANE, A.KIROKU, A.JYUNI, A.RCOMMENT, E.OPENFLG, B.KYOGISYANO, B.SYUKKETU, D.SYOZOKUMEI, C.NUMBER1, C.NUMBER2, C.KYOGISYAMEI, C.KYOGISYAKANA, C.GAKUNEN, C.SEINEN, C.KOJINSYOZOKUTIMEI FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO AND B.KYOGISYANO = E.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU ORDER BY A.KIROKU";
            }
        }

        public SQL_SEL0e09Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e09Unit[] Items { get; set; }

        public SQL_SEL0e09Unit this[int index]
        {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0e09Unit> IEnumerable<SQL_SEL0e09Unit>.GetEnumerator()
        {
            foreach (var item in this.Items) yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e09Unit>)this).GetEnumerator();
        }

        public SQL_SEL0e09(SQL_SEL0e09Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(this.Query, base.Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = base.Transaction;
            SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                if (this.parameters.SYUKKETU != null)
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                }
                else
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
                }
            adapter.Fill(this.resultSet);
            List<SQL_SEL0e09Unit> list = new List<SQL_SEL0e09Unit>();
            if (this.resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in this.resultSet.Tables[0].Rows)
                {
                    SQL_SEL0e09Unit unit = new SQL_SEL0e09Unit();
                    list.Add(unit);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                }
            }
            this.Items = list.ToArray();
            return 0;
        }
    }
}
