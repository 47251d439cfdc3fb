namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0111 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0111Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0111Unit[] itemsField;
        
        private SQL_SEL0111Parameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0111Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0111";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT KM.KONSEINO,KM.ID, SM.SYUMOKUMEI, SM.SYUMOKUKANA, SME.SYUMOKUMEI_E"
                        + " FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME"
                        + " ON SME.SYUMOKUNO = KM.KONSEINO"
                        + " WHERE KM.SYUMOKUNO = @SYUMOKUNO"
                        + " AND SM.SYUMOKUNO = KM.KONSEINO"
                        
                        +" ORDER BY KM.ID";
            }
        }

        /// <remarks/>
        public SQL_SEL0111Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0111Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0111Unit> メンバ
        
        System.Collections.Generic.IEnumerator<SQL_SEL0111Unit> System.Collections.Generic.IEnumerable<SQL_SEL0111Unit>.GetEnumerator() {
            foreach(SQL_SEL0111Unit unit in Items) {
                yield return unit;
            }
        }
        
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0111Unit>)this).GetEnumerator();
        }

        #endregion

        /// <remarks/>
        public SQL_SEL0111(SQL_SEL0111Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command1 = adapter.SelectCommand;
                command1.Transaction = Transaction;
                SqlParameterCollection collection = command1.Parameters;
                collection.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                adapter.Fill(this.resultSet);

                List<SQL_SEL0111Unit> unitList = new List<SQL_SEL0111Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL0111Unit unit = new SQL_SEL0111Unit();
                        unitList.Add(unit);
                        unit.KONSEINO = ConvertToInt32(r["KONSEINO"]);
                        unit.ID = ConvertToInt32(r["ID"]);
                        unit.SYUMOKUMEI = ConvertToString(r["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = ConvertToString(r["SYUMOKUKANA"]);
                        unit.SYUMOKUMEI_E = ConvertToString(r["SYUMOKUMEI_E"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0111Unit {
        
        private int kONSEINOField;

        private int idField;

        private string sYUMOKUMEIField;

        private string sYUMOKUKANAField;

        private string sYUMOKUMEI_EField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEINO {
            get {
                return this.kONSEINOField;
            }
            set {
                this.kONSEINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA {
            get {
                return this.sYUMOKUKANAField;
            }
            set {
                this.sYUMOKUKANAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI_E {
            get {
                return this.sYUMOKUMEI_EField;
            }
            set {
                this.sYUMOKUMEI_EField = value;
            }
        }
    }
}
