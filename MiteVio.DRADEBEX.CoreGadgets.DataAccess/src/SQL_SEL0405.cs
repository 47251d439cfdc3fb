using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SEL0405 : QueryEvaluator, IEnumerable<SQL_SEL0405Unit>
    {
        private SQL_SEL0405Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0405Unit[] itemsField;

        public SQL_SEL0405(SQL_SEL0405Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override string Id
        {
            get { return "SQL_SEL0405"; }
        }

        public override string Query
        {
            get { return "SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU, TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST, TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST, TKU.STARTTIME, KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI, KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROKUKUBUN, KG.SUBSYUMOKUKUBUN, TKU.KINOUFLG FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, ( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.SEIBETUNO, TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, SUB.SUBMEI, SUB.SUBNO, SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, ( SELECT K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, '' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) UNION SELECT K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO ) AS SUB WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO ) AS KG WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO AND TKU.KYOGINO = KG.KYOGINO AND TKU.SUBNO = KG.SUBNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE ORDER BY TKU.KAISI"; }
        }

        public SQL_SEL0405Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0405Unit this[int index]
        {
            get { return Items[index]; }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL0405Unit[] Items
        {
            set { itemsField = value; }
            get { return itemsField; }
        }

        IEnumerator<SQL_SEL0405Unit> IEnumerable<SQL_SEL0405Unit>.GetEnumerator()
        {
            SQL_SEL0405Unit[] items = Items;
            for (int i = 0; i < items.Length; i++)
            {
                yield return items[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0405Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection sqlParameters = command.Parameters;
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            if (parameters.HIDUKE != null)
            {
                sqlParameters.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
            }
            else
            {
                sqlParameters.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
            }
            adapter.Fill(resultSet);

            List<SQL_SEL0405Unit> units = new List<SQL_SEL0405Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SEL0405Unit unit = new SQL_SEL0405Unit();
                    units.Add(unit);
                    unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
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
                    unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                    unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                    unit.ROUNDROLLCALLFLG = ConvertToInt32(row["ROUNDROLLCALLFLG"]);
                    unit.ROUNDKYOGIFLG = ConvertToInt32(row["ROUNDKYOGIFLG"]);
                    unit.ROUNDHOST = ConvertToString(row["ROUNDHOST"]);
                    unit.KUMIROLLCALLFLG = ConvertToInt32(row["KUMIROLLCALLFLG"]);
                    unit.KUMIKYOGIFLG = ConvertToInt32(row["KUMIKYOGIFLG"]);
                    unit.KUMIHOST = ConvertToString(row["KUMIHOST"]);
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
                    unit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
    }

    public class SQL_SEL0405Parameters
    {
        private int TAIKAINO_;
        private string HIDUKE_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public string HIDUKE
        {
            set { HIDUKE_ = value; }
            get { return HIDUKE_; }
        }
    }
}
