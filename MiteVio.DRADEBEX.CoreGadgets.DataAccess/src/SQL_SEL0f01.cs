/*
 * Runs one fixed SQL SELECT on the Connection and Transaction inherited from QueryEvaluator and
 * turns each returned row into a SQL_SEL0f01Unit. A caller builds SQL_SEL0f01Parameters, passes
 * them to the constructor or through Parameters, then calls ExecuteQuery. That call fills
 * ResultSet with the raw DataSet and Items with one typed unit per row, in the query's ORDER BY
 * order. Afterwards the object can be enumerated or indexed over Items. Each unit is serialized as
 * a Unit element under an unqualified root.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0f01 : QueryEvaluator, IEnumerable<SQL_SEL0f01Unit>, IEnumerable
    {
        #region implements QueryEvaluator
        /// <summary>パラメタを取得</summary>
        private SQL_SEL0f01Parameters parameters;
        /// <summary>
        /// Replaced by a new DataSet at the start of each ExecuteQuery, so a reference taken
        /// earlier keeps the older results.
        /// </summary>
        protected DataSet resultSet;
        /// <summary>
        /// Null until ExecuteQuery assigns it.
        /// </summary>
        private SQL_SEL0f01Unit[] itemsField;

        public override string Id { get { return "SQL_SEL0f01"; } }
        public override string Query { get { return @"SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU, TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST, TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST, TKU.KINOUFLG, TKU.STARTTIME, KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI, KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROKUKUBUN, KG.SUBSYUMOKUKUBUN, KG.GATTAIFLG FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, ( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.SEIBETUNO, TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, SUB.SUBMEI, SUB.SUBNO, SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, TS.PRINTNO AS SYUBETU_PRINTNO, SUB.PRINTNO AS SYUMOKU_PRINTNO, SUB.KONSEIID, TK.GATTAIFLG FROM TBL_KYOGI AS TK, TBL_SYUBETU AS TS, TBL_SYUMOKU_MASTER AS TSM, ( SELECT K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, '' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO, 0 AS KONSEIID FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) UNION SELECT K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO, KM.ID AS KONSEIID FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO ) AS SUB WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO AND TS.SYUBETUNO = TK.SYUBETUNO AND (TK.GATTAIFLG = 0 OR TK.GATTAIFLG = 2) ) AS KG WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO AND TKU.KYOGINO = KG.KYOGINO AND TKU.SUBNO = KG.SUBNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE AND TKU.BASYO = @BASYO ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETU_PRINTNO, KG.SYUMOKU_PRINTNO, KG.KONSEIID;"; } }

        /// <summary>パラメタの取得設定</summary>
        public SQL_SEL0f01Parameters Parameters { get { return parameters; } set { parameters = value; } }
        /// <summary>結果の取得</summary>
        public DataSet ResultSet { get { return resultSet; } }

        /// <summary>
        /// Returns 0 whatever the row count; the outcome is read from Items or ResultSet.
        /// </summary>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command is enlisted in that transaction, so this must be set before
                // Fill.
                cmd.Transaction = Transaction; //これが大事！！
                // A null Parameters object fails here with NullReferenceException before any SQL
                // runs.
                cmd.Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                // A null HIDUKE is sent as SQL NULL; the query tests TRO.HIDUKE = @HIDUKE, which
                // under the default ANSI_NULLS setting is never true, so the result is empty.
                if(parameters.HIDUKE != null)
                {
                    cmd.Parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
                }
                else
                {
                    cmd.Parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                // Same rule as HIDUKE: a null BASYO becomes DBNull and matches no TKU.BASYO value.
                if (parameters.BASYO != null)
                {
                    cmd.Parameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = parameters.BASYO;
                }
                else
                {
                    cmd.Parameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                // SqlDataAdapter.Fill opens a closed connection and closes it afterwards, but
                // leaves an open one open; it also renames duplicate column names by appending a
                // number, so the second SUBNO (KG.SUBNO) arrives as SUBNO1.
                da.Fill(resultSet);

                List<SQL_SEL0f01Unit> list = new List<SQL_SEL0f01Unit>();

                // A table with no rows gives an empty Items array; with no table at all, Items
                // keeps its previous value.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0f01Unit unit = new SQL_SEL0f01Unit();
                        // Added before its fields are set; since the list holds the reference, the
                        // assignments below still appear in the final array.
                        list.Add(unit);

                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        // This is TKU.SUBNO; because the join requires TKU.SUBNO = KG.SUBNO, a row
                        // with TKU.SUBNO 3 also gives SUBNO1 3.
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.ROUNDKAISI = ConvertToString(row["ROUNDKAISI"]);
                        unit.ROUNDSYOSYU = ConvertToString(row["ROUNDSYOSYU"]);
                        unit.KUMIKAISI = ConvertToString(row["KUMIKAISI"]);
                        unit.KUMISYOSYU = ConvertToString(row["KUMISYOSYU"]);
                        unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.ROUNDBASYO = ConvertToString(row["ROUNDBASYO"]);
                        unit.KUMIBASYO = ConvertToString(row["KUMIBASYO"]);
                        // TUKAKIROKU and STARTTIME are read as decimals, the other numeric columns
                        // as Int32, using conversion helpers from QueryEvaluator.
                        unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.ROUNDROLLCALLFLG = ConvertToInt32(row["ROUNDROLLCALLFLG"]);
                        unit.ROUNDKYOGIFLG = ConvertToInt32(row["ROUNDKYOGIFLG"]);
                        unit.ROUNDHOST = ConvertToString(row["ROUNDHOST"]);
                        unit.KUMIROLLCALLFLG = ConvertToInt32(row["KUMIROLLCALLFLG"]);
                        unit.KUMIKYOGIFLG = ConvertToInt32(row["KUMIKYOGIFLG"]);
                        unit.KUMIHOST = ConvertToString(row["KUMIHOST"]);
                        unit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
                        unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SUBNO1 = ConvertToInt32(row["SUBNO1"]);
                        unit.SUBMEI = ConvertToString(row["SUBMEI"]);
                        unit.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        unit.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
                    }

                    // Reached only after every row converts; an exception earlier leaves Items as
                    // it was, though resultSet has already been replaced.
                    this.Items = list.ToArray();
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so failures reach the caller unchanged.
                throw;
            }

            return 0;
        }
        #endregion implements QueryEvaluator

        #region IEnumerable Generic
        /// <summary>
        /// XmlElement on an array writes each unit as a sibling Unit element directly under the
        /// root, with no wrapping element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0f01Unit[] Items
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

        IEnumerator<SQL_SEL0f01Unit> IEnumerable<SQL_SEL0f01Unit>.GetEnumerator()
        {
            // Yields lazily from Items; if Items is null, the first MoveNext throws
            // NullReferenceException.
            foreach (SQL_SEL0f01Unit unit in Items) yield return unit;
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Delegates to the generic enumerator so both interfaces produce the same sequence.
            return ((IEnumerable<SQL_SEL0f01Unit>)this).GetEnumerator();
        }
        /// <summary>
        /// Indexes straight into Items, so an out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        public SQL_SEL0f01Unit this[int index] { get { return Items[index]; } }
        #endregion IEnumerable Generic

        public SQL_SEL0f01(SQL_SEL0f01Parameters parameters)
        {
            // Only stored; the values are read when ExecuteQuery runs, so changes made in between
            // take effect.
            this.parameters = parameters;
        }
    }
    /// <summary>クエリのパラメタ</summary>
    public class SQL_SEL0f01Parameters
    {
        //各プロパティ用内部変数
        private int TAIKAINO_;
        /// <summary>
        /// HIDUKE and BASYO are bound as VarChar; leaving either null yields an empty result.
        /// </summary>
        private string HIDUKE_;
        private string BASYO_;

        //プロパティ 
        public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public string HIDUKE { get { return HIDUKE_; } set { HIDUKE_ = value; } }
        public string BASYO { get { return BASYO_; } set { BASYO_ = value; } }
    }
}
