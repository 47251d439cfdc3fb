/*
 * Fetches result rows for one TAIKAINO and TAIKOSENNO pair and maps each row to a SQL_SEL100eUnit
 * with ten fields. The two values come from the parameters object given to the constructor. They
 * are bound as Int parameters on the adapter's SELECT command, which runs on the base class's
 * Connection and Transaction. Rows land in Items in the order the query returns them, sorted by
 * JYUNI, then TOKUTEN, then PRINTNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL100e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL100eUnit>{

        private SQL_SEL100eUnit[] itemsField;
        private SQL_SEL100eParameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL100eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL100eParameters Parameters {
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

        public SQL_SEL100e(SQL_SEL100eParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try 
            {
                this.resultSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection prms = cmd.Parameters;

                // Both placeholders are used in the WHERE clause. A null Parameters object throws
                // NullReferenceException here, before any database call.
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;

                adapter.Fill(resultSet);
                List<SQL_SEL100eUnit> list = new List<SQL_SEL100eUnit>();
                // If the query returns a table with no rows, Items becomes an empty array; if it
                // returns no table, Items is left unchanged.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL100eUnit item = new SQL_SEL100eUnit();
                        list.Add(item);
                        // The query left-joins the result table and the second lookup table. For a
                        // TAIKOU row with no result rows, every value from SYOZOKUTINO on reaches
                        // the ConvertTo helpers as DBNull.
                        item.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        item.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        item.BONUS = ConvertToDecimal(row["BONUS"]);
                        item.SANKA = ConvertToDecimal(row["SANKA"]);
                        item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = list.ToArray();
                }
                // Returns 0 on every path that does not throw. Failures reach the caller only as
                // exceptions, which the catch below rethrows with their original stack.
                return 0;
            }
            catch (Exception) 
            {
                throw;
            }
        }
    }
}
