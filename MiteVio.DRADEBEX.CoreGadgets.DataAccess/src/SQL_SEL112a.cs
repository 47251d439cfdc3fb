/*
 * Looks up the LAPKANA column of TBL_LAP_MASTER for one LAPNO and exposes each returned row as an
 * SQL_SEL112aUnit. The caller gives SQL_SEL112a a parameters object whose LAPNO is bound as
 * @LAPNO, runs ExecuteQuery, and then reads the units through Items, the indexer or foreach, while
 * ResultSet keeps the raw DataSet. The units exist only after ExecuteQuery, so that call must come
 * first.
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



    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL112a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL112aUnit>
    {
        private SQL_SEL112aParameters parameters;

        protected DataSet resultSet;

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL112aUnit[] Items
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


        #region IEnumberable<SQL_SEL112aUnit> Member

        /// <summary>
        /// Walks Items in the order SQL Server sent the rows; the query has no ORDER BY, so that
        /// order is not fixed.
        /// </summary>
        IEnumerator<SQL_SEL112aUnit> IEnumerable<SQL_SEL112aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL112aUnit item in Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL112aUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL112a(SQL_SEL112aParameters parameters)
        {
            this.parameters = parameters;
        }
        public override string  Id
        {
          get { return "SQL_SEL112a"; }
        }

        public override string  Query
        {
          // One row comes back for each TBL_LAP_MASTER row with that LAPNO; when none match, Items
          // becomes an empty array.
          get { return "SELECT LAPKANA" +
" FROM TBL_LAP_MASTER" +
" WHERE LAPNO = @LAPNO;"; }
        }


        public SQL_SEL112aParameters Parameters
        {
          get { return parameters; }
          set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
          get { return resultSet; }
        }

        public SQL_SEL112aUnit this[int index]
        {
          get { return Items[index]; }
        }

        private SQL_SEL112aUnit[] itemsField;



        public override int ExecuteQuery()
        {
            // A new DataSet on every call, so rows from an earlier run never mix into this one.
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                // Runs the read inside the Transaction held by QueryEvaluator, as SqlClient
                // requires when the connection has an open local transaction.
                cmd.Transaction = Transaction;
                SqlParameterCollection Parms = cmd.Parameters;
          Parms.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;
                da.Fill(resultSet);
                List<SQL_SEL112aUnit> itemList = new List<SQL_SEL112aUnit>();
                // Only the first table is read, and Items changes only when the fill produced one.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL112aUnit tmpItem = new SQL_SEL112aUnit();
                        itemList.Add(tmpItem);
                        tmpItem.LAPKANA = ConvertToString(dr["LAPKANA"]);
                    }
                    Items = itemList.ToArray();
                }
                // Returns 0 after the units are built; errors surface as exceptions.
                return 0;
            }
            catch (Exception) 
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            } 
        }

    }

    /// <summary>
    /// One result row of the LAPNO lookup, holding the LAPKANA string taken from that row by
    /// ConvertToString.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL112aUnit {
        
        private string lAPKANAField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPKANA {
            get {
                return this.lAPKANAField;
            }
            set {
                this.lAPKANAField = value;
            }
        }
    }
}
