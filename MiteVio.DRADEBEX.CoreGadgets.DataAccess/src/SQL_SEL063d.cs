namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL063d : QueryEvaluator, IEnumerable<SQL_SEL063dUnit> {
        
        private SQL_SEL063dParameters parameters;
        
        protected DataSet resultSet;

        private SQL_SEL063dUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL063d";
            }
        }

        public override string Query {
            get {
                // Query strings are Strings that represent queries.
                return "SELECT LA.LANE, LA.SYUKKETU, LA.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS TEAMKANA, TTS.SYOZOKUNO AS TEAM_SYOZOKUNO, TTS.SYOZOKUMEI AS TEAM_SYOZOKUMEI, TTS.SYOZOKUKANA AS TEAM_SYOZOKUKANA, TTST.SYOZOKUTINO AS TEAM_SYOZOKUTINO, TTST.SYOZOKUTIMEI AS TEAM_SYOZOKUTIMEI, TTST.SYOZOKUTIKANA AS TEAM_SYOZOKUTIKANA, TSK.OPENFLG, LG.ID AS LAPID, TOR.KYOGISYANO, TK2.KYOGISYAMEI, TK2.KYOGISYAKANA, TK2.NUMBER1, TK2.NUMBER2, " +
                    "TK2.SEIBETU, TK2.GAKUNEN, TK2.SEINEN, TK2.GAPPI, KOJIN.SYOZOKUTINO AS KOJINSYOZOKUTINO, TK2.KOJINSYOZOKUTIMEI, TS.SYOZOKUNO, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTINO, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, A1.KIROKU AS NOWSTARTTIME, A2.KIROKU AS NOWRECORD, A2.EXTEND1 AS NOWCOMMENT, A2.EXTEND2 AS NOWORDER, A2.EXTEND3 AS NOWSECTIONORDER, A2.EXTEND4 AS NOWREALORDER, B1.KIROKU AS NEXTSTARTTIME, B2.KIROKU AS NEXTRECORD, B2.EXTEND1 AS NEXTCOMMENT, B2.EXTEND2 AS NEXTORDER, B2.EXTEND3 AS NEXTSECTIONORDER, B2.EXTEND4 AS NE" +
                    "XTREALORDER, C1.KIROKU AS PRESTARTTIME, C2.KIROKU AS PRERECORD, C2.EXTEND1 AS PRECOMMENT, C2.EXTEND2 AS PREORDER, C2.EXTEND3 AS PRESECTIONORDER, C2.EXTEND4 AS PREREALORDER FROM TBL_LANE AS LA LEFT OUTER JOIN ( SELECT TK.TAIKAINO, TK.KYOGINO, TL.ID FROM TBL_KYOGI AS TK, TBL_LAP AS TL WHERE TK.SYUMOKUNO = TL.SYUMOKUNO ) AS LG ON LG.TAIKAINO = LA.TAIKAINO AND LG.KYOGINO = LA.KYOGINO LEFT OUTER JOIN TBL_RESULT_SIGI AS A1 ON A1.TAIKAINO = LA.TAIKAINO AND A1.KYOGINO = LA.KYOGINO AND A1.SUBNO = LA.SUBNO AND A1.ROUNDNO = LA.ROUNDNO AND A1.KUMINO = LA.KUMINO AND A1.LANE = LA.LANE AND A1.SIGINO = LG.ID * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS A2 ON A2.TAIKAINO = LA.TAIKAINO AND A2.KYOGINO = LA.KYOGINO AND A2.SUBNO = LA.SUBNO AND A2.ROUNDNO = LA.ROUNDNO AND A2.KUMINO = LA.KUMINO AND A2.LANE = LA.LANE AND A2.SIGINO = LG.ID * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS B1 ON B1.TAIKAINO = LA.TAIKAINO AND B1.KYOGINO = LA.KYOGINO AND B1.SUBNO = LA.SUBNO AND B1.ROUNDNO =" +
                    " LA.ROUNDNO AND B1.KUMINO = LA.KUMINO AND B1.LANE = LA.LANE AND B1.SIGINO = (LG.ID + 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS B2 ON B2.TAIKAINO = LA.TAIKAINO AND B2.KYOGINO = LA.KYOGINO AND B2.SUBNO = LA.SUBNO AND B2.ROUNDNO = LA.ROUNDNO AND B2.KUMINO = LA.KUMINO AND B2.LANE = LA.LANE AND B2.SIGINO = (LG.ID + 1) * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS C1 ON C1.TAIKAINO = LA.TAIKAINO AND C1.KYOGINO = LA.KYOGINO AND C1.SUBNO = LA.SUBNO AND C1.ROUNDNO = LA.ROUNDNO AND C1.KUMINO = LA.KUMINO AND C1.LANE = LA.LANE AND C1.SIGINO = (LG.ID - 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS C2 ON C2.TAIKAINO = LA.TAIKAINO AND C2.KYOGINO =" +
                    " LA.KYOGINO AND C2.SUBNO = LA.SUBNO AND C2.ROUNDNO = LA.ROUNDNO AND C2.KUMINO = LA.KUMINO AND C2.LANE = LA.LANE AND C2.SIGINO = (LG.ID - 1) * 2 LEFT OUTER JOIN TBL_ORDER AS TOR ON TOR.TAIKAINO = LA.TAIKAINO AND TOR.KYOGINO = LA.KYOGINO AND TOR.SUBNO = LA.SUBNO AND TOR.ROUNDNO = LA.ROUNDNO AND TOR.KUMINO = LA.KUMINO AND TOR.LANE = LA.LANE AND TOR.SOUJUN = LG.ID LEFT OUTER JOIN TBL_KYOGISYA AS TK2 ON TK2.TAIKAINO = LA.TAIKAINO AND TK2.KYOGISYANO = TOR.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKUTI AS KOJIN ON KOJIN.SYOZOKUTIMEI = TK2.KOJINSYOZOKUTIMEI LEFT OUTER JOIN TBL_SYOZOKU AS TS ON TS.TAIKAINO = LA.TAIKAINO AND TS.SYOZOKUNO = TK2.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = TS.SYOZOKUTINO" +
                    " , TBL_KYOGISYA AS TK, TBL_SANKAKYOGI AS TSK, TBL_SYOZOKU AS TTS, TBL_SYOZOKUTI AS TTST WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.LANE = @LANE AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA.KYOGISYANO AND TSK.TAIKAINO = LA.TAIKAINO AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO AND TTS.TAIKAINO = LA.TAIKAINO AND TTS.SYOZOKUNO = TK.SYOZOKUNO1 AND TTST.SYOZOKUTINO = TTS.SYOZOKUTINO";
            }
        }

        public SQL_SEL063dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL063dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL063dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }



        #region IEnumerable<SQL_SEL063dUnit> Members

        IEnumerator<SQL_SEL063dUnit> IEnumerable<SQL_SEL063dUnit>.GetEnumerator() {
            foreach (SQL_SEL063dUnit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL063dUnit>)this).GetEnumerator();
        }

        #endregion




        public SQL_SEL063d(SQL_SEL063dParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter queryProcessor = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand queryProcessorCommand = queryProcessor.SelectCommand;
                queryProcessorCommand.Transaction = this.Transaction;
                SqlParameterCollection queryProcessorParameters = queryProcessorCommand.Parameters;

                queryProcessorParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                queryProcessorParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                queryProcessorParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                queryProcessorParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                queryProcessorParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                queryProcessorParameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

                queryProcessor.Fill(this.resultSet);

                List<SQL_SEL063dUnit> internalList = new List<SQL_SEL063dUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow tableRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL063dUnit unit;
                        internalList.Add(unit = new SQL_SEL063dUnit());

                        unit.LANE = QueryEvaluator.ConvertToInt32(tableRow["LANE"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(tableRow["SYUKKETU"]);
                        unit.TEAMNO = QueryEvaluator.ConvertToInt32(tableRow["TEAMNO"]);
                        unit.TEAMMEI = QueryEvaluator.ConvertToString(tableRow["TEAMMEI"]);
                        unit.TEAMKANA = QueryEvaluator.ConvertToString(tableRow["TEAMKANA"]);
                        unit.TEAM_SYOZOKUNO = QueryEvaluator.ConvertToInt32(tableRow["TEAM_SYOZOKUNO"]);
                        unit.TEAM_SYOZOKUMEI = QueryEvaluator.ConvertToString(tableRow["TEAM_SYOZOKUMEI"]);
                        unit.TEAM_SYOZOKUKANA = QueryEvaluator.ConvertToString(tableRow["TEAM_SYOZOKUKANA"]);
                        unit.TEAM_SYOZOKUTINO = QueryEvaluator.ConvertToInt32(tableRow["TEAM_SYOZOKUTINO"]);
                        unit.TEAM_SYOZOKUTIMEI = QueryEvaluator.ConvertToString(tableRow["TEAM_SYOZOKUTIMEI"]);
                        unit.TEAM_SYOZOKUTIKANA = QueryEvaluator.ConvertToString(tableRow["TEAM_SYOZOKUTIKANA"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(tableRow["OPENFLG"]);
                        unit.LAPID = QueryEvaluator.ConvertToInt32(tableRow["LAPID"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(tableRow["KYOGISYANO"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(tableRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(tableRow["KYOGISYAKANA"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(tableRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(tableRow["NUMBER2"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(tableRow["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(tableRow["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(tableRow["SEINEN"]);
                        unit.GAPPI = QueryEvaluator.ConvertToString(tableRow["GAPPI"]);
                        unit.KOJINSYOZOKUTINO = QueryEvaluator.ConvertToInt32(tableRow["KOJINSYOZOKUTINO"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(tableRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(tableRow["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(tableRow["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(tableRow["SYOZOKUKANA"]);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(tableRow["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(tableRow["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(tableRow["SYOZOKUTIKANA"]);
                        unit.NOWSTARTTIME = QueryEvaluator.ConvertToDecimal(tableRow["NOWSTARTTIME"]);
                        unit.NOWRECORD = QueryEvaluator.ConvertToDecimal(tableRow["NOWRECORD"]);
                        unit.NOWCOMMENT = QueryEvaluator.ConvertToString(tableRow["NOWCOMMENT"]);
                        unit.NOWORDER = QueryEvaluator.ConvertToString(tableRow["NOWORDER"]);
                        unit.NOWSECTIONORDER = QueryEvaluator.ConvertToString(tableRow["NOWSECTIONORDER"]);
                        unit.NOWREALORDER = QueryEvaluator.ConvertToString(tableRow["NOWREALORDER"]);
                        unit.NEXTSTARTTIME = QueryEvaluator.ConvertToDecimal(tableRow["NEXTSTARTTIME"]);
                        unit.NEXTRECORD = QueryEvaluator.ConvertToDecimal(tableRow["NEXTRECORD"]);
                        unit.NEXTCOMMENT = QueryEvaluator.ConvertToString(tableRow["NEXTCOMMENT"]);
                        unit.NEXTORDER = QueryEvaluator.ConvertToString(tableRow["NEXTORDER"]);
                        unit.NEXTSECTIONORDER = QueryEvaluator.ConvertToString(tableRow["NEXTSECTIONORDER"]);
                        unit.NEXTREALORDER = QueryEvaluator.ConvertToString(tableRow["NEXTREALORDER"]);
                        unit.PRESTARTTIME = QueryEvaluator.ConvertToDecimal(tableRow["PRESTARTTIME"]);
                        unit.PRERECORD = QueryEvaluator.ConvertToDecimal(tableRow["PRERECORD"]);
                        unit.PRECOMMENT = QueryEvaluator.ConvertToString(tableRow["PRECOMMENT"]);
                        unit.PREORDER = QueryEvaluator.ConvertToString(tableRow["PREORDER"]);
                        unit.PRESECTIONORDER = QueryEvaluator.ConvertToString(tableRow["PRESECTIONORDER"]);
                        unit.PREREALORDER = QueryEvaluator.ConvertToString(tableRow["PREREALORDER"]);
                    }

                    this.Items = internalList.ToArray();
                }

                return 0;
            }
            catch (Exception exception) {
                throw;
            }
        }
    }
}
