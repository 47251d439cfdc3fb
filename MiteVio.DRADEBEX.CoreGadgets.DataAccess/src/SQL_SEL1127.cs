using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1127 : QueryEvaluator, IEnumerable<SQL_SEL1127Unit> {
        private SQL_SEL1127Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1127Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1127";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT SYOZOKUKANA FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO;";
            }
        }

        public SQL_SEL1127Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL1127Unit this[int index] {
            get { return Items[index]; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1127Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        IEnumerator<SQL_SEL1127Unit> IEnumerable<SQL_SEL1127Unit>.GetEnumerator() {
            foreach (SQL_SEL1127Unit webSrcKekka in this.Items) {
                yield return webSrcKekka;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1127Unit>)this).GetEnumerator();
        }

        public SQL_SEL1127(SQL_SEL1127Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリの実行
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new DataSet();

            SqlDataAdapter rowAdap;
            SqlCommand rowComm;
            SqlParameterCollection rowParams;

            List<SQL_SEL1127Unit> list = new List<SQL_SEL1127Unit>();
            SQL_SEL1127Unit unit;

            try {
                rowAdap = new SqlDataAdapter(Query, Connection);
                rowComm = rowAdap.SelectCommand;
                rowComm.Transaction = Transaction;
                rowParams = rowComm.Parameters;
                rowParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                rowParams.Add("@SYOZOKUNO", SqlDbType.Int).Value = parameters.SYOZOKUNO;

                rowAdap.Fill(resultSet);

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow webRow in resultSet.Tables[0].Rows) {
                        unit = new SQL_SEL1127Unit();
                        list.Add(unit);

                        unit.SYOZOKUKANA = ConvertToString(webRow["SYOZOKUKANA"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
