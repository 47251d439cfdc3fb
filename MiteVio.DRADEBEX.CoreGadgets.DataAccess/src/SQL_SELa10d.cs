#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa10d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa10dUnit> {
        
        private SQL_SELa10dUnit[] itemsField;
        
        private SQL_SELa10dParameters parameters;
        
        protected DataSet resultSet;
        
        public SQL_SELa10d(SQL_SELa10dParameters parameters) {
            this.parameters = parameters;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa10dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa10d";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KYG.KYOGIMEI, SNK.KIROKU, SNK.OPENFLG, " +
                    "SNK.KIROKUFLG, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN " +
                    "FROM TBL_SANKAKYOGI AS SNK " +
                    "LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = SNK.TAIKAINO " +
                    "AND KYG.KYOGINO = SNK.KYOGINO " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KYG.SYUMOKUNO " +
                    "WHERE SNK.TAIKAINO = @TAIKAINO " +
                    "AND SNK.KYOGISYANO = @KYOGISYANO " +
                    "ORDER BY KYG.SYUBETUNO, KYG.SYUMOKUNO";
            }
        }
        
        public SQL_SELa10dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        #region IEnumerable<SQL_SELa10dUnit> implementation
        
        IEnumerator<SQL_SELa10dUnit> IEnumerable<SQL_SELa10dUnit>.GetEnumerator() {
            foreach(var item in this.Items)
                yield return item;
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa10dUnit>)this).GetEnumerator();
        }
        
        #endregion
        
        #region Indexer
        
        public SQL_SELa10dUnit this[int index] {
            get { return Items[index]; }
        }
        
        #endregion
        
        public override int ExecuteQuery() {
            
            resultSet = new DataSet();
            
            try {
                SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = sda.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                sda.Fill(resultSet);
                
                // Create a list
                var list = new List<SQL_SELa10dUnit>();
                
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow drow in resultSet.Tables[0].Rows) {
                        
                        SQL_SELa10dUnit unit = new SQL_SELa10dUnit();
                        list.Add(unit);
                        
                        unit.KYOGIMEI = ConvertToString(drow["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(drow["KIROKU"]);
                        unit.OPENFLG = ConvertToInt32(drow["OPENFLG"]);
                        unit.KIROKUFLG = ConvertToInt32(drow["KIROKUFLG"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(drow["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(drow["KIROKUKUBUN"]);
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

#pragma warning restore 1591
