namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb808 : QueryEvaluator, IEnumerable<SQL_SELb808Unit>
    {
        #region Static properties

            [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SELb808Unit[] Items
            {
                get { return this.itemsField; }
                set { this.itemsField = value; }
            }

        #endregion

        #region Static overrides

            public override string Id
            {
                get { return "SQL_SELb808"; }
            }

            public override string Query
            {
                get 
                {
                    return "SELECT KG.KYOGINO, KG.KYOGIMEI, KM.ID, SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN "
                        + "FROM TBL_KYOGI AS KG "
                        + "LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO "
                        + "LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO"
                        + ", (SELECT SM.SYUMOKUNO FROM TBL_SYUMOKU_MASTER AS SM WHERE SM.SYUMOKUKUBUN = 8) AS SELSM "
                        + "WHERE KG.TAIKAINO = @TAIKAINO AND KG.SYUMOKUNO = SELSM.SYUMOKUNO "
                        + "ORDER BY KG.KYOGINO, KM.ID";
                }
            }

        #endregion

        #region Static attributes

            private SQL_SELb808Unit[] itemsField;

            protected DataSet resultSet;

            private SQL_SELb808Parameters parameters;

        #endregion

        #region Parameters

            public SQL_SELb808Parameters Parameters
            {
                get { return parameters; }
                set { parameters = value; }
            }

        #endregion

        #region Execution

            public DataSet ResultSet { get { return resultSet; } }

            public override int ExecuteQuery()
            {
                this.resultSet = new DataSet();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                    da.SelectCommand.Transaction = this.Transaction;

                    SqlParameterCollection pc = da.SelectCommand.Parameters;
                    pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                    da.Fill(this.resultSet);

                    List<SQL_SELb808Unit> lst = new List<SQL_SELb808Unit>();
                    if (this.resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SELb808Unit unit = new SQL_SELb808Unit();
                            lst.Add(unit);
                            
                            unit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                            unit.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                            unit.ID = ConvertToInt32(dr["ID"]);
                            unit.SYUMOKUNO = ConvertToInt32(dr["SYUMOKUNO"]);
                            unit.SYUMOKUMEI = ConvertToString(dr["SYUMOKUMEI"]);
                            unit.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                            unit.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        }

                        this.Items = lst.ToArray();
                    }


                    return 0;
                }
                catch(Exception)
                {
                    throw;
                }
            }

            public SQL_SELb808Unit this[int index]
            {
                get { return this.Items[index]; }
            }

            // Implement the interface IEnumerable, which implies implementing
            //   both the generic version of GetEnumerator and
            //   the nongeneric version, which has no parameters.

            IEnumerator<SQL_SELb808Unit> IEnumerable<SQL_SELb808Unit>.GetEnumerator()
            {
                foreach (SQL_SELb808Unit unit in this.Items)
                    yield return unit;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<SQL_SELb808Unit>)this).GetEnumerator();
            }

        #endregion

        public SQL_SELb808(SQL_SELb808Parameters parameters)
        {
            this.parameters = parameters;
        }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb808Unit
    {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int sYUMOKUNOField;
        
        private bool sYUMOKUNOFieldSpecified;
        
        private string sYUMOKUMEIField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;


        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUNOSpecified {
            get {
                return this.sYUMOKUNOFieldSpecified;
            }
            set {
                this.sYUMOKUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
