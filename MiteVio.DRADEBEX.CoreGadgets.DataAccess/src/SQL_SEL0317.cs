namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0317 : QueryEvaluator, IEnumerable<SQL_SEL0317Unit> {
        private SQL_SEL0317Unit[] itemsField;

        public override string Id { get { return "SQL_SEL0317"; } }

        public override string Query { get { return @"SELECT TRO.KYOGINO, TRO.SUBNO, TRO.ROUNDNO, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI, TRO.SYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST, TKU.KUMINO, TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, TKU.BASYO AS KUMIBASYO, TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST FROM TBL_ROUND AS TRO, TBL_KUMI AS TKU WHERE TRO.TAIKAINO = @TAIKAINO AND TRO.TAIKAINO = TKU.TAIKAINO AND TRO.KYOGINO = @KYOGINO AND TRO.KYOGINO = TKU.KYOGINO AND TRO.SUBNO = @SUBNO AND TRO.SUBNO = TKU.SUBNO AND TRO.ROUNDNO = @ROUNDNO AND TRO.ROUNDNO = TKU.ROUNDNO AND TKU.KUMINO = @KUMINO"; } }

        private SQL_SEL0317Parameters parameters;

        public SQL_SEL0317Parameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;

        public DataSet ResultSet { get { return resultSet; } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0317Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0317Unit this[Int32 index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL0317Unit> Members

        IEnumerator<SQL_SEL0317Unit> IEnumerable<SQL_SEL0317Unit>.GetEnumerator() { foreach (SQL_SEL0317Unit item in Items) yield return item; }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL0317Unit>)this).GetEnumerator(); }

        #endregion

        public SQL_SEL0317(SQL_SEL0317Parameters parameters) {
            this.parameters = parameters;
        }

        public override Int32 ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter resultAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand resultCommand = resultAdapter.SelectCommand;
                resultCommand.Transaction = Transaction;
                SqlParameterCollection resultParams = resultCommand.Parameters;
                resultParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                resultParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                resultParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                resultParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                resultParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                resultAdapter.Fill(resultSet);
                List<SQL_SEL0317Unit> tempList = new List<SQL_SEL0317Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0317Unit unit = new SQL_SEL0317Unit();
                        tempList.Add(unit);

                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        unit.KUMINONINZUU = QueryEvaluator.ConvertToInt32(row["KUMINONINZUU"]);
                        unit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        unit.SYOSYU = QueryEvaluator.ConvertToString(row["SYOSYU"]);
                        unit.TYAKUDORI = QueryEvaluator.ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        unit.BASYO = QueryEvaluator.ConvertToString(row["BASYO"]);
                        unit.TUKAKIROKU = QueryEvaluator.ConvertToString(row["TUKAKIROKU"]);
                        unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.ROUNDROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROUNDROLLCALLFLG"]);
                        unit.ROUNDKYOGIFLG = QueryEvaluator.ConvertToInt32(row["ROUNDKYOGIFLG"]);
                        unit.ROUNDHOST = QueryEvaluator.ConvertToString(row["ROUNDHOST"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.KUMIKAISI = QueryEvaluator.ConvertToString(row["KUMIKAISI"]);
                        unit.KUMISYOSYU = QueryEvaluator.ConvertToString(row["KUMISYOSYU"]);
                        unit.KUMIBASYO = QueryEvaluator.ConvertToString(row["KUMIBASYO"]);
                        unit.KUMIROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["KUMIROLLCALLFLG"]);
                        unit.KUMIKYOGIFLG = QueryEvaluator.ConvertToInt32(row["KUMIKYOGIFLG"]);
                        unit.KUMIHOST = QueryEvaluator.ConvertToString(row["KUMIHOST"]);
                    }

                    this.Items = tempList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
