namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb716 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb716Unit> {
        
        private SQL_SELb716Unit[] itemsField;

        private SQL_SELb716Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb716Unit[] Items {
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
                
                return "SQL_SELb716";
            }
        }

        public override string Query
        {
            get
            {
                
                return "SELECT DISTINCT TBL_ROUND.TAIKAINO , TBL_ROUND.KYOGINO , TBL_ROUND.SUBNO , TB" +
                    "L_ROUND.ROUNDNO , TBL_KUMI.KUMINO , TBL_ROUND.ROUNDMEI , TBL_ROUND.KUMISUU , TBL" +
                    "_ROUND.TYAKUDORI , TBL_ROUND.PLUS , TBL_LANE.LANE , TBL_KYOGISYA.KYOGISYAMEI , T" +
                    "BL_SYOZOKUTI.SYOZOKUTIMEI , TBL_SYOZOKU.SYOZOKUMEI , TBL_SANKAKYOGI.KIROKU AS SAN" +
                    "KAKYOGI_KIROKU , TBL_SANKAKYOGI.KIROKUFLG AS SANKAKYOGI_KIROKUFLG , TBL_RESULT.K" +
                    "IROKU , TBL_RESULT.EXTEND2 AS KIROKUFLG , TBL_RESULT.JYUNI , TBL_RESULT.RCOMMENT" +
                    " , TBL_SANKAKYOGI.OPENFLG , TBL_LANE.SYUKKETU , TBL_RESULT.PLUS AS TUUKA , TBL_RE" +
                    "SULT.EXTEND5 FROM TBL_ROUND LEFT OUTER JOIN TBL_KUMI ON TBL_ROUND.TAIKAINO = TBL_" +
                    "KUMI.TAIKAINO AND TBL_ROUND.KYOGINO = TBL_KUMI.KYOGINO AND TBL_ROUND.SUBNO = TBL" +
                    "_KUMI.SUBNO AND TBL_ROUND.ROUNDNO = TBL_KUMI.ROUNDNO LEFT OUTER JOIN TBL_LANE ON" +
                    " TBL_KUMI.TAIKAINO = TBL_LANE.TAIKAINO AND TBL_KUMI.KYOGINO = TBL_LANE.KYOGINO AN" +
                    "D TBL_KUMI.SUBNO = TBL_LANE.SUBNO AND TBL_KUMI.ROUNDNO = TBL_LANE.ROUNDNO AND TBL" +
                    "_KUMI.KUMINO = TBL_LANE.KUMINO LEFT OUTER JOIN TBL_RESULT ON TBL_LANE.TAIKAINO =" +
                    " TBL_RESULT.TAIKAINO AND TBL_LANE.KYOGINO = TBL_RESULT.KYOGINO AND TBL_LANE.ROUND" +
                    "NO = TBL_RESULT.ROUNDNO AND TBL_LANE.SUBNO = TBL_RESULT.SUBNO AND TBL_LANE.KUMINO" +
                    " = TBL_RESULT.KUMINO AND TBL_LANE.LANE = TBL_RESULT.LANE LEFT OUTER JOIN TBL_KYOGI" +
                    "SYA ON TBL_LANE.TAIKAINO = DBO.TBL_KYOGISYA.TAIKAINO AND TBL_LANE.KYOGISYANO = DB" +
                    "O.TBL_KYOGISYA.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU ON TBL_KYOGISYA.TAIKAINO =" +
                    " TBL_SYOZOKU.TAIKAINO AND TBL_KYOGISYA.SYOZOKUNO1 = TBL_SYOZOKU.SYOZOKUNO LEFT OUT" +
                    "ER JOIN TBL_SYOZOKUTI ON TBL_SYOZOKU.SYOZOKUTINO = TBL_SYOZOKUTI.SYOZOKUTINO LEF" +
                    "T OUTER JOIN TBL_SANKAKYOGI ON TBL_LANE.TAIKAINO = TBL_SANKAKYOGI.TAIKAINO AND TB" +
                    "L_LANE.KYOGISYANO = TBL_SANKAKYOGI.KYOGISYANO AND TBL_LANE.KYOGINO = TBL_SANKAKYO" +
                    "GI.KYOGINO WHERE TBL_ROUND.TAIKAINO = @TAIKAINO AND TBL_ROUND.KYOGINO = @KYOGINO" +
                    " AND TBL_ROUND.SUBNO = @SUBNO";
            }
        }

        public SQL_SELb716Parameters Parameters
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

        public SQL_SELb716Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Implementation of IEnumerable<SQL_SELb716Unit>

        System.Collections.Generic.IEnumerator<SQL_SELb716Unit> System.Collections.Generic.IEnumerable<SQL_SELb716Unit>.GetEnumerator()
        {
            foreach (SQL_SELb716Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb716Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb716(SQL_SELb716Parameters parameters)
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
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb716Unit> unitList = new System.Collections.Generic.List<SQL_SELb716Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb716Unit unit = new SQL_SELb716Unit();
                        unitList.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        unit.SANKAKYOGI_KIROKUFLG = ConvertToInt32(row["SANKAKYOGI_KIROKUFLG"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.TUUKA = ConvertToInt32(row["TUUKA"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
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
