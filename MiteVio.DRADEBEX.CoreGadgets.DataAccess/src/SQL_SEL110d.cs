namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]

    public class SQL_SEL110dUnit
    {

        private int dENKONOField;

        private int lAYOUTNOField;

        private string lAYOUTMEIField;

        private int bGCOLORField;

        private bool bGCOLORFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DENKONO
        {
            get
            {
                return this.dENKONOField;
            }
            set
            {
                this.dENKONOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAYOUTNO
        {
            get
            {
                return this.lAYOUTNOField;
            }
            set
            {
                this.lAYOUTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAYOUTMEI
        {
            get
            {
                return this.lAYOUTMEIField;
            }
            set
            {
                this.lAYOUTMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BGCOLOR
        {
            get
            {
                return this.bGCOLORField;
            }
            set
            {
                this.bGCOLORField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BGCOLORSpecified
        {
            get
            {
                return this.bGCOLORFieldSpecified;
            }
            set
            {
                this.bGCOLORFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL110d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL110dUnit>, System.Collections.IEnumerable
    {
        protected DataSet resultSet;

        private SQL_SEL110dUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110dUnit[] Items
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

        public override string Id
        {
            get
            {
                return "SQL_SEL110d";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT DENKONO,LAYOUTNO,LAYOUTMEI,BGCOLOR FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO ORDER BY LAYOUTNO";
            }
        }

        private SQL_SEL110dParameters parameters;

        public SQL_SEL110dParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL110dUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL110dUnit> System.Collections.Generic.IEnumerable<SQL_SEL110dUnit>.GetEnumerator()
        {
            foreach (SQL_SEL110dUnit item in Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL110dUnit>)this).GetEnumerator();
        }

        public SQL_SEL110d(SQL_SEL110dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sqlCSelect = adapter.SelectCommand;
                sqlCSelect.Transaction = this.Transaction;
                SqlParameterCollection pc = sqlCSelect.Parameters;

                pc.Add("@" + "DENKONO", SqlDbType.Int).Value = parameters.DENKONO;
                adapter.Fill(resultSet);

                List<SQL_SEL110dUnit> list = new List<SQL_SEL110dUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL110dUnit unit = new SQL_SEL110dUnit();
                        list.Add(unit);

                        unit.DENKONO = ConvertToInt32(row["DENKONO"]);
                        unit.LAYOUTNO = ConvertToInt32(row["LAYOUTNO"]);
                        unit.LAYOUTMEI = ConvertToString(row["LAYOUTMEI"]);
                        unit.BGCOLOR = ConvertToInt32(row["BGCOLOR"]);
                    }

                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
