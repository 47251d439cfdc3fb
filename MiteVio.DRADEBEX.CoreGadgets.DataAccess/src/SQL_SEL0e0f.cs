/*
 * Runs one parameterized SELECT on TBL_ANY_TIMERACE for a single TAIKAINO and copies each returned
 * row into a SQL_SEL0e0fUnit, the four-column row type declared below. The caller builds the
 * evaluator with a parameters object and calls ExecuteQuery, which uses the inherited Connection
 * and Transaction. The rows are then read through Items, the indexer or foreach, and the raw
 * DataSet stays on ResultSet. Rows arrive sorted by SYUKEINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0e0f : QueryEvaluator, IEnumerable<SQL_SEL0e0fUnit> {
        /// <summary>
        /// Read only by ExecuteQuery, which dereferences it without a check, so it must be non-null
        /// before that call.
        /// </summary>
        SQL_SEL0e0fParameters parameters;        
        /// <summary>
        /// Replaced with a new DataSet at the start of every ExecuteQuery, before the query runs,
        /// so after a failed call it no longer holds the earlier results.
        /// </summary>
        protected DataSet resultSet;
        /// <summary>
        /// Backing array for Items. It stays null until an ExecuteQuery call fills at least one
        /// table.
        /// </summary>
        private SQL_SEL0e0fUnit[] itemsField;

        /// <summary>
        /// ID of the query defined SQL_SEL0e0f
        /// </summary>
        public override string Id {
            get {                
                return "SQL_SEL0e0f";
            }
        }

        /// <summary>
        /// Query body defined SQL_SEL0e0f
        /// </summary>
        public override string Query {
            get {
                
                return "SELECT * FROM TBL_ANY_TIMERACE WHERE TAIKAINO = @TAIKAINO ORDER BY SYUKEINO";
            }
        }

        public SQL_SEL0e0fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        /// <summary>
        /// Indexes straight into Items, so ExecuteQuery must have run first. An index outside
        /// 0..Items.Length-1 throws IndexOutOfRangeException.
        /// </summary>
        public SQL_SEL0e0fUnit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SEL0e0fUnit> 멤버

        /// <summary>
        /// Written as an iterator, so Items is read when enumeration begins rather than when
        /// GetEnumerator is called. Units come back in SYUKEINO order.
        /// </summary>
        IEnumerator<SQL_SEL0e0fUnit> IEnumerable<SQL_SEL0e0fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0e0fUnit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable 멤버

        /// <summary>
        /// Delegates to the generic iterator so both forms of foreach see the same sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e0fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0e0f( SQL_SEL0e0fParameters parameters )
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter( Query, Connection );
                SqlCommand sqlCommand = dataAdapter.SelectCommand;
                // When the connection has a pending local transaction, SqlClient rejects a command
                // whose Transaction is not set to it, so this assignment is needed for calls made
                // inside a transaction.
                sqlCommand.Transaction = Transaction;
                SqlParameterCollection sqlParameters = sqlCommand.Parameters;

                // The value is bound as a typed Int parameter rather than being placed in the SQL
                // text.
                sqlParameters.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;

                // Fill opens a closed connection and closes it again afterwards, and it leaves an
                // already open connection open.
                dataAdapter.Fill( resultSet );

                List<SQL_SEL0e0fUnit> unitList = new List<SQL_SEL0e0fUnit>();
                // Items is assigned only when Fill produced a table; a table with zero rows gives
                // an empty array, not null.
                if( resultSet.Tables.Count > 0 ) {
                    foreach( DataRow dataRow in resultSet.Tables[0].Rows ) {
                        SQL_SEL0e0fUnit unit = new SQL_SEL0e0fUnit();
                        unitList.Add( unit );

                        // Each column name must exist in the SELECT * output, or the DataRow
                        // indexer throws ArgumentException. The conversions are done by the
                        // inherited helpers.
                        unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        unit.SYUKEINO = ConvertToInt32(dataRow["SYUKEINO"]);
                        unit.SYUKEIMEI = ConvertToString(dataRow["SYUKEIMEI"]);
                        unit.SYUKEIMEI_E = ConvertToString(dataRow["SYUKEIMEI_E"]);
                    }
                    Items = unitList.ToArray();
                }
                // Returns 0 on every successful run. Failures reach the caller only as exceptions,
                // which the bare throw rethrows with their original stack.
                return 0;
            } catch( Exception ) {
                throw;
            }
        }

        /// <summary>
        /// Serialized as repeated "Unit" elements, one for each row.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e0fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0e0fUnit {
        
        private int tAIKAINOField;
        
        private int sYUKEINOField;
        
        private string sYUKEIMEIField;
        
        private string sYUKEIMEI_EField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI {
            get {
                return this.sYUKEIMEIField;
            }
            set {
                this.sYUKEIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI_E {
            get {
                return this.sYUKEIMEI_EField;
            }
            set {
                this.sYUKEIMEI_EField = value;
            }
        }
    }
}
