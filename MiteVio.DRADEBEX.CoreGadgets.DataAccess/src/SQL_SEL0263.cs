using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0263 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0263Unit> {
        
        private SQL_SEL0263Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0263Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL0263"; }
        }
        public override string Query {
            get { return @"SELECT SZT.SYOZOKUTIMEI FROM TBL_SYOZOKU AS SZ LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO WHERE SZ.TAIKAINO = @TAIKAINO AND SZ.SYOZOKUNO = @SYOZOKUNO"; }
        }
        private SQL_SEL0263Parameters parameters;
        public SQL_SEL0263Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public SQL_SEL0263Unit this[int index] {
            get { return Items[index];}
        }
        #region IEnumerable<SQL_SEL0263Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0263Unit> System.Collections.Generic.IEnumerable<SQL_SEL0263Unit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0263Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0263(SQL_SEL0263Parameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO ;
                prms.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO ;

                da.Fill(resultSet);
                var result = new System.Collections.Generic.List<SQL_SEL0263Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0263Unit result1 = new SQL_SEL0263Unit();
                        result.Add(result1);
                        result1.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                    }
                    this.Items = result.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex)
            {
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
    public class SQL_SEL0263Unit {
        
        private string sYOZOKUTIMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
    }
}
