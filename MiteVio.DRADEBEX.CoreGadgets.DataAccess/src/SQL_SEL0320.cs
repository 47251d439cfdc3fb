using System;
using System.Collections.Generic;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0320 : QueryEvaluator, IEnumerable<SQL_SEL0320Unit> {
        
        private SQL_SEL0320Unit[] itemsField;

        private SQL_SEL0320Parameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0320Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0320";
            }
        }

        public override string Query {
            get {
                return "SELECT KAISILANE, LANESUU FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO"
                    + " AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
            }
        }

        public SQL_SEL0320Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL0320Unit this[int index] {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL0320Unit> IEnumerable<SQL_SEL0320Unit>.GetEnumerator() {
            foreach ( SQL_SEL0320Unit unit in this.Items ) {
                yield return unit;
            }
            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0320Unit>)this).GetEnumerator();
        }

        public SQL_SEL0320(SQL_SEL0320Parameters parameters) {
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
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;

                dataAdapter.Fill(this.resultSet);

                List<SQL_SEL0320Unit> list = new List<SQL_SEL0320Unit>();
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( System.Data.DataRow dr in this.resultSet.Tables[0].Rows ) {
                        SQL_SEL0320Unit unit = new SQL_SEL0320Unit();
                        list.Add(unit);
                        unit.KAISILANE = ConvertToInt32(dr["KAISILANE"]);
                        unit.LANESUU = ConvertToInt32(dr["LANESUU"]);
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
