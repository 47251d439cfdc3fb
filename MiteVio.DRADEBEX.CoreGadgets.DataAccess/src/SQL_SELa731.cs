namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa731: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa731Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa731Parameters parameters;

        protected DataSet resultSet;

        private SQL_SELa731Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa731Unit[] Items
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

        #region Implementation of QueryEvaluator

        public override string Id
        {
            get
            {
                return "SQL_SELa731";
            }
        }

        public override string Query
        {
            get
            {
               return "SELECT B.SYUMOKUNO,A.LAPNO,A.ID,C.LAPMEI,C.LAPKANA,C.BIKOU FROM TBL_LAP AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_LAP_MASTER AS C ON A.LAPNO = C.LAPNO WHERE B.SYUMOKUNO = @SYUMOKUNO ORDER BY A.ID";
            }
        }
        
        public SQL_SELa731Parameters Parameters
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
        
        /// <summary>
        /// Returns the result set returned by query
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa731Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Implementation of IEnumerable<SQL_SELa731Unit>

        IEnumerator<SQL_SELa731Unit> IEnumerable<SQL_SELa731Unit>.GetEnumerator()
        {
            foreach (SQL_SELa731Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa731Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Creates new query with specified parameters
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa731(SQL_SELa731Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Executes query and converts result set to Linq compatible
        /// </summary>
        /// <returns>0 if query was successful</returns>
        public override Int32 ExecuteQuery()
        {
            resultSet = new DataSet();

            // Execute query
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = dataAdapter.SelectCommand;

                cmd.Transaction = Transaction;
                SqlParameterCollection coll = cmd.Parameters;

                coll.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;

                dataAdapter.Fill(resultSet);

                // convert to linq compatible
                List<SQL_SELa731Unit> items = new List<SQL_SELa731Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa731Unit item = new SQL_SELa731Unit();
                        items.Add(item);
                        {
                        item.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);
                        item.LAPNO = ConvertToInt32(dataRow["LAPNO"]);
                        item.ID = ConvertToInt32(dataRow["ID"]);
                        item.LAPMEI = ConvertToString(dataRow["LAPMEI"]);
                        item.LAPKANA = ConvertToString(dataRow["LAPKANA"]);
                        item.BIKOU = ConvertToString(dataRow["BIKOU"]);
                        }
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Container for query parameters
    /// </summary>
    public class SQL_SELa731Parameters
    {
        private Int32 SYUMOKUNO_;

        public Int32 SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
