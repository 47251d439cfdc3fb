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
    public class SQL_SEL1112Unit
    {

        private int column1Field;

        private bool column1FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1
        {
            get
            {
                return this.column1Field;
            }
            set
            {
                this.column1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified
        {
            get
            {
                return this.column1FieldSpecified;
            }
            set
            {
                this.column1FieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1112 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1112Unit>, System.Collections.IEnumerable
    {
        protected DataSet resultSet;

        private SQL_SEL1112Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1112Unit[] Items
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
                return "SQL_SEL1112";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) FROM TBL_TIMERACE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        private SQL_SEL1112Parameters parameters;        

        public SQL_SEL1112Parameters Parameters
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

        public SQL_SEL1112Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1112Unit> System.Collections.Generic.IEnumerable<SQL_SEL1112Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1112Unit item in Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1112Unit>)this).GetEnumerator();
        }

        public SQL_SEL1112(SQL_SEL1112Parameters parameters)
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

                pc.Add("@" + "TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@" + "KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                adapter.Fill(resultSet);

                List<SQL_SEL1112Unit> list = new List<SQL_SEL1112Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1112Unit unit = new SQL_SEL1112Unit();
                        list.Add(unit);

                        unit.Column1 = ConvertToInt32(row["Column1"]);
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
