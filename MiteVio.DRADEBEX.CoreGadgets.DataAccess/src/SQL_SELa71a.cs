namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    /// <remarks/>
     [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa71a : QueryEvaluator, IEnumerable<SQL_SELa71aUnit> {
        
        private SQL_SELa71aUnit[] itemsField;
        
        private SQL_SELa71aParameters parameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa71aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa71a";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO, LANE,KYOGISYANO,NUMBER1,NUMBER2,KYOGISYAMEI,GAKUNEN, SEINEN,KOJINSYOZOKUTIMEI,SYOZOKUMEI FROM VW_KIROKUYOUSI_KYOGISYA" +
                    " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa71aParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        protected System.Data.DataSet resultSet;
        /// <summary>
        /// Returns the raw ResultSet generated the last time the query was executed.
        /// </summary>
        public System.Data.DataSet ResultSet { get { return this.resultSet; } }

        // Returns a row from the query result using conventional array indexing.
        public SQL_SELa71aUnit this[int index] { get { return Items[index]; } }

        // IEnumerable methods allowing for iteration through result set rows.
        IEnumerator<SQL_SELa71aUnit> IEnumerable<SQL_SELa71aUnit>.GetEnumerator()
        {
            foreach (SQL_SELa71aUnit u in Items)
                yield return u;
        }
        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SELa71aUnit>)this).GetEnumerator(); }

        public SQL_SELa71a(SQL_SELa71aParameters parameters) { this.parameters = parameters; }

        override public int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                // Create the data adapter.
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand myCommand = myDataAdapter.SelectCommand;

                // If there is a transaction, assign it.
                myCommand.Transaction = this.Transaction;

                // Populate parameter values
                SqlParameterCollection p = myCommand.Parameters;
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                // Run the query.
                myDataAdapter.Fill(this.resultSet);

                List<SQL_SELa71aUnit> units = new List<SQL_SELa71aUnit>();
                // Convert and persist the results in the generated class
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa71aUnit unit = new SQL_SELa71aUnit();
                        units.Add(unit);

                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(resultRow["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(resultRow["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(resultRow["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(resultRow["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(resultRow["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(resultRow["LANE"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(resultRow["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(resultRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(resultRow["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(resultRow["KYOGISYAMEI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(resultRow["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(resultRow["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUMEI"]);
                    }
                    this.Items = units.ToArray();
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return 0;
        }
    }
}
