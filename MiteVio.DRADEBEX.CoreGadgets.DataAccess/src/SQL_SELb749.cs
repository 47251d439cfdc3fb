namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb749 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb749Unit>, System.Collections.IEnumerable
    {
        private SQL_SELb749Unit[] itemsField;
        private SQL_SELb749Parameters parameters;
        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SELb749";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUNO , S.SYOZOKUMEI , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , KS.KYOGISYARYAKU , KS.KYOGISYASEISIKI , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KS.RIKUREN, KS.KOJINSYOZOKUTIMEI, GAKUNEN, KS.SEINEN, KS.GAPPI , KS.SEIBETU , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY , COUNT(CASE WHEN SK.KYOGINO IS NULL THEN NULL ELSE SK.KYOGINO END) AS COUNT FROM TBL_KYOGISYA KS INNER JOIN TBL_SYOZOKU S ON KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO INNER JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON S.TAIKAINO = SE.TAIKAINO AND S.SYOZOKUNO = SE.SYOZOKUNO LEFT OUTER JOIN TBL_SANKAKYOGI SK ON KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAMEI LIKE \'%\' + @KYOGISYAMEI + \'%\' AND KS.KYOGISYAFLG = @KYOGISYAFLG GROUP BY KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUNO , S.SYOZOKUMEI , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , KS.KYOGISYARYAKU , KS.KYOGISYASEISIKI , KS.RIKUREN , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , GAKUNEN , KS.SEINEN, KS.KOJINSYOZOKUTIMEI, KS.GAPPI , KS.SEIBETU , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY";
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb749Unit[] Items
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

        public SQL_SELb749Parameters Parameters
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

        public SQL_SELb749Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb749Unit> System.Collections.Generic.IEnumerable<SQL_SELb749Unit>.GetEnumerator()
        {
            foreach (SQL_SELb749Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb749Unit>)(this)).GetEnumerator();
        }

        public SQL_SELb749(SQL_SELb749Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.KYOGISYAMEI != null)
                {
                    parameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
                }
                else
                {
                    parameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.KYOGISYAFLG.HasValue)
                {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else
                {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELb749Unit> results = new System.Collections.Generic.List<SQL_SELb749Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb749Unit units = new SQL_SELb749Unit();
                        results.Add(units);
                        units.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        units.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        units.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        units.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        units.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        units.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        units.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        units.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        units.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        units.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                        units.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
                        units.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        units.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        units.RIKUREN = ConvertToString(row["RIKUREN"]);
                        units.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        units.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        units.SEINEN = ConvertToString(row["SEINEN"]);
                        units.GAPPI = ConvertToString(row["GAPPI"]);
                        units.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        units.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                        units.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                        units.COUNTRY = ConvertToString(row["COUNTRY"]);
                        units.COUNT = ConvertToInt32(row["COUNT"]);
                    }

                    this.Items = results.ToArray();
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
