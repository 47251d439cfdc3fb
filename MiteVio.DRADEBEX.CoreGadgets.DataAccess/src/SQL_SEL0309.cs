using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0309 : QueryEvaluator, IEnumerable<SQL_SEL0309Unit>, IEnumerable
    {
        private SQL_SEL0309Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0309Unit[] itemsField;

        /// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SEL0309";
            }
        }

        /// <remarks/>
        public override string Query
        {
            get
            {
                return "SELECT TRO.KYOGINO, TRO.SUBNO, TRO.ROUNDNO, TRO.ROUNDMEI , ISNULL(TROE.ROUNDMEI_E, '') AS ROUNDMEI_E, TRO.KUMISUU , TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI, TRO.SYOSYU , TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO, TRO.TUKAKIROKU , TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG, TRO.KYOGIFLG, TRO.HOST , TG.KYOGIMEI, TG.SYUMOKUNO, TG.SEIBETUNO, TG.SYUMOKUMEI , TG.KIROKUKUBUN, TG.SYUMOKUKUBUN, TROE.EXTEND1 FROM TBL_ROUND AS TRO LEFT JOIN TBL_ROUND_EXTE AS TROE ON TROE.TAIKAINO = TRO.TAIKAINO AND TROE.SUBNO = TRO.SUBNO AND TROE.KYOGINO = TRO.KYOGINO AND TROE.ROUNDNO = TRO.ROUNDNO LEFT OUTER JOIN ( SELECT TK.KYOGINO, 0 AS SUBNO, TK.KYOGIMEI, TSM.SYUMOKUNO, TK.SEIBETUNO , TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM WHERE TK.TAIKAINO = @TAIKAINO AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND (TSM.KONSEISYUMOKUSUU IS NULL OR TSM.KONSEISYUMOKUSUU = 0) UNION SELECT TK.KYOGINO, TKM.KONSEINO, TK.KYOGIMEI, TSM.SYUMOKUNO, TK.SEIBETUNO , TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN FROM TBL_KYOGI AS TK , TBL_SYUMOKU_MASTER AS TSM , TBL_KONSEI_MASTER AS TKM WHERE TK.TAIKAINO = @TAIKAINO AND TSM.SYUMOKUNO = TKM.KONSEINO AND TK.SYUMOKUNO = TKM.SYUMOKUNO ) AS TG ON TRO.KYOGINO = TG.KYOGINO AND TRO.SUBNO = TG.SUBNO WHERE TRO.TAIKAINO = @TAIKAINO AND TRO.KYOGINO = @KYOGINO AND TRO.SUBNO = @SUBNO";
            }
        }

        /// <remarks/>
        public SQL_SEL0309Parameters Parameters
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

        /// <remarks/>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        /// <remarks/>
        public SQL_SEL0309Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0309Unit> IEnumerable<SQL_SEL0309Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0309Unit item in this.Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0309Unit>)this).GetEnumerator();
        }

        /// <remarks/>
        public SQL_SEL0309(SQL_SEL0309Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlCommand cmd = null;
            SqlDataAdapter mySqlDataAdapter;
            try
            {
                mySqlDataAdapter = new SqlDataAdapter(this.Query, Connection);
                cmd = mySqlDataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection SqlParamCol = cmd.Parameters;
                SqlParamCol.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                SqlParamCol.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                SqlParamCol.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                mySqlDataAdapter.Fill(this.resultSet);
                List<SQL_SEL0309Unit> items = new List<SQL_SEL0309Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow r in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0309Unit o = new SQL_SEL0309Unit();
                        items.Add(o);
                        o.KYOGINO = ConvertToInt32(r["KYOGINO"]);
                        o.SUBNO = ConvertToInt32(r["SUBNO"]);
                        o.ROUNDNO = ConvertToInt32(r["ROUNDNO"]);
                        o.ROUNDMEI = ConvertToString(r["ROUNDMEI"]);
                        o.ROUNDMEI_E = ConvertToString(r["ROUNDMEI_E"]);
                        o.KUMISUU = ConvertToInt32(r["KUMISUU"]);
                        o.KUMINONINZUU = ConvertToInt32(r["KUMINONINZUU"]);
                        o.HIDUKE = ConvertToString(r["HIDUKE"]);
                        o.KAISI = ConvertToString(r["KAISI"]);
                        o.SYOSYU = ConvertToString(r["SYOSYU"]);
                        o.TYAKUDORI = ConvertToInt32(r["TYAKUDORI"]);
                        o.PLUS = ConvertToInt32(r["PLUS"]);
                        o.BASYO = ConvertToString(r["BASYO"]);
                        o.TUKAKIROKU = ConvertToDecimal(r["TUKAKIROKU"]);
                        o.KUMIWAKEFLG = ConvertToInt32(r["KUMIWAKEFLG"]);
                        o.ROLLCALLFLG = ConvertToInt32(r["ROLLCALLFLG"]);
                        o.KYOGIFLG = ConvertToInt32(r["KYOGIFLG"]);
                        o.HOST = ConvertToString(r["HOST"]);
                        o.KYOGIMEI = ConvertToString(r["KYOGIMEI"]);
                        o.SYUMOKUNO = ConvertToInt32(r["SYUMOKUNO"]);
                        o.SEIBETUNO = ConvertToInt32(r["SEIBETUNO"]);
                        o.SYUMOKUMEI = ConvertToString(r["SYUMOKUMEI"]);
                        o.KIROKUKUBUN = ConvertToInt32(r["KIROKUKUBUN"]);
                        o.SYUMOKUKUBUN = ConvertToInt32(r["SYUMOKUKUBUN"]);
                        o.EXTEND1 = ConvertToInt32(r["EXTEND1"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0309Unit[] Items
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
    }
}
