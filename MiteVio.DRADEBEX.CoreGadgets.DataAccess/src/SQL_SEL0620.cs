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
    public class SQL_SEL0620 : QueryEvaluator, IEnumerable<SQL_SEL0620Unit> {
        private SQL_SEL0620Parameters parameters;
        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0620";
            }
        }
        public override string Query {
            get {
                return @"SELECT R.SABUNO, C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SABUNO = 0 AND R.COMMENTNO = C.COMMENTNO UNION SELECT R.SABUNO, C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM ( SELECT L.LAPNO FROM TBL_LAP AS L, TBL_KYOGI AS K WHERE L.SYUMOKUNO = K.SYUMOKUNO AND K.KYOGINO = @KYOGINO AND K.TAIKAINO = @TAIKAINO ) AS LG, TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SABUNO = LG.LAPNO AND R.COMMENTNO = C.COMMENTNO";
            }
        }
        public SQL_SEL0620Parameters Parameters {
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
        public SQL_SEL0620Unit[] Items {
            set;
            get;
        }
        public SQL_SEL0620Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable Members

        IEnumerator<SQL_SEL0620Unit> IEnumerable<SQL_SEL0620Unit>.GetEnumerator() {
            foreach(SQL_SEL0620Unit item in Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0620Unit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL0620(SQL_SEL0620Parameters parameters) {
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
                sqlDataAdapter.Fill( resultSet );
                List<SQL_SEL0620Unit> list = new List<SQL_SEL0620Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0620Unit item = new SQL_SEL0620Unit();
                        list.Add( item );
                        item.SABUNO = QueryEvaluator.ConvertToInt32( row["SABUNO"] );
                        item.COMMENTNO = QueryEvaluator.ConvertToInt32( row["COMMENTNO"] );
                        item.PRINTNO = QueryEvaluator.ConvertToInt32( row["PRINTNO"] );
                        item.COMMENTRYAKU = QueryEvaluator.ConvertToString( row["COMMENTRYAKU"] );
                        item.REKIDAINO = QueryEvaluator.ConvertToInt32( row["REKIDAINO"] );
                        item.KIROKU = QueryEvaluator.ConvertToDecimal( row["KIROKU"] );
                        item.SENSYUMEI = QueryEvaluator.ConvertToString( row["SENSYUMEI"] );
                        item.HIDUKE = QueryEvaluator.ConvertToString( row["HIDUKE"] );
                        item.SOKUTEI = QueryEvaluator.ConvertToInt32( row["SOKUTEI"] );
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
