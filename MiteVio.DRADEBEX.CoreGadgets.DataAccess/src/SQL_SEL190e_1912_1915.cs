/*
 * Runs three parameterised SELECT queries against SQL Server and turns each result into a typed
 * array. The three query classes follow one pattern. Each keeps a parameters object and binds its
 * values by name as Int SQL parameters. It then fills a new DataSet through a SqlDataAdapter using
 * the inherited Connection and Transaction, and copies every row of the first table into a unit
 * object. Callers construct an evaluator with its parameters, call ExecuteQuery, and then read
 * Items, the indexer, enumeration or ResultSet. On a fresh instance, Items and ResultSet stay null
 * until ExecuteQuery has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Query evaluator that reads seven columns from TBL_RSYUKEI_KOBETU for one row key made of
    /// eight integer columns. Its results are exposed as an array of SQL_SEL190eUnit that can be
    /// indexed and enumerated.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL190e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL190eUnit>
    {
        /// <summary>
        /// Read only inside ExecuteQuery, so a value set through Parameters before the call is the
        /// one that gets bound. If it is null, the first p.Add line throws, and the catch block
        /// rethrows that exception.
        /// </summary>
        SQL_SEL190eParameters parameters;

        /// <summary>
        /// Replaced with a new DataSet on every ExecuteQuery call, so a DataSet obtained earlier
        /// from ResultSet keeps the older rows.
        /// </summary>
        protected DataSet resultSet;

        /// <summary>
        /// Backing array for Items, assigned only by ExecuteQuery or the public Items setter.
        /// </summary>
        private SQL_SEL190eUnit[] itemsField;

        #region Constructor

        public override string Id
        {
            get
            {
                return "SQL_SEL190e";
            }
        }

        public override string Query
        {
            get
            {
                // Every WHERE condition is an equality joined by AND, so a row is returned only
                // when all eight key columns equal the bound values. The seven selected column
                // names must match the names that ExecuteQuery reads from each DataRow.
                return "SELECT " +
                            "RSKO.TUKAJYUNI, "+
                            "RSKO.TUKAKIROKU, "+
                            "RSKO.TUKAKIROKUKUBUN, "+
                            "RSKO.KUKANJYUNI, "+
                            "RSKO.KUKANKIROKU, "+
                            "RSKO.KUKANKIROKUKUBUN, "+
                            "RSKO.RCOMMENT "+
                        "FROM TBL_RSYUKEI_KOBETU AS RSKO "+
                        "WHERE RSKO.TAIKAINO = @TAIKAINO "+
                            "AND RSKO.CATEGORYNO = @CATEGORYNO "+
                            "AND RSKO.KANMONNO = @KANMONNO "+
                            "AND RSKO.KYOGINO = @KYOGINO "+
                            "AND RSKO.SUBNO = @SUBNO "+
                            "AND RSKO.ROUNDNO = @ROUNDNO "+
                            "AND RSKO.KUMINO = @KUMINO "+
                            "AND RSKO.LANE = @LANE";
            }
        }

        public SQL_SEL190eParameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        /// <summary>
        /// Forwards to Items, so it is valid only after Items has been populated; indices run from
        /// 0 to Items.Length - 1.
        /// </summary>
        public SQL_SEL190eUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        /// <summary>
        /// Because this is an iterator, its body does not run until the first MoveNext. Items is
        /// therefore read at that point, not when GetEnumerator is called.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL190eUnit> System.Collections.Generic.IEnumerable<SQL_SEL190eUnit>.GetEnumerator()
        {

            foreach (var item in Items)
            {
                yield return item;
            }
        }
        /// <summary>
        /// The non-generic enumerator forwards to the generic iterator, so both kinds of
        /// enumeration see the same sequence.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL190eUnit>)this).GetEnumerator();
        }

        /// <summary>
        /// Stores the reference and makes no copy, so later changes to the same parameters object
        /// show up in the next ExecuteQuery.
        /// </summary>
        public SQL_SEL190e(SQL_SEL190eParameters parameters)
            : base()
        {
            this.parameters = parameters; 
        }

        #endregion


        /// <summary>
        /// Returns 0 on success. Any failure from the database or from row conversion reaches the
        /// caller as an exception, never as a return code.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new DataSet();

                // The adapter builds its SelectCommand from the Query text and the inherited
                // Connection; that command is then given its transaction and parameters.
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;

                // SqlClient rejects a command whose connection has a pending local transaction
                // unless the command is enlisted in that same transaction, so this line must run
                // before Fill.
                cmd.Transaction = this.Transaction;

                SqlParameterCollection p = cmd.Parameters;
                // Parameters are matched to the @ names in the query text. Each one is declared
                // Int, so the values are sent as SQL int.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                p.Add("@KANMONNO", SqlDbType.Int).Value = parameters.KANMONNO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

                // Fill opens the connection if it is closed, restores its original state
                // afterwards, and loads the rows into the first table of resultSet.
                da.Fill(this.resultSet);

            

                List<SQL_SEL190eUnit> items = new List<SQL_SEL190eUnit>();

                // Items is reassigned only when a table came back. When no table is returned,
                // Items keeps whatever value it had before.
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        //GENERATED_BEGIN
                        SQL_SEL190eUnit item = new SQL_SEL190eUnit();
                        items.Add(item);

                        // Each column name must exist in the result table, because the DataRow
                        // string indexer throws ArgumentException for an unknown column. How a
                        // database NULL is handled depends on the inherited Convert helpers.
                        item.TUKAJYUNI = ConvertToInt32(row["TUKAJYUNI"]);
                        // The KIROKU columns are read as decimal, while the rank and KUBUN columns
                        // are read as Int32.
                        item.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        item.TUKAKIROKUKUBUN = ConvertToInt32(row["TUKAKIROKUKUBUN"]);
                        item.KUKANJYUNI = ConvertToInt32(row["KUKANJYUNI"]);
                        item.KUKANKIROKU = ConvertToDecimal(row["KUKANKIROKU"]);
                        item.KUKANKIROKUKUBUN = ConvertToInt32(row["KUKANKIROKUKUBUN"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);;
                        //GENERATED_END

                    }

                    // A query that matches no rows still produces a table, so Items becomes an
                    // empty array rather than null. For example, two matching rows produce an
                    // array of length 2 in database order.
                    this.Items = items.ToArray();

                }

                return 0;
            }
            catch (Exception e)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Under XML serialization, each array element is written as an unqualified Unit element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL190eUnit[] Items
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
    }
    /// <summary>
    /// Plain holder for the eight key values. Fields that are never set keep the int default of 0,
    /// and 0 is what gets bound, not NULL.
    /// </summary>
    public class SQL_SEL190eParameters
    {
        private int TAIKAINO_;

        private int CATEGORYNO_;

        private int KANMONNO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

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

        public int CATEGORYNO
        {
            get
            {
                return this.CATEGORYNO_;
            }
            set
            {
                this.CATEGORYNO_ = value;
            }
        }

        public int KANMONNO
        {
            get
            {
                return this.KANMONNO_;
            }
            set
            {
                this.KANMONNO_ = value;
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

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
    }

    #region 追加クエリ

    /// <summary>
    /// Query evaluator that returns one lane entry's result row joined with data from the
    /// TBL_KYOGISYA, TBL_SYOZOKU and TBL_SYOZOKUTI tables, exposed as an array of SQL_SEL1912Unit.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL1912 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1912Unit>
    {
        SQL_SEL1912Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL1912Unit[] itemsField;

        #region Constructor

        public override string Id
        {
            get
            {
                return "SQL_SEL1912";
            }
        }

        public override string Query
        {
            get
            {
                // The FROM list uses implicit inner joins. LA is narrowed by six bound values, RSK
                // is matched to LA's key columns and lane plus @CATEGORYNO, KS is matched through
                // LA.KYOGISYANO, and S is matched through KS.SYOZOKUNO1. ST is joined only on
                // SYOZOKUTINO, with no TAIKAINO condition. A row appears only when every table has
                // a match, and each extra match multiplies the rows.
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAKUNEN, KS.KYOGISYAMEI, KS.KYOGISYAKANA, " +
                        "S.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI, RSK.KIROKU, RSK.NETTIME, RSK.JYUNI, RSK.RCOMMENT, RSK.SYUKKETU, RSK.OPENFLG, RSK.KIROKUKUBUN " +
                        "FROM TBL_RSYUKEI_KEKKA AS RSK, TBL_LANE AS LA, TBL_KYOGISYA KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST " +
                        "WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO " +
                            "AND LA.KYOGISYANO = @KYOGISYANO " +
                        "AND RSK.TAIKAINO = LA.TAIKAINO AND RSK.CATEGORYNO = @CATEGORYNO AND RSK.KYOGINO = LA.KYOGINO AND RSK.SUBNO = LA.SUBNO " +
                            "AND RSK.ROUNDNO = LA.ROUNDNO AND RSK.KUMINO = LA.KUMINO AND RSK.LANE = LA.LANE " +
                        "AND KS.TAIKAINO = RSK.TAIKAINO AND KS.KYOGISYANO = LA.KYOGISYANO " +
                        "AND S.TAIKAINO = RSK.TAIKAINO AND S.SYOZOKUNO = KS.SYOZOKUNO1 " +
                        "AND ST.SYOZOKUTINO = S.SYOZOKUTINO";
            }
        }

        public SQL_SEL1912Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL1912Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1912Unit> System.Collections.Generic.IEnumerable<SQL_SEL1912Unit>.GetEnumerator()
        {

            foreach (var item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1912Unit>)this).GetEnumerator();
        }

        public SQL_SEL1912(SQL_SEL1912Parameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        #endregion


        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;

                cmd.Transaction = this.Transaction;

                SqlParameterCollection p = cmd.Parameters;

                // The Add calls are in a different order from the query text. That is harmless
                // because SqlClient binds these parameters by name, not by position.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                // A SqlParameter whose Value is null counts as not supplied and makes the command
                // fail. That is why the null case sends DBNull.Value, which passes an explicit SQL
                // NULL.
                if (parameters.KYOGISYANO != null)
                {
                    // Assigning the int? to Value boxes it as a plain int, and the parameter's Int
                    // type carries it as SQL int.
                    p.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                }
                else
                {
                    p.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }
                // @CATEGORYNO is used only in the RSK condition, not in the LA filter.
                p.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;



                da.Fill(this.resultSet);



                List<SQL_SEL1912Unit> items = new List<SQL_SEL1912Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        //GENERATED_BEGIN
                        SQL_SEL1912Unit item = new SQL_SEL1912Unit();
                        items.Add(item);

                        // Seventeen columns are mapped by name. NUMBER1 is read as a string while
                        // NUMBER2 is read as Int32, and KIROKU and NETTIME are read as decimal.
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.NETTIME = ConvertToDecimal(row["NETTIME"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        //GENERATED_END

                    }

                    // As in SQL_SEL190e, no matching rows yields an empty array, and several join
                    // matches yield one unit per row.
                    this.Items = items.ToArray();

                }

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1912Unit[] Items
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
    }

    /// <summary>
    /// Holds the seven values bound by SQL_SEL1912. Only KYOGISYANO is nullable; the int fields
    /// default to 0 and are bound as 0.
    /// </summary>
    public class SQL_SEL1912Parameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int? KYOGISYANO_;

        private int CATEGORYNO_;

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

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int? KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }
        public int CATEGORYNO
        {
            get
            {
                return this.CATEGORYNO_;
            }
            set
            {
                this.CATEGORYNO_ = value;
            }
        }
    }

    /// <summary>
    /// Query evaluator that counts rows in TBL_RSYUKEI_KANMON for one TAIKAINO and CATEGORYNO. The
    /// count is returned as a single SQL_SEL1915Unit.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL1915 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1915Unit>
    {
        SQL_SEL1915Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL1915Unit[] itemsField;

        #region Constructor

        public override string Id
        {
            get
            {
                return "SQL_SEL1915";
            }
        }

        public override string Query
        {
            get
            {
                // COUNT(*) without GROUP BY always returns exactly one row, including a 0 when
                // nothing matches. KANMONNO > 0 leaves out rows whose KANMONNO is 0 or negative.
                return "SELECT COUNT(*) FROM TBL_RSYUKEI_KANMON WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND KANMONNO > 0;";
            }
        }

        public SQL_SEL1915Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL1915Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1915Unit> System.Collections.Generic.IEnumerable<SQL_SEL1915Unit>.GetEnumerator()
        {

            foreach (var item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1915Unit>)this).GetEnumerator();
        }

        public SQL_SEL1915(SQL_SEL1915Parameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        #endregion


        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;

                cmd.Transaction = this.Transaction;

                SqlParameterCollection p = cmd.Parameters;
                // Only two parameters are needed here, and both are matched by name.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;

                da.Fill(this.resultSet);



                List<SQL_SEL1915Unit> items = new List<SQL_SEL1915Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        //GENERATED_BEGIN
                        SQL_SEL1915Unit item = new SQL_SEL1915Unit();
                        items.Add(item);

                        // The COUNT(*) column has no alias, and the adapter names an unnamed
                        // result column Column1. This lookup depends on that default name. For
                        // example, three matching rows give Items a length of 1, with
                        // Items[0].Column1 equal to 3.
                        item.Column1 = ConvertToInt32(row["Column1"]);
                        //GENERATED_END

                    }

                    // Because the count query returns one row, Items holds a single unit after a
                    // successful run.
                    this.Items = items.ToArray();

                }

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1915Unit[] Items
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
    }

    /// <summary>
    /// Holds the two filter values for the count query. Unset values are bound as 0.
    /// </summary>
    public class SQL_SEL1915Parameters
    {
        private int TAIKAINO_;

        private int CATEGORYNO_;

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

        public int CATEGORYNO
        {
            get
            {
                return this.CATEGORYNO_;
            }
            set
            {
                this.CATEGORYNO_ = value;
            }
        }
    }

    #endregion
}
