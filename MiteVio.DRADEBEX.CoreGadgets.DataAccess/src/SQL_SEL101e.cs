using System;
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL101e :  QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL101eUnit>
    {

        private SQL_SEL101eUnit[] itemsField;

        private SQL_SEL101eParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL101eUnit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        #region QueryEvaluator Members

        public override string Id
        {
            get
            {
                return "SQL_SEL101e";
            }
        }

      
        public override string Query{
            get {
                return "SELECT SZ.SYOZOKUNO, SZ.SYOZOKUMEI, SZ.SYOZOKUKANA, SZT.SYOZOKUTIMEI, ATK.JY" +
                    "UNI, COUNT(ATK.JYUNI) AS CNT FROM TBL_ANY_TIMERACE_KEKKA AS ATK LEFT JOIN TBL_KY" +
                    "OGISYA AS KG ON KG.TAIKAINO = ATK.TAIKAINO AND KG.KYOGISYANO = ATK.KYOGISYANO LE" +
                    "FT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KG.TAIKAINO AND SZ.SYOZOKUNO = KG.SYOZ" +
                    "OKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO WHERE " +
                    "ATK.TAIKAINO = @TAIKAINO AND ATK.SYUKEINO = @SYUKEINO AND 0 < ATK.JYUNI AND (@JYUNI IS NULL OR ATK." +
                    "JYUNI <= @JYUNI) GROUP BY ATK.JYUNI, SZ.SYOZOKUNO, SZ.SYOZOKUMEI, SZ.SYOZOKUKANA," +
                    " SZT.SYOZOKUTIMEI ORDER BY ATK.JYUNI, SZ.SYOZOKUNO";
            }
        }

        public SQL_SEL101eParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }
        #endregion

        public SQL_SEL101eUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL101eUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL101eUnit> System.Collections.Generic.IEnumerable<SQL_SEL101eUnit>.GetEnumerator()
        {
            foreach (var unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SEL101eUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL101e(SQL_SEL101eParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter daResult = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmdResult = daResult.SelectCommand;
                cmdResult.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersResult = cmdResult.Parameters;
                parametersResult.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parametersResult.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = this.parameters.SYUKEINO;
                if (parameters.JYUNI.HasValue)
                    parametersResult.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
                else
                    parametersResult.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                daResult.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL101eUnit> units = new System.Collections.Generic.List<SQL_SEL101eUnit>();
                if (0 < this.ResultSet.Tables.Count) {
                    foreach (System.Data.DataRow row in this.ResultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL101eUnit();
                        units.Add(unit);
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.CNT = ConvertToInt32(row["CNT"]);
                    }

                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }


    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL101eUnit
    {

        private int sYOZOKUNOField;

        private bool sYOZOKUNOFieldSpecified;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUTIMEIField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private int cNTField;

        private bool cNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO
        {
            get
            {
                return this.sYOZOKUNOField;
            }
            set
            {
                this.sYOZOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified
        {
            get
            {
                return this.sYOZOKUNOFieldSpecified;
            }
            set
            {
                this.sYOZOKUNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA
        {
            get
            {
                return this.sYOZOKUKANAField;
            }
            set
            {
                this.sYOZOKUKANAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI
        {
            get
            {
                return this.sYOZOKUTIMEIField;
            }
            set
            {
                this.sYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return this.jYUNIField;
            }
            set
            {
                this.jYUNIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return this.jYUNIFieldSpecified;
            }
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT
        {
            get
            {
                return this.cNTField;
            }
            set
            {
                this.cNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified
        {
            get
            {
                return this.cNTFieldSpecified;
            }
            set
            {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
