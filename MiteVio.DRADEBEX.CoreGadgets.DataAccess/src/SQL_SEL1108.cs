namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1108 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1108Unit>, System.Collections.IEnumerable
    {
        private SQL_SEL1108Parameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL1108Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL1108";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_CONDITION WHERE TAIKAINO = @TAIKAINO ORDER BY HIDUKE DESC, JIKOKU DESC, ID DESC";
            }
        }

        public SQL_SEL1108Parameters Parameters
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

        public SQL_SEL1108Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1108Unit> System.Collections.Generic.IEnumerable<SQL_SEL1108Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1108Unit item in Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1108Unit>)this).GetEnumerator();
        }

        public SQL_SEL1108(SQL_SEL1108Parameters parameters)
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
                adapter.Fill(resultSet);

                List<SQL_SEL1108Unit> list = new List<SQL_SEL1108Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1108Unit unit = new SQL_SEL1108Unit();
                        list.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.JIKOKU = ConvertToString(row["JIKOKU"]);
                        unit.TENKI = ConvertToString(row["TENKI"]);
                        unit.KION = ConvertToString(row["KION"]);
                        unit.SITUDO = ConvertToString(row["SITUDO"]);
                        unit.FUSOKU = ConvertToString(row["FUSOKU"]);
                        unit.FUKO = ConvertToString(row["FUKO"]);
                        unit.KIATU = ConvertToString(row["KIATU"]);
                        unit.BASYO = ConvertToString(row["BASYO"]);
                        unit.WBGT = ConvertToString(row["WBGT"]);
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1108Unit[] Items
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
    }

    public class SQL_SEL1108Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }

}
