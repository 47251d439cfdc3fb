namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb715 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb715Unit> {
        
        private SQL_SELb715Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb715Unit[] itemsField;

        public override string Id
        {
            get
            {
                
                return "SQL_SELb715";
            }
        }

        public override string Query
        {
            get
            {
                
                return "SELECT KYG.NUMBER1, KYG.NUMBER2, KYG.KYOGISYAMEI, KYG.KYOGISYAKANA, KYG.GAKUNE" +
                    "N, KYG.SEINEN FROM TBL_ORDER AS ORD LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAIN" +
                    "O = ORD.TAIKAINO AND KYG.KYOGISYANO = ORD.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAI" +
                    "NO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = \'0\' AND ORD.ROUNDNO = \'7\' AND OR" +
                    "D.KUMINO = @KUMINO AND ORD.LANE = @LANE ORDER BY ORD.SOUJUN";
            }
        }

        public SQL_SELb715Parameters Parameters
        {
            set
            {
                parameters = value;
            }
            get
            {
                return parameters;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb715Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb715Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Implementation of IEnumerable<SQL_SELb715Unit>

        System.Collections.Generic.IEnumerator<SQL_SELb715Unit> System.Collections.Generic.IEnumerable<SQL_SELb715Unit>.GetEnumerator()
        {
            foreach (SQL_SELb715Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb715Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb715(SQL_SELb715Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = selectCommand.Parameters;

                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;

                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb715Unit> unitList = new System.Collections.Generic.List<SQL_SELb715Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb715Unit unit = new SQL_SELb715Unit();
                        unitList.Add(unit);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                    }
                    this.Items = unitList.ToArray();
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
