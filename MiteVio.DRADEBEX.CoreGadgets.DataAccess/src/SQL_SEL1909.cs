using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable()]
	[System.Diagnostics.DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	[XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL1909 :
        MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator,
        IEnumerable<SQL_SEL1909Unit>
    {
        
        private SQL_SEL1909Unit[] itemsField;
        private SQL_SEL1909Parameters parameters;

		[XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1909Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
        }

        public override string Id
        {
            get { return "SQL_SEL1909"; }
        }

        public override string Query {
			get {
                return @"SELECT LA.LANE, LA.SYUKKETU, LA.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS TEAMKANA, TSK.OPENFLG, @LAPID AS LAPID, TOR.KYOGISYANO, TK2.KYOGISYAMEI, TK2.KYOGISYAKANA, TK2.NUMBER1, TK2.NUMBER2, TK2.SEIBETU, TK2.GAKUNEN, TK2.SEINEN, TK2.GAPPI, TK2.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUSEISIKI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, A1.KIROKU AS NOWSTARTTIME, A2.KIROKU AS NOWRECORD, A2.EXTEND1 AS NOWCOMMENT, A2.EXTEND2 AS NOWORDER, A2.EXTEND3 AS NOWSECTIONORDER, A2.EXTEND4 AS NOWRECORDORDER, B1.KIROKU AS NEXTSTARTTIME, B2.KIROKU AS NEXTRECORD, B2.EXTEND1 AS NEXTCOMMENT, B2.EXTEND2 AS NEXTORDER, B2.EXTEND3 AS NEXTSECTIONORDER, B2.EXTEND4 AS NEXTRECORDORDER, C1.KIROKU AS PRESTARTTIME, C2.KIROKU AS PRERECORD, C2.EXTEND1 AS PRECOMMENT, C2.EXTEND2 AS PREORDER, C2.EXTEND3 AS PRESECTIONORDER, C2.EXTEND4 AS PRERECORDORDER FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT_SIGI AS A1 ON A1.TAIKAINO = LA.TAIKAINO AND A1.KYOGINO = LA.KYOGINO AND A1.SUBNO = LA.SUBNO AND A1.ROUNDNO = LA.ROUNDNO AND A1.KUMINO = LA.KUMINO AND A1.LANE = LA.LANE AND A1.SIGINO = @LAPID * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS A2 ON A2.TAIKAINO = LA.TAIKAINO AND A2.KYOGINO = LA.KYOGINO AND A2.SUBNO = LA.SUBNO AND A2.ROUNDNO = LA.ROUNDNO AND A2.KUMINO = LA.KUMINO AND A2.LANE = LA.LANE AND A2.SIGINO = @LAPID * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS B1 ON B1.TAIKAINO = LA.TAIKAINO AND B1.KYOGINO = LA.KYOGINO AND B1.SUBNO = LA.SUBNO AND B1.ROUNDNO = LA.ROUNDNO AND B1.KUMINO = LA.KUMINO AND B1.LANE = LA.LANE AND B1.SIGINO = (@LAPID + 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS B2 ON B2.TAIKAINO = LA.TAIKAINO AND B2.KYOGINO = LA.KYOGINO AND B2.SUBNO = LA.SUBNO AND B2.ROUNDNO = LA.ROUNDNO AND B2.KUMINO = LA.KUMINO AND B2.LANE = LA.LANE AND B2.SIGINO = (@LAPID + 1) * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS C1 ON C1.TAIKAINO = LA.TAIKAINO AND C1.KYOGINO = LA.KYOGINO AND C1.SUBNO = LA.SUBNO AND C1.ROUNDNO = LA.ROUNDNO AND C1.KUMINO = LA.KUMINO AND C1.LANE = LA.LANE AND C1.SIGINO = (@LAPID - 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS C2 ON C2.TAIKAINO = LA.TAIKAINO AND C2.KYOGINO = LA.KYOGINO AND C2.SUBNO = LA.SUBNO AND C2.ROUNDNO = LA.ROUNDNO AND C2.KUMINO = LA.KUMINO AND C2.LANE = LA.LANE AND C2.SIGINO = (@LAPID - 1) * 2 LEFT OUTER JOIN TBL_ORDER AS TOR ON TOR.TAIKAINO = LA.TAIKAINO AND TOR.KYOGINO = LA.KYOGINO AND TOR.SUBNO = LA.SUBNO AND TOR.ROUNDNO = LA.ROUNDNO AND TOR.KUMINO = LA.KUMINO AND TOR.LANE = LA.LANE AND TOR.SOUJUN = @LAPID LEFT OUTER JOIN TBL_KYOGISYA AS TK2 ON TK2.TAIKAINO = LA.TAIKAINO AND TK2.KYOGISYANO = TOR.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU AS TS ON TS.TAIKAINO = LA.TAIKAINO AND TS.SYOZOKUNO = TK2.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = TS.SYOZOKUTINO , TBL_KYOGISYA AS TK, TBL_SANKAKYOGI AS TSK WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.KYOGISYANO = @KYOGISYANO AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA.KYOGISYANO AND TSK.TAIKAINO = LA.TAIKAINO AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO;";
            }
        }

        public SQL_SEL1909Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1909Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL1909Unit> メンバ
        IEnumerator<SQL_SEL1909Unit> IEnumerable<SQL_SEL1909Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1909Unit unit in this.Items)
                yield return unit;
        }
        #endregion

        #region IEnumerable メンバ
        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL1909Unit>)this).GetEnumerator(); }
        #endregion

        public SQL_SEL1909(SQL_SEL1909Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            #region SQLÀs
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                SqlParameterCollection pcol = sqlCommand.Parameters;
                
                if (parameters.LAPID != null)
                    pcol.Add("@LAPID", SqlDbType.VarChar).Value = parameters.LAPID;
                else
                    pcol.Add("@LAPID", SqlDbType.VarChar).Value = DBNull.Value;

                pcol.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                pcol.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                pcol.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                pcol.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                pcol.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                
                if (parameters.KYOGISYANO != null)
                    pcol.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                else
                    pcol.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;

                sqlDataAdapter.Fill(resultSet);

                List<SQL_SEL1909Unit> itemsList = new List<SQL_SEL1909Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1909Unit unit = new SQL_SEL1909Unit();                        
                        itemsList.Add(unit);
                        
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
                        unit.TEAMMEI = ConvertToString(row["TEAMMEI"]);
                        unit.TEAMKANA = ConvertToString(row["TEAMKANA"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.LAPID = ConvertToString(row["LAPID"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAPPI = ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        unit.NOWSTARTTIME = ConvertToDecimal(row["NOWSTARTTIME"]);
                        unit.NOWRECORD = ConvertToDecimal(row["NOWRECORD"]);
                        unit.NOWCOMMENT = ConvertToString(row["NOWCOMMENT"]);
                        unit.NOWORDER = ConvertToString(row["NOWORDER"]);
                        unit.NOWSECTIONORDER = ConvertToString(row["NOWSECTIONORDER"]);
                        unit.NOWRECORDORDER = ConvertToString(row["NOWRECORDORDER"]);
                        unit.NEXTSTARTTIME = ConvertToDecimal(row["NEXTSTARTTIME"]);
                        unit.NEXTRECORD = ConvertToDecimal(row["NEXTRECORD"]);
                        unit.NEXTCOMMENT = ConvertToString(row["NEXTCOMMENT"]);
                        unit.NEXTORDER = ConvertToString(row["NEXTORDER"]);
                        unit.NEXTSECTIONORDER = ConvertToString(row["NEXTSECTIONORDER"]);
                        unit.NEXTRECORDORDER = ConvertToString(row["NEXTRECORDORDER"]);
                        unit.PRESTARTTIME = ConvertToDecimal(row["PRESTARTTIME"]);
                        unit.PRERECORD = ConvertToDecimal(row["PRERECORD"]);
                        unit.PRECOMMENT = ConvertToString(row["PRECOMMENT"]);
                        unit.PREORDER = ConvertToString(row["PREORDER"]);
                        unit.PRESECTIONORDER = ConvertToString(row["PRESECTIONORDER"]);
                        unit.PRERECORDORDER = ConvertToString(row["PRERECORDORDER"]);
                    }
                    Items = itemsList.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }
            return 0;
            #endregion
        }
    }
}
