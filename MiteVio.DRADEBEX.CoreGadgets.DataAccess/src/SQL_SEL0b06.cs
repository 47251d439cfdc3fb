namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    [XmlRoot(Namespace = "", IsNullable = false)]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class SQL_SEL0b06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b06Unit> {
        private SQL_SEL0b06Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0b06Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0b06";
            }
        }

        public override string Query {
            get {
                return "SELECT TRO.ROUNDNO, TRO.ROUNDMEI, TRO.HIDUKE, TKU.KUMINO, TKU.STARTTIME, TKU.KAISI, TKU.SYOSYU, TLA.LANE, TLA.SYUKKETU, TLA.KYOGISYANO, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, TSK.OPENFLG, TR.KIROKU, TR.JYUNI, TR.RCOMMENT, TR.PLUS, TR.RANK, TR.SANKOKIROKU, TR.EXTEND1, TR.EXTEND2, TR.EXTEND3, TR.EXTEND4, TR.EXTEND5, TKU.KYOGIFLG FROM TBL_ROUND AS TRO, TBL_KUMI AS TKU, TBL_LANE AS TLA LEFT OUTER JOIN TBL_RESULT AS TR ON ( TR.TAIKAINO = TLA.TAIKAINO AND TR.KYOGINO = TLA.KYOGINO AND TR.SUBNO = TLA.SUBNO AND TR.ROUNDNO = TLA.ROUNDNO AND TR.KUMINO = TLA.KUMINO AND TR.LANE = TLA.LANE ), TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST, TBL_SANKAKYOGI AS TSK WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND ( ('TRUE' = @ISPURALROUND AND TKU.ROUNDNO <= @ROUNDNO) OR ('TRUE' <> @ISPURALROUND AND TKU.ROUNDNO = @ROUNDNO AND TKU.KUMINO = @KUMINO) ) AND TRO.TAIKAINO = TKU.TAIKAINO AND TRO.KYOGINO = TKU.KYOGINO AND TRO.SUBNO = TKU.SUBNO AND TRO.ROUNDNO = TKU.ROUNDNO AND TLA.TAIKAINO = TKU.TAIKAINO AND TLA.KYOGINO = TKU.KYOGINO AND TLA.SUBNO = TKU.SUBNO AND TLA.ROUNDNO = TKU.ROUNDNO AND TLA.KUMINO = TKU.KUMINO AND TK.TAIKAINO = TKU.TAIKAINO AND TK.KYOGISYANO = TLA.KYOGISYANO AND TS.TAIKAINO = TKU.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO AND TSK.TAIKAINO = TKU.TAIKAINO AND TSK.KYOGINO = TKU.KYOGINO AND TSK.KYOGISYANO = TLA.KYOGISYANO";
            }
        }

        public SQL_SEL0b06Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0b06Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0b06Unit> メンバ

        IEnumerator<SQL_SEL0b06Unit> IEnumerable<SQL_SEL0b06Unit>.GetEnumerator() {
            foreach(SQL_SEL0b06Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b06Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b06(SQL_SEL0b06Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                this.resultSet = new DataSet();
                SqlDataAdapter adapter;
                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                // Bind the parameters to the SqlParameter objects in the SqlCommand object.
                System.Data.SqlClient.SqlCommand command;
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters;
                parameters = command.Parameters;
                SqlParameter param;
                param = parameters.Add("@TAIKAINO", SqlDbType.Int);
                param.Value = this.parameters.TAIKAINO;
                SqlParameter param1;
                param1 = parameters.Add("@KYOGINO", SqlDbType.Int);
                param1.Value = this.parameters.KYOGINO;
                SqlParameter param2;
                param2 = parameters.Add("@SUBNO", SqlDbType.Int);
                param2.Value = this.parameters.SUBNO;
                SqlParameter param3;
                param3 = parameters.Add("@ISPURALROUND", SqlDbType.VarChar);
                if ((this.parameters.ISPURALROUND != null)) {
                    param3.Value = this.parameters.ISPURALROUND;
                }
                else {
                    param3.Value = System.DBNull.Value;
                }
                SqlParameter param4;
                param4 = parameters.Add("@ROUNDNO", SqlDbType.Int);
                param4.Value = this.parameters.ROUNDNO;
                SqlParameter param5;
                param5 = parameters.Add("@KUMINO", SqlDbType.Int);
                param5.Value = this.parameters.KUMINO;
                // Execute the command.
                adapter.Fill(this.resultSet);
                List<SQL_SEL0b06Unit> items;
                items = new List<SQL_SEL0b06Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0b06Unit item;
                        item = new SQL_SEL0b06Unit();
                        items.Add(item);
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
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b06Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    #region Parameters class
    public class SQL_SEL0b06Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private string ISPURALROUND_;

        private int ROUNDNO_;

        private int KUMINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public string ISPURALROUND {
            get {
                return this.ISPURALROUND_;
            }
            set {
                this.ISPURALROUND_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
    #endregion

    #region SQL_SEL0b03 Parameters class
    public class SQL_SEL0b03Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private string ISSUMMARY_;

        private int ROUNDNO_;

        private int KUMINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public string ISSUMMARY {
            get {
                return this.ISSUMMARY_;
            }
            set {
                this.ISSUMMARY_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
    #endregion
}
