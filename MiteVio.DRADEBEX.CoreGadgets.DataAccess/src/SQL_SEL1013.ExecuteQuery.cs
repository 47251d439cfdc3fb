/*
 * Reads the TBL_TAIKOU_KOBETU rows matching one TAIKAINO, TAIKOSENNO and SYUKEINO triple and maps
 * each one to a SQL_SEL1013Unit holding KYOGINO, TOKUTEN and JYUNILIST. ExecuteQuery binds the
 * three values from the constructor's parameters object and fills a new DataSet through the base
 * class's Connection and Transaction. It then copies the first table into Items. The query has no
 * ORDER BY, so the order of Items is whatever the server returns.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL1013 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1013Unit>{

        private SQL_SEL1013Unit[] itemsField;
        private SQL_SEL1013Parameters parameters;
        /// <summary>
        /// Protected so derived classes can read the raw DataSet; it is replaced on every
        /// ExecuteQuery call.
        /// </summary>
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1013Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL1013Parameters Parameters {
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

        public SQL_SEL1013(SQL_SEL1013Parameters parameters)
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
                // Runs the SELECT inside the caller's Transaction. SqlClient requires this
                // whenever the connection has a pending local transaction, and throws
                // InvalidOperationException otherwise.
                cmd.Transaction = Transaction;
                SqlParameterCollection prms = cmd.Parameters;

                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
                prms.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;

                adapter.Fill(resultSet);
                List<SQL_SEL1013Unit> list = new List<SQL_SEL1013Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1013Unit item = new SQL_SEL1013Unit();
                        // The unit is added before its fields are set. The list holds a reference,
                        // so the later assignments still show up in Items.
                        list.Add(item);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        item.JYUNILIST = ConvertToString(row["JYUNILIST"]);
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
