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
    public class SQL_SEL101c : QueryEvaluator, IEnumerable<SQL_SEL101cUnit>
    {
        private SQL_SEL101cParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL101cUnit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL101c"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT E.KOJINSYOZOKUTIMEI,F.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT 
FROM TBL_TIMERACE AS A 
LEFT JOIN TBL_KYOGI AS B 
ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO 
LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO 
LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.KUMI = D.KUMINO AND A.LANE = D.LANE 
LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO 
LEFT JOIN (SELECT SYOZOKUTIMEI,MIN(PRINTNO) AS PRINTNO FROM TBL_SYOZOKUTI GROUP BY SYOZOKUTIMEI ) AS F ON E.KOJINSYOZOKUTIMEI = F.SYOZOKUTIMEI 
WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND 0 < A.JYUNI AND A.JYUNI <= @JYUNI 
GROUP BY A.JYUNI,E.KOJINSYOZOKUTIMEI,F.PRINTNO ORDER BY A.JYUNI,F.PRINTNO";
            }
        }

        /// <remarks/>
        public SQL_SEL101cParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        /// <remarks/>
        public SQL_SEL101cUnit this[int index]
        {
            get { return Items[index]; }
        }

        #region Implementation of IEnumerable<SQL_SEL101cUnit>

        IEnumerator<SQL_SEL101cUnit> IEnumerable<SQL_SEL101cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL101cUnit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL101cUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL101c(SQL_SEL101cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection prm;
            System.Collections.Generic.List<SQL_SEL101cUnit> items;
            SQL_SEL101cUnit unit;

            try
            {
                //Fill dataset.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                prm = cmd.Parameters;
              
                prm.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prm.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                if (this.parameters.SYUMOKUKUBUN_MIXED.HasValue)
                {
                    prm.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                }
                else
                {
                    prm.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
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
                items = new System.Collections.Generic.List<SQL_SEL101cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL101cUnit();
                        items.Add(unit);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        unit.PRINTNOSpecified = !(row["PRINTNO"] is System.DBNull);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.JYUNISpecified = !(row["JYUNI"] is System.DBNull);
                        unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                        unit.CNTSpecified = !(row["CNT"] is System.DBNull);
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
        public SQL_SEL101cUnit[] Items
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
