using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL2005 : QueryEvaluator, IEnumerable<SQL_SEL2005Unit>, IEnumerable {

        private SQL_SEL2005Parameters parameters;
        protected DataSet resultSet = null;
        
        private SQL_SEL2005Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2005Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SEL2005"; }
        }

        public override string Query {
            get { return "SELECT ID, CATEGORYNO, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO FROM TBL_RSYUKEI_CONDITION WHERE TAIKAINO = @TAIKAINO"; }
        }

        public SQL_SEL2005Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL2005Unit this[int index] {
            get { return Items[index]; }
        }
        
        #region IEnumerable<SQL_SEL2005Unit> メンバ

        IEnumerator<SQL_SEL2005Unit> IEnumerable<SQL_SEL2005Unit>.GetEnumerator() {
            foreach ( SQL_SEL2005Unit SQL_SEL2005_loop in this.Items ) {
                yield return SQL_SEL2005_loop;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ( (IEnumerable<SQL_SEL2005Unit>)this ).GetEnumerator();
        }

        #endregion

        public SQL_SEL2005( SQL_SEL2005Parameters parameters ) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter dds = new SqlDataAdapter( Query, Connection );
                SqlCommand ddscommand = dds.SelectCommand;
                ddscommand.Transaction = Transaction;
                SqlParameterCollection ldp = ddscommand.Parameters;
                ldp.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO;
                dds.Fill( resultSet );
                
                List<SQL_SEL2005Unit> SQL_SEL2005_units = new List<SQL_SEL2005Unit>();
                if ( resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow dr in resultSet.Tables[ 0 ].Rows ) {
                        SQL_SEL2005Unit SQL_SEL2005_unit = new SQL_SEL2005Unit();
                        SQL_SEL2005_units.Add( SQL_SEL2005_unit );
                        SQL_SEL2005_unit.ID = QueryEvaluator.ConvertToInt32( dr[ "ID" ] );
                        SQL_SEL2005_unit.CATEGORYNO = QueryEvaluator.ConvertToInt32( dr[ "CATEGORYNO" ] );
                        SQL_SEL2005_unit.JIKOKU = QueryEvaluator.ConvertToString( dr[ "JIKOKU" ] );
                        SQL_SEL2005_unit.TENKI = QueryEvaluator.ConvertToString( dr[ "TENKI" ] );
                        SQL_SEL2005_unit.KION = QueryEvaluator.ConvertToString( dr[ "KION" ] );
                        SQL_SEL2005_unit.SITUDO = QueryEvaluator.ConvertToString( dr[ "SITUDO" ] );
                        SQL_SEL2005_unit.FUSOKU = QueryEvaluator.ConvertToString( dr[ "FUSOKU" ] );
                        SQL_SEL2005_unit.FUKO = QueryEvaluator.ConvertToString( dr[ "FUKO" ] );
                        SQL_SEL2005_unit.KIATU = QueryEvaluator.ConvertToString( dr[ "KIATU" ] );
                        SQL_SEL2005_unit.BASYO = QueryEvaluator.ConvertToString( dr[ "BASYO" ] );
                    }
                    Items = SQL_SEL2005_units.ToArray();
                }

                return 0;
            }
            catch ( System.Exception ) {
                throw;
            }
        }
    }
}
