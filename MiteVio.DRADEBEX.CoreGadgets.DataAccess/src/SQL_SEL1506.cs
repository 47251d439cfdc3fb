/*
 * Reads the TBL_ORDER rows that match all six key values, TAIKAINO, KYOGINO, SUBNO, ROUNDNO,
 * KUMINO and LANE, and copies each row's eight int columns, those keys plus SOUJUN and KYOGISYANO,
 * into an SQL_SEL1506Unit. SQL_SEL1506Parameters holds the six values, and ExecuteQuery binds each
 * one as an SqlDbType.Int parameter before filling a new DataSet. Callers read the units through
 * Items, the indexer or foreach once ExecuteQuery has run, and ResultSet exposes the raw DataSet.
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
    /// Every value is a plain int, so one never set is bound as 0 rather than DBNull, and the query
    /// then matches only rows where that column is 0.
    /// </summary>
    public class SQL_SEL1506Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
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
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1506 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1506Unit>
    {
        /// <summary>
        /// Read when ExecuteQuery binds the six @ parameters, so replacing it through Parameters
        /// affects the next run only.
        /// </summary>
        private SQL_SEL1506Parameters parameters;

        /// <summary>
        /// Holds the DataSet from the last ExecuteQuery; a new one is built on each call.
        /// </summary>
        protected DataSet resultSet;

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1506Unit[] Items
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


        #region IEnumberable<SQL_SEL1506Unit> Member

        /// <summary>
        /// Yields units in the order the rows arrived; without an ORDER BY, that order is not
        /// fixed.
        /// </summary>
        IEnumerator<SQL_SEL1506Unit> IEnumerable<SQL_SEL1506Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1506Unit item in Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1506Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1506(SQL_SEL1506Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override string  Id
        {
          get { return "SQL_SEL1506"; }
        }

        public override string  Query
        {
          // All six conditions are joined by AND, so a row must equal every bound value to be
          // returned.
          get { return "SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
        }


        public SQL_SEL1506Parameters Parameters
        {
          get { return parameters; }
          set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
          get { return resultSet; }
        }

        public SQL_SEL1506Unit this[int index]
        {
          get { return Items[index]; }
        }

        private SQL_SEL1506Unit[] itemsField;



        public override int ExecuteQuery()
        {
            // Created before the try, so a failed fill leaves an empty DataSet in ResultSet.
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                // Puts the command in the Transaction held by QueryEvaluator, which SqlClient
                // requires when the connection has an open local transaction.
                cmd.Transaction = Transaction;
                SqlParameterCollection Parms = cmd.Parameters;
          // Parameter names must match the @ names in Query exactly, or SQL Server rejects the
          // command.
          Parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
          Parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
          Parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
          Parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
          Parms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
          Parms.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                da.Fill(resultSet);
                List<SQL_SEL1506Unit> itemList = new List<SQL_SEL1506Unit>();
                // Units are built from the first table only, and Items is reassigned only when
                // that table exists.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1506Unit tmpItem = new SQL_SEL1506Unit();
                        itemList.Add(tmpItem);
                        // The six key columns repeat the bound values, since the WHERE requires
                        // equality on each; SOUJUN and KYOGISYANO are the columns that vary.
                        tmpItem.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        tmpItem.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        tmpItem.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        tmpItem.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        tmpItem.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        tmpItem.LANE = ConvertToInt32(dr["LANE"]);
                        tmpItem.SOUJUN = ConvertToInt32(dr["SOUJUN"]);
                        tmpItem.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                    }
                    // ToArray copies the list, so with no matching rows Items becomes an empty
                    // array.
                    Items = itemList.ToArray();
                }
                // Returns 0 after the units are built; errors surface as exceptions.
                return 0;
            }
            catch (Exception) 
            {
                // A bare throw keeps the original stack trace.
                throw;
            } 
        }

    }
}
