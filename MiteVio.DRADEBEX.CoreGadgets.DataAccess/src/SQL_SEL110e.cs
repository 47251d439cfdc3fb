namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL110e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL110eUnit>
    {
        private SQL_SEL110eUnit[] itemsField;

        private SQL_SEL110eParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110eUnit[] Items {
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
                return "SQL_SEL110e";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT MAX(LAYOUTNO) FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL110eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL110eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL110eUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL110eUnit> System.Collections.Generic.IEnumerable<SQL_SEL110eUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL110eUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL110e(SQL_SEL110eParameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = command.Parameters;
                sqlParameters.Add("@DENKONO", System.Data.SqlDbType.Int).Value = this.parameters.DENKONO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL110eUnit> buf = new List<SQL_SEL110eUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL110eUnit unit = new SQL_SEL110eUnit();
                        buf.Add(unit);
                        unit.Column1 = QueryEvaluator.ConvertToInt32(row["Column1"]);
                    }
                    this.Items = buf.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
