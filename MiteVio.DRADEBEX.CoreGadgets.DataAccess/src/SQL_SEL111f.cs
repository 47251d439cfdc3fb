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
    public class SQL_SEL111f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111fUnit>
    {
        private SQL_SEL111fUnit[] itemsField;

        private SQL_SEL111fParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL111fUnit[] Items {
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
                return "SQL_SEL111f";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT A.KYOGINO,A.KYOGIMEI FROM TBL_KYOGI AS A WHERE A.TAIKAINO = @TAIKAINO AND A.SYUMOKUNO IN" +
                    " (SELECT SYUMOKUNO FROM TBL_KONSEI_MASTER)";
            }
        }
        
        /// <remarks/>
        public SQL_SEL111fParameters Parameters {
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
        public SQL_SEL111fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL111fUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL111fUnit> System.Collections.Generic.IEnumerable<SQL_SEL111fUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL111fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL111f(SQL_SEL111fParameters parameters)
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
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL111fUnit> buf = new List<SQL_SEL111fUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL111fUnit unit = new SQL_SEL111fUnit();
                        buf.Add(unit);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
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
