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
    public class SQL_SELa72d: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa72dUnit>, System.Collections.IEnumerable {
        
        private SQL_SELa72dParameters parameters;

        protected DataSet resultSet;

        private SQL_SELa72dUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa72dUnit[] Items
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
                return "SQL_SELa72d";
            }
        }

        public override string Query
        {
            get
            {
               return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,ROUNDMEI,LANE, KYOGISYANO,KYOGISYAMEI,KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYUKKETU,SANKOKIROKU FROM VW_ROLLCALLLIST_EKIDEN_TEAM WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa72dParameters Parameters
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

        public SQL_SELa72dUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Implementation of IEnumerable<SQL_SELa72dUnit>

        IEnumerator<SQL_SELa72dUnit> IEnumerable<SQL_SELa72dUnit>.GetEnumerator()
        {
            foreach (SQL_SELa72dUnit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa72dUnit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Creates new query with specified parameters
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa72d(SQL_SELa72dParameters parameters)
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

                coll.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                coll.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                coll.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                dataAdapter.Fill(resultSet);

                // convert to linq compatible
                List<SQL_SELa72dUnit> items = new List<SQL_SELa72dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa72dUnit item = new SQL_SELa72dUnit();
                        items.Add(item);
                        {
                        item.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);
                        item.LANE = ConvertToInt32(dataRow["LANE"]);
                        item.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        item.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        item.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
                        item.SANKOKIROKU = ConvertToDecimal(dataRow["SANKOKIROKU"]);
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
    public class SQL_SELa72dParameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        public Int32 TAIKAINO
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

        public Int32 KYOGINO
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

        public Int32 SUBNO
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
    }
}
