using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL031b : QueryEvaluator, IEnumerable<SQL_SEL031bUnit> {
        
        private SQL_SEL031bUnit[] itemsField;
        private SQL_SEL031bParameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL031bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL031b";
            }
        }

        public override string Query {
            get {
                return "SELECT TRO.ROUNDNO, TRO.KYOGIFLG, TRO.ROLLCALLFLG, TRO.KUMIWAKEFLG, TRO.HOST" +
                        " FROM TBL_ROUND AS TRO" +
                        " WHERE TRO.TAIKAINO = @TAIKAINO AND TRO.KYOGINO = @KYOGINO AND TRO.SUBNO = @SUBNO";
            }
        }
        
        public SQL_SEL031bParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL031bUnit this[int index] {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL031bUnit> IEnumerable<SQL_SEL031bUnit>.GetEnumerator() {
            foreach ( SQL_SEL031bUnit unit in this.Items ) {
                yield return unit;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL031bUnit>)this).GetEnumerator();
        }

        public SQL_SEL031b(SQL_SEL031bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                dataAdapter.Fill(this.resultSet);

                List<SQL_SEL031bUnit> list = new List<SQL_SEL031bUnit>();
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( System.Data.DataRow dr in this.resultSet.Tables[0].Rows ) {
                        SQL_SEL031bUnit unit = new SQL_SEL031bUnit();
                        list.Add(unit);
                        unit.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        unit.KYOGIFLG = ConvertToInt32(dr["KYOGIFLG"]);
                        unit.ROLLCALLFLG = ConvertToInt32(dr["ROLLCALLFLG"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(dr["KUMIWAKEFLG"]);
                        unit.HOST = ConvertToString(dr["HOST"]);
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch ( Exception ) {
                throw;
            }
        }
    }
}
