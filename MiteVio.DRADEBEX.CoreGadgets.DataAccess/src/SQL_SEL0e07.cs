/*
 * Runs one parameterised SQL Server select that starts from TBL_TIMERACE, left-joins four more
 * tables, and copies each result row into a typed SQL_SEL0e07Unit. A caller fills a
 * SQL_SEL0e07Parameters, hands it to the constructor or the Parameters setter, and then calls
 * ExecuteQuery. That call fills ResultSet and Items, which the indexer and both enumerators then
 * read. The connection and transaction come from the QueryEvaluator base. Nullable filters are
 * sent as DBNull when empty.
 */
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

    /// <summary>
    /// The XML attributes let Items be serialized as repeated Unit elements, so the same object can
    /// carry query results as XML.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true), DebuggerStepThrough, DesignerCategory("code"), XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL0e07 : QueryEvaluator, IEnumerable<SQL_SEL0e07Unit>, IEnumerable
    {
        /// <summary>
        /// Read only inside ExecuteQuery, so replacing it after construction changes the next
        /// execution and nothing already loaded.
        /// </summary>
        private SQL_SEL0e07Parameters parameters;
        /// <summary>
        /// A new DataSet is assigned on each ExecuteQuery call, so a reference taken earlier keeps
        /// the old rows.
        /// </summary>
        protected DataSet resultSet;
        /// <summary>
        /// Stays null until ExecuteQuery finds at least one table, and an assignment through Items
        /// replaces it outright.
        /// </summary>
        private SQL_SEL0e07Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0e07";
            }
        }

        public override string Query
        {
            get
            {
                // Because the WHERE clause tests B.SUBNO, B.ROUNDNO and B.SYUKKETU, a TIMERACE row
                // with no matching TBL_LANE row is filtered out. Rows with no TBL_SANKAKYOGI
                // match, or with a null OPENFLG, pass whatever @OPENFLG holds. Rows come back
                // ordered by JYUNI, then KIROKU, KAZE, KUMI and LANE.
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SENSYUNO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.SYOZOKUNO2, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, E.SYOZOKUKANA FROM TBL_TIMERACE AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND KYOGISYANO = A.SENSYUNO AND KUMINO = KUMI AND B.LANE = A.LANE LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.KYOGISYANO = A.SENSYUNO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = A.TAIKAINO AND D.KYOGISYANO = A.SENSYUNO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = A.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND B.SUBNO = @SUBNO AND B.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU AND (C.OPENFLG IS NULL OR C.OPENFLG = @OPENFLG) ORDER BY A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE";
            }
        }

        public SQL_SEL0e07Parameters Parameters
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

        /// <summary>
        /// Reads straight from Items. Before a successful ExecuteQuery it throws
        /// NullReferenceException, and an index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SQL_SEL0e07Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SEL0e07Unit[] Items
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
        /// Items.Length is read again before each element. If Items is replaced during the loop,
        /// the walk continues over the new array from the current index.
        /// </summary>
        IEnumerator<SQL_SEL0e07Unit> IEnumerable<SQL_SEL0e07Unit>.GetEnumerator()
        {
            SQL_SEL0e07 sql_sel0e = this;
            int index = 0;
            SQL_SEL0e07Unit current;
            while (index < sql_sel0e.Items.Length)
            {
                current = sql_sel0e.Items[index];
                yield return current;
                checked { ++index; }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e07Unit>) this).GetEnumerator();
        }

        /// <summary>
        /// Only the parameters are stored here. No query runs until ExecuteQuery is called.
        /// </summary>
        public SQL_SEL0e07(SQL_SEL0e07Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Builds the command, binds the six filter values, fills resultSet, and then maps every
        /// row of the first table into a unit in table order. The return value is 0 whatever the
        /// row count.
        /// </summary>
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            DataRow current;
            SQL_SEL0e07Unit unit;
            try
            {
                // SqlDataAdapter.Fill opens a closed connection and closes it again afterwards. A
                // connection that is already open is left open.
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = adapter.SelectCommand;
                // The command must be enlisted in the connection's pending transaction, if there
                // is one, or SqlClient refuses to execute it.
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                // With default ANSI_NULLS, a DBNull here makes B.SYUKKETU = @SYUKKETU unknown for
                // every row. For example, a null SYUKKETU returns no rows at all.
                int? nullable2 = this.parameters.SYUKKETU;
                if (nullable2.HasValue)
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                }
                else
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = (object) DBNull.Value;
                }
                // A null OPENFLG still matches rows where C.OPENFLG IS NULL. For example, passing
                // null yields only rows without an opened entry flag, while passing 1 yields those
                // rows plus rows whose flag is 1.
                int? nullable = this.parameters.OPENFLG;
                if (nullable.HasValue)
                {
                    parameters.Add("@OPENFLG", SqlDbType.Int).Value = this.parameters.OPENFLG;
                }
                else
                {
                    parameters.Add("@OPENFLG", SqlDbType.Int).Value = (object) DBNull.Value;
                }
                int num = (int) adapter.Fill(this.resultSet);
                List<SQL_SEL0e07Unit> list = new List<SQL_SEL0e07Unit>();
                // With zero tables, Items keeps its previous value, which is null on a fresh
                // instance.
                if ((this.resultSet.Tables.Count > 0))
                {
                    DataRowCollection rows = this.resultSet.Tables[0].Rows;
                    int index = 0;
                    // For example, with three rows num2 is 2 and the loop visits indexes 0, 1 and
                    // 2. With zero rows num2 is -1 and the body never runs.
                    checked { int num2 = rows.Count - 1 ; for (; index <= num2; ++index)
                    {
                        current = rows[index];
                        unit = new SQL_SEL0e07Unit();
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
                    // The array is built only after every row has converted. If any conversion
                    // throws, Items keeps its earlier contents.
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

    /// <summary>
    /// Holds the filter values bound by SQL_SEL0e07.ExecuteQuery. The four int properties default
    /// to 0, which is sent as a real value rather than as a missing filter.
    /// </summary>
    public class SQL_SEL0e07Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        /// <summary>
        /// Null here is bound as DBNull, which changes which rows the query can return, as
        /// explained where it is bound.
        /// </summary>
        private int? SYUKKETU_;
        private int? OPENFLG_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int? SYUKKETU
        {
            get
            {
                return this.SYUKKETU_;
            }
            set
            {
                this.SYUKKETU_ = value;
            }
        }

        public int? OPENFLG
        {
            get
            {
                return this.OPENFLG_;
            }
            set
            {
                this.OPENFLG_ = value;
            }
        }
    }
}
