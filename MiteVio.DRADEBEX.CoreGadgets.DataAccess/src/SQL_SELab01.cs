namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELab01 : QueryEvaluator, IEnumerable<SQL_SELab01Unit> {
        
        private SQL_SELab01Parameters parameters;

        protected DataSet resultSet;

        private SQL_SELab01Unit[] itemsField;
        
        public override string Id {
            get { return "SQL_SELab01"; }
        }

        public override string Query {
            get {
                return @"SELECT ISNULL(COUNT(KYOGINO),0) AS COUNT FROM TBL_GATTAI WHERE TAIKAINO = @TAIKAINO AND GATTAINO = @GATTAINO"; 
            }
        }

        public SQL_SELab01Parameters Parameters {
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

        public SQL_SELab01Unit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELab01Unit> IEnumerable<SQL_SELab01Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELab01Unit>)this).GetEnumerator();
        }

        public SQL_SELab01(SQL_SELab01Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try { 
                 SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);
                 SqlCommand cd = da.SelectCommand;
                 cd.Transaction = Transaction;
                 SqlParameterCollection pms = cd.Parameters;
                pms.Add("@TAIKAINO" , SqlDbType.Int).Value = parameters.TAIKAINO;
                pms.Add("@GATTAINO" , SqlDbType.Int).Value = parameters.GATTAINO;
                da.Fill(resultSet);
            	List<SQL_SELab01Unit> list = new List<SQL_SELab01Unit>();
            	if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELab01Unit item = new SQL_SELab01Unit();
                        list.Add(item);
                        item.COUNT = QueryEvaluator.ConvertToInt32(dr["COUNT"]);
                    }
                    this.Items = list.ToArray(); 
            	}
                return 0;
            } catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELab01Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
