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
    public partial class SQL_SEL032c : QueryEvaluator, IEnumerable<SQL_SEL032cUnit> {
        
        private SQL_SEL032cUnit[] itemsField;
        private SQL_SEL032cParameters parameters;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL032cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL032c";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) AS COUNT FROM TBL_FURYOKU WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SEL032cParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL032cUnit this[int index] {
            get { return this.Items[index]; }
        }
        
        IEnumerator<SQL_SEL032cUnit> IEnumerable<SQL_SEL032cUnit>.GetEnumerator() {
            foreach ( SQL_SEL032cUnit unit in this.Items ) {
                yield return unit;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL032cUnit>)this).GetEnumerator();
        }

        public SQL_SEL032c(SQL_SEL032cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
				if ( this.parameters.TAIKAINO.HasValue ) {
					parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				}
				else {
					parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

                dataAdapter.Fill(this.resultSet);

                List<SQL_SEL032cUnit> list = new List<SQL_SEL032cUnit>();
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( System.Data.DataRow dr in this.resultSet.Tables[0].Rows ) {
                        SQL_SEL032cUnit unit = new SQL_SEL032cUnit();
                        list.Add(unit);
                        unit.COUNT = ConvertToInt32(dr["COUNT"]);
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
