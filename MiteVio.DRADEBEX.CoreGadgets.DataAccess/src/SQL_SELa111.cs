namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    // 
    // このソース コードは xsd、Version=2.0.50727.3038 によって自動生成されました。
    // 
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa111 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa111Unit> {
        
        private SQL_SELa111Unit[] itemsField;
        
        private SQL_SELa111Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa111Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id
        {
            get
            {
                return "SQL_SELa111";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT RNK.RANKING, KGS.KYOGISYANO FROM TBL_RANKING AS RNK LEFT JOIN TBL" +
                    "_LANE AS LN ON LN.TAIKAINO = RNK.TAIKAINO AND LN.KYOGINO = RNK.KYOGINO AND LN.SU" +
                    "BNO = RNK.SUBNO AND LN.KUMINO = RNK.KUMINO AND LN.LANE = RNK.LANE LEFT JOIN TBL_K" +
                    "YOGISYA AS KGS ON KGS.TAIKAINO = LN.TAIKAINO AND KGS.KYOGISYANO = LN.KYOGISYANO W" +
                    "HERE RNK.TAIKAINO = @TAIKAINO AND RNK.KYOGINO = @KYOGINO AND RNK.SUBNO = @SUBNO O" +
                    "RDER BY RNK.RANKING";
            }
        }

        public SQL_SELa111Parameters Parameters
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
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELa111Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELa111Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa111Unit> System.Collections.Generic.IEnumerable<SQL_SELa111Unit>.GetEnumerator()
        {
            foreach (SQL_SELa111Unit dataRow in Items)
            {
                yield return dataRow;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SELa111Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa111(SQL_SELa111Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                SqlParameterCollection parameters
                    = command.Parameters;

                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

                adapter.Fill(this.resultSet);

                List<SQL_SELa111Unit> items = new List<SQL_SELa111Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa111Unit current = new SQL_SELa111Unit();
                        items.Add(current);

                        current.RANKING = ConvertToInt32(row["RANKING"]);
                        current.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }

                    this.Items = items.ToArray();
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
