using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL203c : QueryEvaluator, IEnumerable<SQL_SEL203cUnit>
    {

        SQL_SEL203cParameters parameters;
        protected DataSet resultSet;
        private SQL_SEL203cUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL203c";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT LA.LANE, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAKUNEN, KS.KYOGISYAMEI, KS.KYOGISYAKANA, S.SYOZOKUMEI, S.SYOZOKUNO, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, RE.KIROKU, RE.JYUNI, RE.RCOMMENT, RE.PLUS AS RESULT_PLUS, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, LA.SYUKKETU, SK.OPENFLG, RO.KUMISUU, RO.ROUNDMEI, RO.TYAKUDORI, RO.PLUS AS ROUND_PLUS, SM.KIROKUKUBUN 
 , OB.EXTEND1 AS REACTIONTIME
FROM TBL_LANE AS LA
LEFT OUTER JOIN (
SELECT
      LA.LANE
     ,RE.KIROKU
     ,RE.EXTEND1
     ,RE.JYUNI
     ,RE.EXTEND3
     ,RE.RCOMMENT
     ,RE.PLUS
     ,RE.RANK
     ,RE.SANKOKIROKU
     ,RE.EXTEND2
     ,RE.EXTEND4
     ,RE.EXTEND5
FROM
      TBL_LANE AS LA
     ,TBL_RESULT AS RE
WHERE
      LA.TAIKAINO = RE.TAIKAINO
AND  LA.KYOGINO  = RE.KYOGINO
AND  LA.SUBNO    = RE.SUBNO
AND  LA.ROUNDNO  = RE.ROUNDNO
AND  LA.KUMINO   = RE.KUMINO
AND  LA.LANE     = RE.LANE
AND  LA.TAIKAINO = @TAIKAINO
AND  LA.KYOGINO  = @KYOGINO
AND  LA.SUBNO    = @SUBNO
AND  LA.ROUNDNO  = @ROUNDNO
AND  LA.KUMINO   = @KUMINO ) AS RE
ON   LA.LANE  = RE.LANE
,TBL_KYOGISYA AS KS
,TBL_SYOZOKU AS S
,TBL_SYOZOKUTI AS ST
,TBL_SANKAKYOGI AS SK
,TBL_ROUND AS RO
,TBL_KYOGI AS KY
,TBL_SYUMOKU_MASTER AS SM
,TBL_PRINT_OBSERVER AS OB
WHERE
       LA.TAIKAINO = KS.TAIKAINO
AND   LA.KYOGISYANO = KS.KYOGISYANO
AND   LA.TAIKAINO = SK.TAIKAINO
AND   LA.KYOGISYANO = SK.KYOGISYANO
AND   LA.KYOGINO = SK.KYOGINO
AND   KS.TAIKAINO = S.TAIKAINO
AND   KS.SYOZOKUNO1 = S.SYOZOKUNO
AND   S.SYOZOKUTINO = ST.SYOZOKUTINO
AND   LA.TAIKAINO = @TAIKAINO
AND   LA.KYOGINO = @KYOGINO
AND   LA.SUBNO = @SUBNO
AND   LA.ROUNDNO = @ROUNDNO
AND   LA.KUMINO = @KUMINO
AND   (@KYOGISYAFLG IS NULL OR KS.KYOGISYAFLG =  @KYOGISYAFLG)
AND   RO.TAIKAINO = LA.TAIKAINO
AND   RO.KYOGINO = LA.KYOGINO
AND   RO.ROUNDNO = LA.ROUNDNO
AND   RO.SUBNO = LA.SUBNO
AND   KY.TAIKAINO = LA.TAIKAINO
AND   KY.KYOGINO = LA.KYOGINO
AND   KY.SYUMOKUNO = SM.SYUMOKUNO
AND   OB.TAIKAINO = LA.TAIKAINO
AND   OB.KYOGINO = LA.KYOGINO
AND   OB.ROUNDNO = LA.ROUNDNO
AND   OB.SUBNO = LA.SUBNO
AND   OB.KUMINO = LA.KUMINO
ORDER BY RE.JYUNI,KS.NUMBER1,KS.NUMBER2";
            }
        }

        public SQL_SEL203cUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL203cUnit> IEnumerable<SQL_SEL203cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL203cUnit unit in Items)
            {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL203cUnit>)this).GetEnumerator();
        }

        public SQL_SEL203c(SQL_SEL203cParameters parameters)
        {
            this.parameters = parameters;
        }

        public SQL_SEL203cParameters Parameters
        {
            get
            {
                return parameters;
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
                return resultSet;
            }
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection pcoll = cmd.Parameters;
                pcoll.Add(@"@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pcoll.Add(@"@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                pcoll.Add(@"@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                pcoll.Add(@"@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                pcoll.Add(@"@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                if (parameters.KYOGISYAFLG.HasValue) pcoll.Add(@"@KYOGISYAFLG", SqlDbType.Int).Value = parameters.KYOGISYAFLG;
                else pcoll.Add(@"@KYOGISYAFLG", SqlDbType.Int).Value = DBNull.Value;
                adapter.Fill(resultSet);
                List<SQL_SEL203cUnit> items = new List<SQL_SEL203cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow srRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL203cUnit it = new SQL_SEL203cUnit();
                        items.Add(it);
                        it.LANE = ConvertToInt32(srRow["LANE"]);
                        it.KYOGISYANO = ConvertToInt32(srRow["KYOGISYANO"]);
                        it.NUMBER1 = ConvertToString(srRow["NUMBER1"]);
                        it.NUMBER2 = ConvertToInt32(srRow["NUMBER2"]);
                        it.SEINEN = ConvertToString(srRow["SEINEN"]);
                        it.GAKUNEN = ConvertToString(srRow["GAKUNEN"]);
                        it.KYOGISYAMEI = ConvertToString(srRow["KYOGISYAMEI"]);
                        it.KYOGISYAKANA = ConvertToString(srRow["KYOGISYAKANA"]);
                        it.SYOZOKUMEI = ConvertToString(srRow["SYOZOKUMEI"]);
                        it.SYOZOKUNO = ConvertToInt32(srRow["SYOZOKUNO"]);
                        it.KOJINSYOZOKUTIMEI = ConvertToString(srRow["KOJINSYOZOKUTIMEI"]);
                        it.SYOZOKUTINO = ConvertToInt32(srRow["SYOZOKUTINO"]);
                        it.SYOZOKUTIMEI = ConvertToString(srRow["SYOZOKUTIMEI"]);
                        it.KIROKU = ConvertToDecimal(srRow["KIROKU"]);
                        it.JYUNI = ConvertToInt32(srRow["JYUNI"]);
                        it.RCOMMENT = ConvertToString(srRow["RCOMMENT"]);
                        it.RESULT_PLUS = ConvertToInt32(srRow["RESULT_PLUS"]);
                        it.EXTEND1 = ConvertToString(srRow["EXTEND1"]);
                        it.EXTEND2 = ConvertToString(srRow["EXTEND2"]);
                        it.EXTEND3 = ConvertToString(srRow["EXTEND3"]);
                        it.EXTEND4 = ConvertToString(srRow["EXTEND4"]);
                        it.EXTEND5 = ConvertToString(srRow["EXTEND5"]);
                        it.SYUKKETU = ConvertToInt32(srRow["SYUKKETU"]);
                        it.OPENFLG = ConvertToInt32(srRow["OPENFLG"]);
                        it.KUMISUU = ConvertToInt32(srRow["KUMISUU"]);
                        it.ROUNDMEI = ConvertToString(srRow["ROUNDMEI"]);
                        it.TYAKUDORI = ConvertToInt32(srRow["TYAKUDORI"]);
                        it.ROUND_PLUS = ConvertToInt32(srRow["ROUND_PLUS"]);
                        it.KIROKUKUBUN = ConvertToInt32(srRow["KIROKUKUBUN"]);
                        it.REACTIONTIME = ConvertToString(srRow["REACTIONTIME"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL203cUnit[] Items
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

    public class SQL_SEL203cParameters
    {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int? KYOGISYAFLG_;

        public int TAIKAINO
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

        public int KYOGINO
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

        public int SUBNO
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

        public int ROUNDNO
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

        public int KUMINO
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

        public int? KYOGISYAFLG
        {
            get
            {
                return this.KYOGISYAFLG_;
            }
            set
            {
                this.KYOGISYAFLG_ = value;
            }
        }


    }
}
