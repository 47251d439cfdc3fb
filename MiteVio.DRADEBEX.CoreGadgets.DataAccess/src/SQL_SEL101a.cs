/*
 * Counts, for one TAIKAINO and KYOGINO, how many TBL_TIMERACE rows hold each JYUNI from 1 up to a
 * limit, split by the TBL_SYOZOKU row reached through TBL_LANE and TBL_KYOGISYA, and turns each
 * result row into an SQL_SEL101aUnit. SQL_SEL101aParameters carries the filter values, and the
 * caller passes it to the SQL_SEL101a constructor or sets it through Parameters. ExecuteQuery
 * binds those values, fills a new DataSet that ResultSet exposes, and builds the unit array. Items
 * is set only by ExecuteQuery, so the query must run before the units are read through Items, the
 * indexer or foreach.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Data.SqlClient;



    /// <summary>
    /// Filter values bound to the query's @ parameters; the two nullable ones are sent as DBNull
    /// when they hold no value.
    /// </summary>
    public class SQL_SEL101aParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// Rows whose TBL_SYUMOKU_MASTER SYUMOKUKUBUN equals this value are left out by the query's
        /// != test.
        /// </summary>
        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;
        /// <summary>
        /// Inclusive upper bound on A.JYUNI; with 3, ranks 1, 2 and 3 are counted, and a JYUNI of 0
        /// or below never is.
        /// </summary>
        private System.Nullable<int> JYUNI_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public System.Nullable<int> SYUMOKUKUBUN_MIXED
        {
            get { return SYUMOKUKUBUN_MIXED_; }
            set { SYUMOKUKUBUN_MIXED_ = value; }
        }
        public System.Nullable<int> JYUNI
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL101a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL101aUnit>
    {
        private SQL_SEL101aParameters parameters;

        /// <summary>
        /// Raw result of the last ExecuteQuery; each call replaces it with a fresh DataSet.
        /// </summary>
        protected DataSet resultSet;

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL101aUnit[] Items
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


        #region IEnumberable<SQL_SEL101aUnit> Member

        /// <summary>
        /// Yields the units in the order the query returned them, which is by JYUNI and then
        /// SYOZOKUNO.
        /// </summary>
        IEnumerator<SQL_SEL101aUnit> IEnumerable<SQL_SEL101aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL101aUnit item in Items)
            {
                yield return item;
            }
        }

        /// <summary>
        /// The non-generic path defers to the generic enumerator so both walk the same array.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL101aUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL101a(SQL_SEL101aParameters parameters)
        {
            this.parameters = parameters;
        }
        public override string  Id
        {
          get { return "SQL_SEL101a"; }
        }

        public override string  Query
        {
          // Grouping by JYUNI plus the F and G columns gives one row per rank and TBL_SYOZOKU row,
          // with CNT the number of TBL_TIMERACE rows in that group; for example, two rows ranked 1
          // under the same SYOZOKUNO come back as one row with JYUNI 1 and CNT 2.
          get { return "SELECT F.SYOZOKUNO,F.SYOZOKUMEI,F.SYOZOKUKANA,G.SYOZOKUTIMEI,A.JYUNI,COUNT(A.JYUNI) AS CNT" +
" FROM TBL_TIMERACE AS A LEFT JOIN TBL_KYOGI AS B" +
" ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO" +
" LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.KUMI = D.KUMINO AND A.LANE = D.LANE" +
" LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO" +
" LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS G ON G.SYOZOKUTINO =" +
" F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO" +
" AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND 0 < A.JYUNI AND A.JYUNI <= @JYUNI" +
" GROUP BY A.JYUNI" +
" ,F.SYOZOKUNO,F.SYOZOKUMEI,F.SYOZOKUKANA,G.SYOZOKUTIMEI" +
" ORDER BY A.JYUNI,F.SYOZOKUNO"; }
        }


        public SQL_SEL101aParameters Parameters
        {
          get { return parameters; }
          set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
          get { return resultSet; }
        }

        public SQL_SEL101aUnit this[int index]
        {
          get { return Items[index]; }
        }

        private SQL_SEL101aUnit[] itemsField;



        public override int ExecuteQuery()
        {
            // Created before the try, so ResultSet holds an empty DataSet if the fill throws.
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                // Puts the command in the Transaction held by QueryEvaluator; SqlClient demands
                // this when the connection has an open local transaction.
                cmd.Transaction = Transaction;
                SqlParameterCollection Parms = cmd.Parameters;
          Parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
          Parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
          // A missing value is still bound, as DBNull, because every @ name in the SQL text needs
          // a matching parameter.
          if (parameters.SYUMOKUKUBUN_MIXED.HasValue)
              Parms.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_MIXED;
          else
              Parms.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = System.DBNull.Value;
          if (parameters.JYUNI.HasValue)
              Parms.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
          else
              Parms.Add("@JYUNI", SqlDbType.Int).Value = System.DBNull.Value;
                da.Fill(resultSet);
                List<SQL_SEL101aUnit> itemList = new List<SQL_SEL101aUnit>();
                // Units come only from the first table, and Items is reassigned only when a table
                // exists.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL101aUnit tmpItem = new SQL_SEL101aUnit();
                        itemList.Add(tmpItem);
                        tmpItem.SYOZOKUNO = ConvertToInt32(dr["SYOZOKUNO"]);
                        tmpItem.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                        tmpItem.SYOZOKUKANA = ConvertToString(dr["SYOZOKUKANA"]);
                        tmpItem.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                        tmpItem.JYUNI = ConvertToInt32(dr["JYUNI"]);
                        tmpItem.CNT = ConvertToInt32(dr["CNT"]);
                    }
                    Items = itemList.ToArray();
                }
                // Returns 0 once the units are built; failures leave as exceptions instead.
                return 0;
            }
            catch (Exception) 
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            } 
        }

    }
}
