namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d08 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d08Unit> {
        
        private SQL_SEL0d08Unit[] itemsField;

        private SQL_SEL0d08Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d08Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0d08"; }
        }

        public override string Query {
            get {
                return
@"SELECT
	TRO.ROUNDNO
	, TRO.ROUNDMEI
	, TRO.HIDUKE
	, TKU.KUMINO
	, TKU.STARTTIME
	, TKU.KAISI
	, TKU.SYOSYU
	, TLA.LANE
	, TLA.SYUKKETU
	, TLA.KYOGISYANO
	, TK.NUMBER1
	, TK.NUMBER2
	, TK.KYOGISYAMEI
	, TK.KYOGISYAKANA
	, TK.SEIBETU
	, TK.GAKUNEN
	, TK.SEINEN
	, TK.GAPPI
	, TK.KOJINSYOZOKUTIMEI
	, TS.SYOZOKUMEI
	, TS.SYOZOKUKANA
	, TS.SYOZOKUSEISIKI
	, TST.SYOZOKUTIMEI
	, TST.SYOZOKUTIKANA
	, TSK.OPENFLG
	, TR.KIROKU
	, TR.JYUNI
	, TR.RCOMMENT
	, TR.PLUS
	, TR.RANK
	, TR.SANKOKIROKU
	, TR.EXTEND1
	, TR.EXTEND2
	, TR.EXTEND3
	, TR.EXTEND4
	, TR.EXTEND5
    , TKU.KYOGIFLG
FROM 
	TBL_ROUND			AS TRO
	, TBL_KUMI			AS TKU
	, TBL_LANE			AS TLA
	LEFT OUTER JOIN TBL_RESULT	AS TR	ON  (TR.TAIKAINO = TLA.TAIKAINO AND
												 TR.KYOGINO = TLA.KYOGINO AND
												 TR.SUBNO = TLA.SUBNO AND
												 TR.ROUNDNO = TLA.ROUNDNO AND
												 TR.KUMINO = TLA.KUMINO AND
												 TR.LANE = TLA.LANE)
	, TBL_KYOGISYA		AS TK
	, TBL_SYOZOKU		AS TS
	, TBL_SYOZOKUTI		AS TST
	, TBL_SANKAKYOGI	AS TSK
WHERE
	TKU.TAIKAINO = @TAIKAINO AND
	TKU.KYOGINO = @KYOGINO AND
	TKU.SUBNO = @SUBNO AND
	 ('TRUE'  = @ISPURALROUND AND TKU.ROUNDNO <= @ROUNDNO OR
	 'TRUE' <> @ISPURALROUND AND TKU.ROUNDNO = @ROUNDNO AND TKU.KUMINO = @KUMINO) AND
	TRO.TAIKAINO = TKU.TAIKAINO AND
	TRO.KYOGINO = TKU.KYOGINO AND
	TRO.SUBNO = TKU.SUBNO AND
	TRO.ROUNDNO = TKU.ROUNDNO AND
	TLA.TAIKAINO = TKU.TAIKAINO AND
	TLA.KYOGINO = TKU.KYOGINO AND
	TLA.SUBNO = TKU.SUBNO AND
	TLA.ROUNDNO = TKU.ROUNDNO AND
	TLA.KUMINO = TKU.KUMINO AND
	TK.TAIKAINO = TKU.TAIKAINO AND
	TK.KYOGISYANO = TLA.KYOGISYANO AND
	TS.TAIKAINO = TKU.TAIKAINO AND
	TS.SYOZOKUNO = TK.SYOZOKUNO1 AND
	TST.SYOZOKUTINO = TS.SYOZOKUTINO AND
	TSK.TAIKAINO = TKU.TAIKAINO AND
	TSK.KYOGINO = TKU.KYOGINO AND
	TSK.KYOGISYANO = TLA.KYOGISYANO";
            }
        }

        public SQL_SEL0d08Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0d08(SQL_SEL0d08Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                if (parameters.ISPURALROUND != null) {
                    p.Add("@ISPURALROUND", System.Data.SqlDbType.VarChar).Value = parameters.ISPURALROUND;
                } else {
                    p.Add("@ISPURALROUND", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;                
                adapter.Fill(resultSet);

                List<SQL_SEL0d08Unit> itemsList = new List<SQL_SEL0d08Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0d08Unit item = new SQL_SEL0d08Unit();
                        itemsList.Add(item);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.HIDUKE = ConvertToString(row["HIDUKE"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                        item.KAISI = ConvertToString(row["KAISI"]);
                        item.SYOSYU = ConvertToString(row["SYOSYU"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAPPI = ConvertToString(row["GAPPI"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                        item.RANK = ConvertToInt32(row["RANK"]);
                        item.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        item.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        item.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        item.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                    }
                    this.Items = itemsList.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }

        #region IEnumerable<Unit> Members

        IEnumerator<SQL_SEL0d08Unit> IEnumerable<SQL_SEL0d08Unit>.GetEnumerator() {
            foreach (SQL_SEL0d08Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL0d08Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SEL0d08Unit this[int index] {
            get { return Items[index]; }
        }
    }
}
