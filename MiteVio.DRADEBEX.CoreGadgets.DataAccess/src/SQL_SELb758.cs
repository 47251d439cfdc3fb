using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb758 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb758Unit>
    {

        private SQL_SELb758Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb758Unit[] Items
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

        private SQL_SELb758Parameters parameters;
        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                string ret = "SQL_SELb758";
                return ret;
            }
        }

        public override string Query
        {
            get
            {
                string ret =
        @"SELECT
  CASE
    WHEN MOTO_KEKKA.KYOGISYAFLG = 1 THEN
      ''
    ELSE
      CONVERT(NVARCHAR, MOTO_KEKKA.NUMBER2)
  END                        AS NUMBER            ,
  MOTO_KEKKA.KYOGISYAMEI     AS KYOGISYAMEI       ,
  MOTO_KEKKA.KYOGISYAKANA    AS KYOGISYAKANA      ,
  MOTO_KEKKA.KYOGISYAMEI_E   AS KYOGISYAMEI_E     ,
  MOTO_KEKKA.SEIBETU         AS SEIBETU           ,
  MOTO_KEKKA.GAKUNEN         AS GAKUNEN           ,
  MOTO_KEKKA.SEINEN          AS SEINEN            ,
  MOTO_KEKKA.GAPPI           AS GAPPI             ,
  MOTO_KEKKA.RIKUREN         AS RIKUREN           ,
  MOTO_KEKKA.KOJINSYOZOKUTIMEI AS KOJINSYOZOKUTIMEI ,
  MOTO_KEKKA.COUNTRY         AS COUNTRY           ,
  MOTO_KEKKA.SYOZOKUNO1      AS SYOZOKUNO1        ,
  MOTO_KEKKA.SYOZOKUMEI      AS SYOZOKUMEI        ,
  MOTO_KEKKA.SYOZOKURYAKU    AS SYOZOKURYAKU      ,
  MOTO_KEKKA.SYOZOKUKANA     AS SYOZOKUKANA       ,
  MOTO_KEKKA.SYOZOKUMEI_E    AS SYOZOKUMEI_E      ,
  MOTO_KEKKA.SYOZOKUTIMEI    AS SYOZOKUTIMEI      ,
  MOTO_KEKKA.TEAMMEI         AS TEAMMEI           ,
  MOTO_KEKKA.TEAMRYAKU       AS TEAMRYAKU         ,
  MOTO_KEKKA.TEAMKANA        AS TEAMKANA          ,
  MOTO_KEKKA.TEAMMEI_E       AS TEAMMEI_E         ,
  MOTO_KEKKA.TEAMCOUNTRY     AS TEAMCOUNTRY       ,
  MOTO_KEKKA.KYOGIMEI        AS KYOGIMEI          ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.ROUNDMEI
  END                        AS ROUNDMEI          ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.KUMINO
  END                        AS KUMINO            ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.LANE
  END                        AS LANE              ,
  MOTO_KEKKA.OPENFLG         AS OPENFLG           ,
  MOTO_KEKKA.KIROKU          AS KIROKU            ,
  MOTO_KEKKA.KIROKUKUBUN     AS KIROKUKUBUN       ,
  MOTO_KEKKA.SYUMOKUKUBUN    AS SYUMOKUKUBUN      ,
  MOTO_KEKKA.KIROKUFLG       AS KIROKUFLG         
FROM
  (
  SELECT
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        CONVERT(VARCHAR, KS.KYOGISYANO)
      ELSE
        ISNULL(KS.NUMBER1, '') + ISNULL(CONVERT(VARCHAR, KS.NUMBER2), '')
    END                        AS NUMBER          ,
    KS.KYOGISYAMEI             AS KYOGISYAMEI     ,
    KS.KYOGISYAKANA            AS KYOGISYAKANA    ,
    ISNULL(KE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E   ,
    CASE
      WHEN KS.SEIBETU = 1 THEN
        '男'
      WHEN KS.SEIBETU = 2 THEN
        '女'
      ELSE
        CASE
          WHEN ISNULL(KG.SEIBETUNO, -1) = 1 THEN
            '男'
          WHEN ISNULL(KG.SEIBETUNO, -1) = 2 THEN
            '女'
          WHEN ISNULL(KG.SEIBETUNO, -1) = 3 THEN
            '混合'
        ELSE
          ''
        END
    END                        AS SEIBETU         ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        ''
      ELSE
        ISNULL(KS.GAKUNEN, '')
    END                        AS GAKUNEN         ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        ''
      ELSE
        CASE
          WHEN KS.SEINEN IS NULL THEN
            ''
          WHEN KS.SEINEN = 0 THEN
            ''
        ELSE
          KS.SEINEN
        END
    END                        AS SEINEN          ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        ''
      ELSE
        CASE
          WHEN KS.GAPPI IS NULL THEN
            ''
          WHEN KS.GAPPI = 0 THEN
            ''
        ELSE
          KS.GAPPI
        END
    END                        AS GAPPI           ,
    ISNULL(KS.RIKUREN, '')     AS RIKUREN         ,
    KS.KOJINSYOZOKUTIMEI        AS KOJINSYOZOKUTIMEI,
    ISNULL(KE.COUNTRY, 'JPN')   AS COUNTRY         ,
    ISNULL(SZ.SYOZOKUMEI, '')   AS SYOZOKUMEI      ,
    ISNULL(SZ.SYOZOKURYAKU, '') AS SYOZOKURYAKU    ,
    ISNULL(SZ.SYOZOKUKANA, '')  AS SYOZOKUKANA     ,
    ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E    ,
    ISNULL(ST.SYOZOKUTIMEI, '') AS SYOZOKUTIMEI    ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        KS.KYOGISYAMEI
      ELSE
        CASE
          WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN
            ISNULL(TEMAINF.KYOGISYAMEI, '')
        ELSE
          ''
        END
    END                        AS TEAMMEI         ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        KS.KYOGISYARYAKU
      ELSE
        CASE
          WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN
            ISNULL(TEMAINF.KYOGISYARYAKU, '')
        ELSE
          ''
        END
    END                        AS TEAMRYAKU       ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        KS.KYOGISYAKANA
      ELSE
        CASE
          WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN
            ISNULL(TEMAINF.KYOGISYAKANA, '')
        ELSE
          ''
        END
    END                        AS TEAMKANA        ,                               
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        ISNULL(KE.KYOGISYAMEI_E, '')
      ELSE
        CASE
          WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN
            ISNULL(TEMAINF.KYOGISYAMEI_E, '')
        ELSE
          ''
        END
    END                        AS TEAMMEI_E       ,
    CASE
      WHEN KS.KYOGISYAFLG = 1 THEN
        ISNULL(KE.COUNTRY, 'JPN')
      ELSE
        CASE
          WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN
            ISNULL(TEMAINF.COUNTRY, '')
        ELSE
          ''
        END
    END                        AS TEAMCOUNTRY     ,
    ISNULL(KG.KYOGIMEI, '')    AS KYOGIMEI        ,
    CASE
      WHEN LN.ROUNDNO IS NULL THEN
        ''
      ELSE
        CASE
          WHEN LN.ROUNDNO = 6 THEN
            'K'
          WHEN LN.ROUNDNO = 7 THEN
            'T'
        ELSE
          ''
        END
    END                        AS ROUNDMEI        ,
    CASE
      WHEN LN.KUMINO IS NULL THEN
        ''
      ELSE
        CASE
          WHEN LN.KUMINO = 0 THEN
            ''
        ELSE
          CONVERT(VARCHAR, LN.KUMINO)
        END
    END                        AS KUMINO          ,
    CASE
      WHEN LN.LANE IS NULL THEN
        ''
      ELSE
        CASE
          WHEN LN.LANE = 0 THEN
            ''
        ELSE
          CONVERT(VARCHAR, LN.LANE)
        END
    END                        AS LANE            ,
    CASE
      WHEN SK.OPENFLG IS NULL THEN
        ''
      ELSE
        CASE
          WHEN SK.OPENFLG = 1 THEN
            '〇'
        ELSE
          ''
        END
    END                        AS OPENFLG         ,
    CASE
      WHEN SK.KIROKU IS NULL THEN
        ''
      ELSE
        CONVERT(VARCHAR, SK.KIROKU)
    END                        AS KIROKU          ,
    ISNULL(SM.KIROKUKUBUN, 0)  AS KIROKUKUBUN     ,
    ISNULL(SM.SYUMOKUKUBUN, 0) AS SYUMOKUKUBUN    ,
    ISNULL(SK.KIROKUFLG, 0)    AS KIROKUFLG       ,
    ISNULL(ST.SYOZOKUTINO, 0)  AS SYOZOKUTINO     ,
    KS.SYOZOKUNO1              AS SYOZOKUNO1      ,
    ISNULL(KG.SEIBETUNO, 0)    AS SEIBETUNO       ,
    KS.KYOGISYAFLG             AS KYOGISYAFLG     ,
    KS.KYOGISYANO              AS KYOGISYANO      ,
    KS.NUMBER2                 AS NUMBER2         ,
    ISNULL(SM.PRINTNO, 0)      AS SM_PRINTNO      ,
    ISNULL(SY.PRINTNO, 0)      AS SY_PRINTNO
  FROM
    TBL_KYOGISYA AS KS
      LEFT OUTER JOIN    
        TBL_KYOGISYA_EXTE KE
      ON
        KS.TAIKAINO = KE.TAIKAINO 
    AND
        KS.KYOGISYANO = KE.KYOGISYANO 
      LEFT OUTER JOIN
        TBL_SANKAKYOGI AS SK
      ON
        KS.TAIKAINO = SK.TAIKAINO AND
        KS.KYOGISYANO = SK.KYOGISYANO
      LEFT OUTER JOIN    
        TBL_KYOGI KG                                             
      ON
        KS.TAIKAINO = KG.TAIKAINO AND
        SK.KYOGINO = KG.KYOGINO                                     
      LEFT OUTER JOIN    
        TBL_SYOZOKU SZ                                            
      ON
        KS.TAIKAINO = SZ.TAIKAINO AND
        KS.SYOZOKUNO1 = SZ.SYOZOKUNO
      LEFT OUTER JOIN    
        TBL_SYOZOKU_EXTE SE
    ON
        SZ.TAIKAINO = SE.TAIKAINO 
    AND
        SZ.SYOZOKUNO = SE.SYOZOKUNO
      LEFT OUTER JOIN    
        TBL_SYOZOKUTI ST
      ON
        SZ.SYOZOKUTINO = ST.SYOZOKUTINO    
      LEFT OUTER JOIN    
        TBL_LANE LN
      ON
        SK.TAIKAINO = LN.TAIKAINO AND
        SK.KYOGINO = LN.KYOGINO AND
        SK.KYOGISYANO =  LN.KYOGISYANO
      LEFT OUTER JOIN
        TBL_SYUMOKU_MASTER SM
      ON
        KG.SYUMOKUNO = SM.SYUMOKUNO
      LEFT JOIN
        TBL_SYUBETU AS SY
      ON
        KG.SYUBETUNO = SY.SYUBETUNO
      LEFT OUTER JOIN
        (
        SELECT
          TM.TAIKAINO                AS TAIKAINO   ,
          TM.KYOGISYANO              AS KYOGISYANO ,
          ISNULL(SK_T.KYOGINO, 0)    AS KYOGINO    ,
          ISNULL(KS_T.KYOGISYAMEI, '')  AS KYOGISYAMEI,
          ISNULL(KS_T.KYOGISYARYAKU, '') AS KYOGISYARYAKU,
          ISNULL(KS_T.KYOGISYAKANA, '') AS KYOGISYAKANA,
          ISNULL(KE_T.KYOGISYAMEI_E,'') AS KYOGISYAMEI_E,
          ISNULL(ST_T.SYOZOKUTIMEI, '') AS SYOZOKUTIMEI,
          ISNULL(KS_T.KYOGISYAFLG, 0) AS KYOGISYAFLG,
          ISNULL(KE_T.COUNTRY, 'JPN') AS COUNTRY
        FROM  TBL_TEAM               AS TM
        LEFT OUTER JOIN
              TBL_KYOGISYA           AS KS_T
        ON    TM.TAIKAINO            = KS_T.TAIKAINO AND
              TM.TEAMNO              = KS_T.KYOGISYANO
        LEFT OUTER JOIN
              TBL_KYOGISYA_EXTE KE_T
        ON    KS_T.TAIKAINO          = KE_T.TAIKAINO AND
              KS_T.KYOGISYANO        = KE_T.KYOGISYANO
        LEFT OUTER JOIN
              TBL_SANKAKYOGI AS SK_T
        ON    KS_T.TAIKAINO          = SK_T.TAIKAINO AND
              KS_T.KYOGISYANO        = SK_T.KYOGISYANO
        LEFT OUTER JOIN
              TBL_SYOZOKU            AS SZ_T
        ON    KS_T.TAIKAINO          = SZ_T.TAIKAINO AND
              KS_T.SYOZOKUNO1        = SZ_T.SYOZOKUNO
        LEFT OUTER JOIN
              TBL_SYOZOKUTI          AS ST_T 
        ON    SZ_T.SYOZOKUTINO       = ST_T.SYOZOKUTINO
        WHERE TM.TAIKAINO             = @TAIKAINO
        )
        AS TEMAINF
      ON    KS.TAIKAINO              = TEMAINF.TAIKAINO AND
            KS.KYOGISYANO            = TEMAINF.KYOGISYANO AND
            KG.KYOGINO               = TEMAINF.KYOGINO
    WHERE
      KS.TAIKAINO                    = @TAIKAINO AND
      (KG.GATTAIFLG                  != 2 OR KG.GATTAIFLG           IS NULL)
  ) AS MOTO_KEKKA
GROUP BY     
  CASE
    WHEN MOTO_KEKKA.KYOGISYAFLG = 1 THEN
      ''
    ELSE
      CONVERT(NVARCHAR, MOTO_KEKKA.NUMBER2)
  END                          ,
  MOTO_KEKKA.KYOGISYAMEI       ,
  MOTO_KEKKA.KYOGISYAKANA      ,
  MOTO_KEKKA.KYOGISYAMEI_E     ,
  MOTO_KEKKA.SEIBETU           ,
  MOTO_KEKKA.GAKUNEN           ,
  MOTO_KEKKA.SEINEN            ,
  MOTO_KEKKA.GAPPI             ,
  MOTO_KEKKA.RIKUREN           ,
  MOTO_KEKKA.KOJINSYOZOKUTIMEI ,
  MOTO_KEKKA.COUNTRY           ,
  MOTO_KEKKA.SYOZOKUMEI        ,
  MOTO_KEKKA.SYOZOKURYAKU      ,
  MOTO_KEKKA.SYOZOKUKANA       ,
  MOTO_KEKKA.SYOZOKUMEI_E      ,
  MOTO_KEKKA.SYOZOKUTIMEI      ,
  MOTO_KEKKA.TEAMMEI           ,
  MOTO_KEKKA.TEAMRYAKU         ,
  MOTO_KEKKA.TEAMKANA          ,
  MOTO_KEKKA.TEAMMEI_E         ,
  MOTO_KEKKA.TEAMCOUNTRY       ,
  MOTO_KEKKA.KYOGIMEI          ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.ROUNDMEI
  END                          ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.KUMINO
  END                          ,
  CASE
    WHEN MOTO_KEKKA.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN
      ''
    ELSE
      MOTO_KEKKA.LANE
  END                          ,
  MOTO_KEKKA.OPENFLG           ,
  MOTO_KEKKA.KIROKU            ,
  MOTO_KEKKA.KIROKUKUBUN       ,
  MOTO_KEKKA.SYUMOKUKUBUN      ,
  MOTO_KEKKA.KIROKUFLG         ,
  MOTO_KEKKA.SYOZOKUTINO       ,
  MOTO_KEKKA.SYOZOKUNO1        ,
  MOTO_KEKKA.SEIBETUNO         ,
  MOTO_KEKKA.KYOGISYAFLG       ,
  MOTO_KEKKA.KYOGISYANO        ,
  MOTO_KEKKA.NUMBER2           ,
  MOTO_KEKKA.SM_PRINTNO        ,
  MOTO_KEKKA.SY_PRINTNO
ORDER BY
  MOTO_KEKKA.SYOZOKUNO1        ,
  CASE
    WHEN MOTO_KEKKA.SEIBETU IS NOT NULL THEN
      MOTO_KEKKA.SEIBETUNO
  ELSE
    CASE
      WHEN MOTO_KEKKA.SEIBETUNO IS NULL THEN 
        999 
      ELSE 
        MOTO_KEKKA.SEIBETUNO 
    END
  END                          ,
  CASE
    WHEN MOTO_KEKKA.KYOGISYAFLG = 1 THEN
      MOTO_KEKKA.KYOGISYANO
    ELSE
      MOTO_KEKKA.NUMBER2
  END                          ,
  MOTO_KEKKA.SM_PRINTNO        ,
  MOTO_KEKKA.SY_PRINTNO
";
                return ret;
            }
        }

        public SQL_SELb758Parameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
    
        public SQL_SELb758Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SELb758Unit> 
        System.Collections.Generic.IEnumerable<SQL_SELb758Unit>.GetEnumerator()
        {
            foreach (SQL_SELb758Unit elem in this.Items)
                yield return elem;
        }
        System.Collections.IEnumerator
        System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb758Unit>)this).GetEnumerator();
        }

        public SQL_SELb758(SQL_SELb758Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(
this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selCommand = adapter.SelectCommand;
                selCommand.Transaction = this.Transaction;
                
                System.Data.SqlClient.SqlParameterCollection parms = selCommand.Parameters;

                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                adapter.Fill(this.resultSet);

                List<SQL_SELb758Unit> table = new List<SQL_SELb758Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb758Unit entry = new SQL_SELb758Unit();
                        table.Add(entry);
                        entry.NUMBER = QueryEvaluator.ConvertToString(row["NUMBER"]);
                        entry.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        entry.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        entry.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(row["KYOGISYAMEI_E"]);
                        entry.SEIBETU = QueryEvaluator.ConvertToString(row["SEIBETU"]);
                        entry.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        entry.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        entry.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                        entry.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
                        entry.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        entry.COUNTRY = QueryEvaluator.ConvertToString(row["COUNTRY"]);
                        entry.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
                        entry.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        entry.SYOZOKURYAKU = QueryEvaluator.ConvertToString(row["SYOZOKURYAKU"]);
                        entry.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        entry.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(row["SYOZOKUMEI_E"]);
                        entry.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        entry.TEAMMEI = QueryEvaluator.ConvertToString(row["TEAMMEI"]);
                        entry.TEAMRYAKU = QueryEvaluator.ConvertToString(row["TEAMRYAKU"]);
                        entry.TEAMKANA = QueryEvaluator.ConvertToString(row["TEAMKANA"]);
                        entry.TEAMMEI_E = QueryEvaluator.ConvertToString(row["TEAMMEI_E"]);
                        entry.TEAMCOUNTRY = QueryEvaluator.ConvertToString(row["TEAMCOUNTRY"]);
                        entry.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        entry.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        entry.KUMINO = QueryEvaluator.ConvertToString(row["KUMINO"]);
                        entry.LANE = QueryEvaluator.ConvertToString(row["LANE"]);
                        entry.OPENFLG = QueryEvaluator.ConvertToString(row["OPENFLG"]);
                        entry.KIROKU = QueryEvaluator.ConvertToString(row["KIROKU"]);
                        entry.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        entry.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        entry.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                    }
                    this.Items = table.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
