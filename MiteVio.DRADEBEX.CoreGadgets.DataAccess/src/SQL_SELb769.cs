namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb769 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb769Unit>, System.Collections.IEnumerable {
        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get { return "SQL_SELb769"; }
        }

        public override string Query
        {
            get { return "SELECT * FROM TBL_FREELAYOUT"; }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELb769Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable implementations

        System.Collections.Generic.IEnumerator<SQL_SELb769Unit> System.Collections.Generic.IEnumerable<SQL_SELb769Unit>.GetEnumerator()
        {
            foreach (SQL_SELb769Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb769Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter =
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELb769Unit> unitList = new System.Collections.Generic.List<SQL_SELb769Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb769Unit unit = new SQL_SELb769Unit();
                        unitList.Add(unit);
                        unit.DENKONO = ConvertToInt32(row["DENKONO"]);
                        unit.LAYOUTNO = ConvertToInt32(row["LAYOUTNO"]);
                        unit.LAYOUTMEI = ConvertToString(row["LAYOUTMEI"]);
                        unit.BGCOLOR = ConvertToInt32(row["BGCOLOR"]);    // 背景色
                        unit.BODY_ = ConvertToString(row["BODY_"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb769Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SELb769Unit[] itemsField;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb769Unit {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DENKONO {
            get {
                return this.dENKONOField;
            }
            set {
                this.dENKONOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAYOUTNO {
            get {
                return this.lAYOUTNOField;
            }
            set {
                this.lAYOUTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAYOUTMEI {
            get {
                return this.lAYOUTMEIField;
            }
            set {
                this.lAYOUTMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BGCOLOR {
            get {
                return this.bGCOLORField;
            }
            set {
                this.bGCOLORField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BODY_ {
            get {
                return this.bODY_Field;
            }
            set {
                this.bODY_Field = value;
            }
        }
        
        private int dENKONOField;
        private int lAYOUTNOField;
        private string lAYOUTMEIField;
        private int bGCOLORField;
        private string bODY_Field;
    }
}
