namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0631 : QueryEvaluator, IEnumerable<SQL_SEL0631Unit> {
        
        private SQL_SEL0631Parameters parameters;
        private SQL_SEL0631Unit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0631";
            }
        }

        public override string Query {
            get {
                return @"SELECT LA.LANE, LA.SYUKKETU, LA.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS TEAMKANA, TSK.OPENFLG, LG.ID AS LAPID, TOR.KYOGISYANO, TK2.KYOGISYAMEI, TK2.KYOGISYAKANA, TK2.NUMBER1, TK2.NUMBER2, TK2.SEIBETU, TK2.GAKUNEN, TK2.SEINEN, TK2.GAPPI, TK2.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUSEISIKI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, A1.KIROKU AS NOWSTARTTIME, A2.KIROKU AS NOWRECORD, A2.EXTEND1 AS NOWCOMMENT, A2.EXTEND2 AS NOWORDER, A2.EXTEND3 AS NOWSECTIONORDER, A2.EXTEND4 AS NOWREALORDER, B1.KIROKU AS NEXTSTARTTIME, B2.KIROKU AS NEXTRECORD, B2.EXTEND1 AS NEXTCOMMENT, B2.EXTEND2 AS NEXTORDER, B2.EXTEND3 AS NEXTSECTIONORDER, B2.EXTEND4 AS NEXTREALORDER, C1.KIROKU AS PRESTARTTIME, C2.KIROKU AS PRERECORD, C2.EXTEND1 AS PRECOMMENT, C2.EXTEND2 AS PREORDER, C2.EXTEND3 AS PRESECTIONORDER, C2.EXTEND4 AS PREREALORDER FROM TBL_LANE AS LA LEFT OUTER JOIN ( SELECT TK.TAIKAINO, TK.KYOGINO, TL.ID FROM TBL_KYOGI AS TK, TBL_LAP AS TL WHERE TK.SYUMOKUNO = TL.SYUMOKUNO ) AS LG ON LG.TAIKAINO = LA.TAIKAINO AND LG.KYOGINO = LA.KYOGINO LEFT OUTER JOIN TBL_RESULT_SIGI AS A1 ON A1.TAIKAINO = LA.TAIKAINO AND A1.KYOGINO = LA.KYOGINO AND A1.SUBNO = LA.SUBNO AND A1.ROUNDNO = LA.ROUNDNO AND A1.KUMINO = LA.KUMINO AND A1.LANE = LA.LANE AND A1.SIGINO = LG.ID * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS A2 ON A2.TAIKAINO = LA.TAIKAINO AND A2.KYOGINO = LA.KYOGINO AND A2.SUBNO = LA.SUBNO AND A2.ROUNDNO = LA.ROUNDNO AND A2.KUMINO = LA.KUMINO AND A2.LANE = LA.LANE AND A2.SIGINO = LG.ID * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS B1 ON B1.TAIKAINO = LA.TAIKAINO AND B1.KYOGINO = LA.KYOGINO AND B1.SUBNO = LA.SUBNO AND B1.ROUNDNO = LA.ROUNDNO AND B1.KUMINO = LA.KUMINO AND B1.LANE = LA.LANE AND B1.SIGINO = (LG.ID + 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS B2 ON B2.TAIKAINO = LA.TAIKAINO AND B2.KYOGINO = LA.KYOGINO AND B2.SUBNO = LA.SUBNO AND B2.ROUNDNO = LA.ROUNDNO AND B2.KUMINO = LA.KUMINO AND B2.LANE = LA.LANE AND B2.SIGINO = (LG.ID + 1) * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS C1 ON C1.TAIKAINO = LA.TAIKAINO AND C1.KYOGINO = LA.KYOGINO AND C1.SUBNO = LA.SUBNO AND C1.ROUNDNO = LA.ROUNDNO AND C1.KUMINO = LA.KUMINO AND C1.LANE = LA.LANE AND C1.SIGINO = (LG.ID - 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS C2 ON C2.TAIKAINO = LA.TAIKAINO AND C2.KYOGINO = LA.KYOGINO AND C2.SUBNO = LA.SUBNO AND C2.ROUNDNO = LA.ROUNDNO AND C2.KUMINO = LA.KUMINO AND C2.LANE = LA.LANE AND C2.SIGINO = (LG.ID - 1) * 2 LEFT OUTER JOIN TBL_ORDER AS TOR ON TOR.TAIKAINO = LA.TAIKAINO AND TOR.KYOGINO = LA.KYOGINO AND TOR.SUBNO = LA.SUBNO AND TOR.ROUNDNO = LA.ROUNDNO AND TOR.KUMINO = LA.KUMINO AND TOR.LANE = LA.LANE AND TOR.SOUJUN = LG.ID LEFT OUTER JOIN TBL_KYOGISYA AS TK2 ON TK2.TAIKAINO = LA.TAIKAINO AND TK2.KYOGISYANO = TOR.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU AS TS ON TS.TAIKAINO = LA.TAIKAINO AND TS.SYOZOKUNO = TK2.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = TS.SYOZOKUTINO , TBL_KYOGISYA AS TK, TBL_SANKAKYOGI AS TSK WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.LANE = @LANE AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA.KYOGISYANO AND TSK.TAIKAINO = LA.TAIKAINO AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO";
            }
        }

        public SQL_SEL0631Parameters Parameters {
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
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0631Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0631Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0631Unit> IEnumerable<SQL_SEL0631Unit>.GetEnumerator()
        {
            foreach(SQL_SEL0631Unit c in Items)
                yield return c;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0631Unit>) this).GetEnumerator();
        }

        public SQL_SEL0631(SQL_SEL0631Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                var adapter = new SqlDataAdapter(this.Query, this.Connection);

                var command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                var psc = command.Parameters;

                psc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                psc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                psc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                psc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                psc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                psc.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                adapter.Fill(resultSet);

                var units = new List<SQL_SEL0631Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL0631Unit();

                        units.Add(unit);

                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        unit.TEAMNO = QueryEvaluator.ConvertToInt32(row["TEAMNO"]);
                        unit.TEAMMEI = QueryEvaluator.ConvertToString(row["TEAMMEI"]);
                        unit.TEAMKANA = QueryEvaluator.ConvertToString(row["TEAMKANA"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.LAPID = QueryEvaluator.ConvertToInt32(row["LAPID"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
                        unit.NOWSTARTTIME = QueryEvaluator.ConvertToDecimal(row["NOWSTARTTIME"]);
                        unit.NOWRECORD = QueryEvaluator.ConvertToDecimal(row["NOWRECORD"]);
                        unit.NOWCOMMENT = QueryEvaluator.ConvertToString(row["NOWCOMMENT"]);
                        unit.NOWORDER = QueryEvaluator.ConvertToString(row["NOWORDER"]);
                        unit.NOWSECTIONORDER = QueryEvaluator.ConvertToString(row["NOWSECTIONORDER"]);
                        unit.NOWREALORDER = QueryEvaluator.ConvertToString(row["NOWREALORDER"]);
                        unit.NEXTSTARTTIME = QueryEvaluator.ConvertToDecimal(row["NEXTSTARTTIME"]);
                        unit.NEXTRECORD = QueryEvaluator.ConvertToDecimal(row["NEXTRECORD"]);
                        unit.NEXTCOMMENT = QueryEvaluator.ConvertToString(row["NEXTCOMMENT"]);
                        unit.NEXTORDER = QueryEvaluator.ConvertToString(row["NEXTORDER"]);
                        unit.NEXTSECTIONORDER = QueryEvaluator.ConvertToString(row["NEXTSECTIONORDER"]);
                        unit.NEXTREALORDER = QueryEvaluator.ConvertToString(row["NEXTREALORDER"]);
                        unit.PRESTARTTIME = QueryEvaluator.ConvertToDecimal(row["PRESTARTTIME"]);
                        unit.PRERECORD = QueryEvaluator.ConvertToDecimal(row["PRERECORD"]);
                        unit.PRECOMMENT = QueryEvaluator.ConvertToString(row["PRECOMMENT"]);
                        unit.PREORDER = QueryEvaluator.ConvertToString(row["PREORDER"]);
                        unit.PRESECTIONORDER = QueryEvaluator.ConvertToString(row["PRESECTIONORDER"]);
                        unit.PREREALORDER = QueryEvaluator.ConvertToString(row["PREREALORDER"]);
                    }

                    this.Items = units.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }

    public class SQL_SEL0631Parameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        private Int32 ROUNDNO_;

        private Int32 KUMINO_;

        private Int32 LANE_;

        public Int32 TAIKAINO 
        {
            get 
            {
                return this.TAIKAINO_;
            }
            set 
            {
                this.TAIKAINO_ = value;
            }
        }

        public Int32 KYOGINO 
        {
            get 
            {
                return this.KYOGINO_;
            }
            set 
            {
                this.KYOGINO_ = value;
            }
        }

        public Int32 SUBNO 
        {
            get 
            {
                return this.SUBNO_;
            }
            set 
            {
                this.SUBNO_ = value;
            }
        }

        public Int32 ROUNDNO 
        {
            get 
            {
                return this.ROUNDNO_;
            }
            set 
            {
                this.ROUNDNO_ = value;
            }
        }

        public Int32 KUMINO 
        {
            get 
            {
                return this.KUMINO_;
            }
            set 
            {
                this.KUMINO_ = value;
            }
        }

        public Int32 LANE 
        {
            get 
            {
                return this.LANE_;
            }
            set 
            {
                this.LANE_ = value;
            }
        }
    }
}
