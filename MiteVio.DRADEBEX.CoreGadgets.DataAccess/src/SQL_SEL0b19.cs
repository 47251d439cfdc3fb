using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0b19 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b19Unit>, System.Collections.IEnumerable
    {
        private SQL_SEL0b19Parameters parameters;

        protected DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SEL0b19";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT RND.HIDUKE, SBT.SYUBETUNO, SBT.SYUBETUMEI, KYG.KYOGIMEI, KYG.SEIBETUNO, SYM.SYUMOKUMEI, SYM.SYUMOKUKUBUN, SYM.KIROKUKUBUN, RND.ROUNDMEI, RES.KYOGINO, RES.SUBNO, RES.ROUNDNO, RES.KUMINO, RNDE.EXTEND1 AS RNDE_EXTEND1, KME.KUMIMEI, KME.KUMIMEI_E, RES.LANE, RES.JYUNI, RES.KIROKU, RES.RCOMMENT, RES.EXTEND1 AS KAZE, RES.EXTEND2 AS KIROKUFLG, RES.EXTEND3 AS TOKUTEN, KYGSYA.KYOGISYANO, KYGSYA.KYOGISYAFLG, KYGSYA.KYOGISYAMEI, KYGSYA.GAKUNEN, KYGSYA.SEINEN, SYZ.SYOZOKUMEI, KYGSYA.KOJINSYOZOKUTIMEI AS SYOZOKUTIMEI FROM TBL_RESULT AS RES LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = RES.TAIKAINO AND KYG.KYOGINO = RES.KYOGINO LEFT JOIN TBL_ROUND AS RND ON RND.TAIKAINO = RES.TAIKAINO AND RND.KYOGINO = RES.KYOGINO AND RND.SUBNO = RES.SUBNO AND RND.ROUNDNO = RES.ROUNDNO LEFT JOIN TBL_ROUND_EXTE AS RNDE ON RNDE.TAIKAINO = RND.TAIKAINO AND RNDE.KYOGINO = RND.KYOGINO AND RNDE.SUBNO = RND.SUBNO AND RNDE.ROUNDNO = RND.ROUNDNO LEFT JOIN TBL_KUMI_EXTE AS KME ON KME.TAIKAINO = RES.TAIKAINO AND KME.KYOGINO = RES.KYOGINO AND KME.SUBNO = RES.SUBNO AND KME.ROUNDNO = RES.ROUNDNO AND KME.KUMINO = RES.KUMINO LEFT JOIN TBL_SYUBETU AS SBT ON SBT.SYUBETUNO = KYG.SYUBETUNO LEFT JOIN TBL_LANE AS LAN ON LAN.TAIKAINO = RES.TAIKAINO AND LAN.KYOGINO = RES.KYOGINO AND LAN.SUBNO = RES.SUBNO AND LAN.ROUNDNO = RES.ROUNDNO AND LAN.KUMINO = RES.KUMINO AND LAN.LANE = RES.LANE LEFT JOIN TBL_KYOGISYA AS KYGSYA ON KYGSYA.TAIKAINO = RES.TAIKAINO AND KYGSYA.KYOGISYANO = LAN.KYOGISYANO LEFT JOIN TBL_SYUMOKU_MASTER AS SYM ON SYM.SYUMOKUNO = KYG.SYUMOKUNO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = KYGSYA.TAIKAINO AND SYZ.SYOZOKUNO = KYGSYA.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SYZT ON SYZ.SYOZOKUTINO = SYZT.SYOZOKUTINO WHERE RES.TAIKAINO = @TAIKAINO AND RES.RCOMMENT != '' ORDER BY SBT.PRINTNO, KYG.SEIBETUNO, SYM.PRINTNO, RES.ROUNDNO, RES.KUMINO, RES.JYUNI";
            }
        }

        public SQL_SEL0b19Parameters Parameters
        {
            get
            {
                return (parameters);
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return (resultSet);
            }
        }

        public SQL_SEL0b19(SQL_SEL0b19Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection prms;
            List<SQL_SEL0b19Unit> records;
            SQL_SEL0b19Unit record;

            try
            {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                prms = command.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(resultSet);

                records = new List<SQL_SEL0b19Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        record = new SQL_SEL0b19Unit();
                        records.Add(record);

                        record.HIDUKE = ConvertToString(row["HIDUKE"]);
                        record.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        record.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                        record.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        record.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        record.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        record.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        record.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        record.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        record.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        record.SUBNO = ConvertToInt32(row["SUBNO"]);
                        record.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        record.KUMINO = ConvertToInt32(row["KUMINO"]);
                        record.RNDE_EXTEND1 = ConvertToInt32(row["RNDE_EXTEND1"]);
                        record.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                        record.KUMIMEI_E = ConvertToString(row["KUMIMEI_E"]);
                        record.LANE = ConvertToInt32(row["LANE"]);
                        record.JYUNI = ConvertToInt32(row["JYUNI"]);
                        record.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        record.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        record.KAZE = ConvertToString(row["KAZE"]);
                        record.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        record.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        record.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        record.KYOGISYAFLG = ConvertToInt32(row["KYOGISYAFLG"]);
                        record.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        record.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        record.SEINEN = ConvertToString(row["SEINEN"]);
                        record.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        record.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                    }

                    Items = records.ToArray();
                }

                return (0);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region IEnumerable<SQL_SEL0b19Unit> メンバ

        IEnumerator<SQL_SEL0b19Unit> IEnumerable<SQL_SEL0b19Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b19Unit record in Items)
                yield return record;
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (((IEnumerable<SQL_SEL0b19Unit>)this).GetEnumerator());
        }

        #endregion

        public new SQL_SEL0b19Unit this[int index]
        {
            get
            {
                return (Items[index]);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b19Unit[] Items { get; set; }
    }

    public partial class SQL_SEL0b19Parameters
    {
        #region フィールド

        private int TAIKAINO_;
        #endregion フィールド

        #region プロパティ

        public int TAIKAINO
        {
            get
            {
                return (TAIKAINO_);
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        #endregion プロパティ
    }
}
