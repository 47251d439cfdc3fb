using System.Collections;
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL062f : QueryEvaluator, IEnumerable<SQL_SEL062fUnit> {
        
        private SQL_SEL062fUnit[] itemsField;

        private SQL_SEL062fParameters parameters;
        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SEL062f";
            }
        }
        public override string Query {
            get {
                return @"SELECT RS.LANE, RS.SIGINO, RS.KIROKU, RS.EXTEND1 FROM TBL_RESULT_SIGI AS RS WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBNO = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.KUMINO = @KUMINO AND RS.LANE = @LANE AND RS.SIGINO BETWEEN 1 AND 6;";
            }
        }
        public SQL_SEL062fParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL062fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable Members

        IEnumerator<SQL_SEL062fUnit> IEnumerable<SQL_SEL062fUnit>.GetEnumerator() {
            foreach(SQL_SEL062fUnit item in Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL062fUnit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL062f(SQL_SEL062fParameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = sqlDataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection sqlParameterCollection = selectCommand.Parameters;
                sqlParameterCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                sqlParameterCollection.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                sqlParameterCollection.Add( "@SUBNO", SqlDbType.Int ).Value = parameters.SUBNO;
                sqlParameterCollection.Add( "@ROUNDNO", SqlDbType.Int ).Value = parameters.ROUNDNO;
                sqlParameterCollection.Add( "@KUMINO", SqlDbType.Int ).Value = parameters.KUMINO;
                sqlParameterCollection.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;
                sqlDataAdapter.Fill( resultSet );
                List<SQL_SEL062fUnit> list = new List<SQL_SEL062fUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL062fUnit item = new SQL_SEL062fUnit();
                        list.Add( item );
                        item.LANE = QueryEvaluator.ConvertToInt32( row["LANE"] );
                        item.SIGINO = QueryEvaluator.ConvertToInt32( row["SIGINO"] );
                        item.KIROKU = QueryEvaluator.ConvertToDecimal( row["KIROKU"] );
                        item.EXTEND1 = QueryEvaluator.ConvertToString( row["EXTEND1"] );
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch(Exception) {
                throw;
            }
        }
    }
}
