/*
 * Counts the TBL_LANE rows for one meet, event, sub number and round. A caller builds the filter
 * object, passes it in, and calls ExecuteQuery with the Connection and Transaction inherited from
 * QueryEvaluator. ExecuteQuery fills a fresh DataSet and copies each row into a SQL_SEL1503Unit in
 * Items, which the indexer and both enumerators read. Items is null until ExecuteQuery has run, so
 * it must come first.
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
    /// Filter values for the lane count of one round. Unset fields go out as 0.
    /// </summary>
    public class SQL_SEL1503Parameters
    {
        /// <summary>
        /// Plain int backing fields with no range check, so negative or zero values are sent to the
        /// query as they are.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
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
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1503 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1503Unit>
    {
        /// <summary>
        /// Read only inside ExecuteQuery, so replacing Parameters between runs changes the next
        /// count. A null here throws at the first parameter Add.
        /// </summary>
        private SQL_SEL1503Parameters parameters;

        protected DataSet resultSet;

        /// <summary>
        /// Each array element serializes as an unqualified Unit element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1503Unit[] Items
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


        #region IEnumberable<SQL_SEL1503Unit> Member

        /// <summary>
        /// Because of yield, Items is read on the first MoveNext, not when GetEnumerator is called.
        /// </summary>
        IEnumerator<SQL_SEL1503Unit> IEnumerable<SQL_SEL1503Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1503Unit item in Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1503Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Keeps the reference rather than a copy, so later edits to that object show up in the
        /// next ExecuteQuery.
        /// </summary>
        public SQL_SEL1503(SQL_SEL1503Parameters parameters)
        {
            this.parameters = parameters;
        }
        /// <summary>
        /// Fixed key naming this evaluator, independent of the parameter values.
        /// </summary>
        public override string  Id
        {
          get { return "SQL_SEL1503"; }
        }

        public override string  Query
        {
          // COUNT(*) with no GROUP BY always returns exactly one row, even when nothing matches.
          // Items therefore holds one unit whose COUNT is 0 for an unknown round.
          get { return "SELECT COUNT(*) AS COUNT FROM TBL_LANE" +
                    " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
        }


        public SQL_SEL1503Parameters Parameters
        {
          get { return parameters; }
          set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
          get { return resultSet; }
        }

        public SQL_SEL1503Unit this[int index]
        {
          get { return Items[index]; }
        }

        private SQL_SEL1503Unit[] itemsField;



        public override int ExecuteQuery()
        {
            // Replaced on every call, so ResultSet always holds only the latest run's table.
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                // Shares the caller's transaction, so lanes inserted earlier in the same
                // transaction are counted.
                cmd.Transaction = Transaction;
                SqlParameterCollection Parms = cmd.Parameters;
          // All four filters are always sent as Int. A field left at its default of 0 matches only
          // rows whose column is 0.
          Parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
          Parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
          Parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
          Parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                // For this query Fill yields one table holding one row.
                da.Fill(resultSet);
                List<SQL_SEL1503Unit> itemList = new List<SQL_SEL1503Unit>();
                // If no table came back, Items would keep its earlier value instead of being
                // cleared.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1503Unit tmpItem = new SQL_SEL1503Unit();
                        itemList.Add(tmpItem);
                        // The column is aliased COUNT in the query. Renaming one side without the
                        // other makes this lookup throw.
                        tmpItem.COUNT = ConvertToInt32(dr["COUNT"]);
                    }
                    Items = itemList.ToArray();
                }
                // Callers read the count as this[0].COUNT. The single-row guarantee above is what
                // makes that index valid.
                return 0;
            }
            catch (Exception) 
            {
                // The bare throw keeps the original stack trace. Items is assigned only after the
                // loop finishes, so a failure partway through leaves it as it was.
                throw;
            } 
        }

    }
}
