/*
 * Runs a parameterised SELECT for one TAIKAINO value and turns each returned row into a
 * SQL_SEL1002Unit. The constructor stores the parameters. ExecuteQuery binds them to the query
 * text from the other half of this partial class and fills a fresh DataSet on the base class's
 * Connection and Transaction. It then copies the first table's rows, in order, into Items. The
 * indexer and enumerators read Items, so ExecuteQuery must succeed before they are used.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL1002 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1002Unit>{

        /// <summary>
        /// Null until a fill produces at least one table, and the enumerator reads its Length, so
        /// enumerating before that throws.
        /// </summary>
        private SQL_SEL1002Unit[] itemsField;
        private SQL_SEL1002Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1002Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL1002Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL1002(SQL_SEL1002Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try 
            {
                // Each call gets a new DataSet, so rows from earlier runs never mix in. Because it
                // is assigned before Fill, a failed fill leaves ResultSet holding this new set
                // while Items still holds the previous run's array.
                this.resultSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection prms = cmd.Parameters;

                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet);
                List<SQL_SEL1002Unit> list = new List<SQL_SEL1002Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1002Unit item = new SQL_SEL1002Unit();
                        list.Add(item);
                        // These column names must match the SELECT list, or the DataRow indexer
                        // throws ArgumentException.
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception) 
            {
                throw;
            }
        }
    }
}
