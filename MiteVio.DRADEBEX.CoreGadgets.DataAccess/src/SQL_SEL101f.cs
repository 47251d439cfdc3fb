namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL101f : QueryEvaluator, IEnumerable<SQL_SEL101fUnit>
    {
        private SQL_SEL101fParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL101fUnit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL101f"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT SZT.SYOZOKUTINO, SZT.SYOZOKUTIMEI, SZT.PRINTNO, ATK.JYUNI, COUNT(ATK.JYUNI) AS CNT 
FROM TBL_ANY_TIMERACE_KEKKA AS ATK 
LEFT JOIN TBL_KYOGISYA AS KG ON KG.TAIKAINO = ATK.TAIKAINO AND KG.KYOGISYANO = ATK.KYOGISYANO 
LEFT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KG.TAIKAINO AND SZ.SYOZOKUNO = KG.SYOZOKUNO1 
LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO 
WHERE ATK.TAIKAINO = @TAIKAINO AND ATK.SYUKEINO = @SYUKEINO AND 0 < ATK.JYUNI AND ATK.JYUNI <= @JYUNI 
GROUP BY ATK.JYUNI, SZT.SYOZOKUTINO, SZT.SYOZOKUTIMEI, SZT.PRINTNO ORDER BY ATK.JYUNI, SZT.PRINTNO";
            }
        }

        /// <remarks/>
        public SQL_SEL101fParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        /// <remarks/>
        public SQL_SEL101fUnit this[int index]
        {
            get { return Items[index]; }
        }

        #region Implementation of IEnumerable<SQL_SEL101fUnit>

        IEnumerator<SQL_SEL101fUnit> IEnumerable<SQL_SEL101fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL101fUnit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL101fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL101f(SQL_SEL101fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection prm;
            System.Collections.Generic.List<SQL_SEL101fUnit> items;
            SQL_SEL101fUnit unit;

            try
            {
                //Fill dataset.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                prm = cmd.Parameters;
              
                prm.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prm.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = this.parameters.SYUKEINO;
                if (this.parameters.JYUNI.HasValue)
                {
                    prm.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
                }
                else
                {
                    prm.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
               
                int cx = adapter.Fill(this.resultSet);

                //Fill units by dataset.
                items = new System.Collections.Generic.List<SQL_SEL101fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL101fUnit();
                        items.Add(unit);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                    }
                    this.Items = items.ToArray();
                }

                return 0; // OK
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL101fUnit[] Items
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
}
