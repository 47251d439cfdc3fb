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
    public class SQL_SEL1113 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1113Unit>
    {
        private SQL_SEL1113Unit[] itemsField;

        private SQL_SEL1113Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1113Unit[] Items {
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
                return "SQL_SEL1113";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBN" +
                    "O = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL1113Parameters Parameters {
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
        public SQL_SEL1113Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL1113Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL1113Unit> System.Collections.Generic.IEnumerable<SQL_SEL1113Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1113Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1113(SQL_SEL1113Parameters parameters)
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
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL1113Unit> buf = new List<SQL_SEL1113Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1113Unit unit = new SQL_SEL1113Unit();
                        buf.Add(unit);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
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
