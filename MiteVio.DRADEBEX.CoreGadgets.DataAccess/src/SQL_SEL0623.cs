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
    public class SQL_SEL0623 : QueryEvaluator, IEnumerable<SQL_SEL0623Unit> {
        private SQL_SEL0623Parameters parameters;
        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0623";
            }
        }
        public override string Query {
            get {
                return @"SELECT RCOMMENT FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }
        public SQL_SEL0623Parameters Parameters {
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
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0623Unit[] Items {
            get;
            set;
        }
        public SQL_SEL0623Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable Members

        IEnumerator<SQL_SEL0623Unit> IEnumerable<SQL_SEL0623Unit>.GetEnumerator() {
            foreach(SQL_SEL0623Unit item in Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0623Unit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL0623(SQL_SEL0623Parameters parameters) {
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
                List<SQL_SEL0623Unit> list = new List<SQL_SEL0623Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0623Unit item = new SQL_SEL0623Unit();
                        list.Add( item );
                        item.RCOMMENT = QueryEvaluator.ConvertToString( row["RCOMMENT"] );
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
