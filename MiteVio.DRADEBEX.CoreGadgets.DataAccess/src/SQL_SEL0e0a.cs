namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    [XmlRoot(Namespace="", IsNullable=false)]
    [DebuggerStepThrough]
    public class SQL_SEL0e0a : QueryEvaluator, IEnumerable<SQL_SEL0e0aUnit>, IEnumerable
    {
        private SQL_SEL0e0aUnit[] itemsField;
        private SQL_SEL0e0aParameters parameters;
        protected DataSet resultSet;

        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SEL0e0aUnit[] Items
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

        public override string Id
        {
            get
            {
                return "SQL_SEL0e0a";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SENSYUNO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.SYOZOKUNO2, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, E.SYOZOKUKANA FROM TBL_TIMERACE AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND KYOGISYANO = SENSYUNO AND B.KUMINO = KUMI AND B.LANE = A.LANE LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO AND C.KYOGISYANO = SENSYUNO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = A.TAIKAINO AND D.KYOGISYANO = SENSYUNO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = A.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND B.SUBNO = @SUBNO AND B.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU ORDER BY SENSYUNO";
            }
        }

        public SQL_SEL0e0aParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0e0aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0e0aUnit> IEnumerable<SQL_SEL0e0aUnit>.GetEnumerator()
        {
            SQL_SEL0e0a sql_sel0e0a = this;
            int index = 0;
            SQL_SEL0e0aUnit current;
            while (index < sql_sel0e0a.Items.Length)
            {
                current = sql_sel0e0a.Items[index];
                yield return current;
                checked { ++index; }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e0aUnit>) this).GetEnumerator();
        }

        public SQL_SEL0e0a(SQL_SEL0e0aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            DataRow current;
            SQL_SEL0e0aUnit unit;
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                if (this.parameters.SYUKKETU.HasValue)
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                }
                else
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = (object) DBNull.Value;
                }
                int num = (int) adapter.Fill(this.resultSet);
                List<SQL_SEL0e0aUnit> list = new List<SQL_SEL0e0aUnit>();
                if ((this.resultSet.Tables.Count > 0))
                {
                    DataRowCollection rows = this.resultSet.Tables[0].Rows;
                    int index = 0;
                    checked { int num2 = rows.Count - 1 ; for (; index <= num2; ++index)
                    {
                        current = rows[index];
                        unit = new SQL_SEL0e0aUnit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(current["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(current["KYOGINO"]);
                        unit.SENSYUNO = ConvertToInt32(current["SENSYUNO"]);
                        unit.JYUNI = ConvertToInt32(current["JYUNI"]);
                        unit.KIROKU = ConvertToString(current["KIROKU"]);
                        unit.KAZE = ConvertToString(current["KAZE"]);
                        unit.KUMI = ConvertToInt32(current["KUMI"]);
                        unit.LANE = ConvertToInt32(current["LANE"]);
                        unit.PREJYUNI = ConvertToInt32(current["PREJYUNI"]);
                        unit.RCOMMENT = ConvertToString(current["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(current["SYUKKETU"]);
                        unit.OPENFLG = ConvertToInt32(current["OPENFLG"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(current["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(current["SYOZOKUNO2"]);
                        unit.NUMBER1 = ConvertToString(current["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(current["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(current["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(current["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(current["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(current["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(current["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(current["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(current["SYOZOKUKANA"]);
                    } }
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
