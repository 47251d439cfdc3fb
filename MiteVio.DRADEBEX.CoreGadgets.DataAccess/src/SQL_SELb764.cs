namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    // このソース コードは xsd によって自動的に生成されました。Version=2.0.50727.3038。

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELb764 :
            QueryEvaluator, IEnumerable<SQL_SELb764Unit> {

        private SQL_SELb764Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb764Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb764";
            }
        }

        public override string Query {
            get {
                return @"SELECT CASE WHEN KEKKA.KYOGISYAFLG = 1 THEN '' ELSE CONVERT(VARCHAR, KEKKA.NUMBER2) END AS NUMBER
                                , KEKKA.KYOGISYAMEI
                                , KEKKA.KYOGISYAKANA
                                , KEKKA.KYOGISYAMEI_E
                                , KEKKA.SEIBETU
                                , KEKKA.GAKUNEN
                                , KEKKA.SEINEN
                                , KEKKA.GAPPI
                                , KEKKA.RIKUREN
                                , KEKKA.KOJINSYOZOKUTIMEI
                                , KEKKA.COUNTRY
                                , KEKKA.SYOZOKUNO1
                                , KEKKA.SYOZOKUMEI
                                , KEKKA.SYOZOKURYAKU
                                , KEKKA.SYOZOKUKANA
                                , KEKKA.SYOZOKUMEI_E
                                , KEKKA.SYOZOKUTIMEI
                                , KEKKA.TEAMMEI
                                , KEKKA.TEAMRYAKU
                                , KEKKA.TEAMKANA
                                , KEKKA.TEAMMEI_E
                                , KEKKA.TEAMCOUNTRY
                                , KEKKA.KYOGIMEI
                                , KEKKA.ROUNDMEI
                                , KEKKA.KUMINO
                                , KEKKA.LANE
                                , KEKKA.OPENFLG
                                , CONVERT(VARCHAR, KEKKA.KIROKU) AS KIROKU
                                , KEKKA.KIROKUKUBUN
                                , KEKKA.SYUMOKUKUBUN
                                , KEKKA.KIROKUFLG
                             FROM (SELECT KEKKA_MOTO.NUMBER
                                        , KEKKA_MOTO.KYOGISYAMEI
                                        , KEKKA_MOTO.KYOGISYAKANA
                                        , KEKKA_MOTO.KYOGISYAMEI_E
                                        , KEKKA_MOTO.SEIBETU
                                        , KEKKA_MOTO.GAKUNEN
                                        , KEKKA_MOTO.SEINEN
                                        , KEKKA_MOTO.GAPPI
                                        , KEKKA_MOTO.RIKUREN
                                        , KEKKA_MOTO.KOJINSYOZOKUTIMEI
                                        , KEKKA_MOTO.COUNTRY
                                        , KEKKA_MOTO.SYOZOKUMEI
                                        , KEKKA_MOTO.SYOZOKURYAKU
                                        , KEKKA_MOTO.SYOZOKUKANA
                                        , KEKKA_MOTO.SYOZOKUMEI_E
                                        , KEKKA_MOTO.SYOZOKUTIMEI
                                        , KEKKA_MOTO.TEAMMEI
                                        , KEKKA_MOTO.TEAMRYAKU
                                        , KEKKA_MOTO.TEAMKANA
                                        , KEKKA_MOTO.TEAMMEI_E
                                        , KEKKA_MOTO.TEAMCOUNTRY
                                        , KEKKA_MOTO.KYOGIMEI
                                        , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.ROUNDMEI END AS ROUNDMEI
                                        , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.KUMINO  END AS KUMINO
                                        , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.LANE    END AS LANE
                                        , KEKKA_MOTO.OPENFLG
                                        , KEKKA_MOTO.KIROKU
                                        , KEKKA_MOTO.KIROKUKUBUN
                                        , KEKKA_MOTO.SYUMOKUKUBUN
                                        , KEKKA_MOTO.KIROKUFLG
                                        , KEKKA_MOTO.SYOZOKUTINO
                                        , KEKKA_MOTO.SYOZOKUNO1
                                        , KEKKA_MOTO.SEIBETUNO
                                        , KEKKA_MOTO.KYOGISYAFLG
                                        , KEKKA_MOTO.KYOGISYANO
                                        , KEKKA_MOTO.NUMBER2
                                        , KEKKA_MOTO.SM_PRINTNO
                                        , KEKKA_MOTO.SY_PRINTNO
                                        , 1 AS MOTOFLAG
                                     FROM (SELECT CASE WHEN KS.KYOGISYAFLG = 1 THEN CONVERT(VARCHAR, KS.KYOGISYANO) ELSE ISNULL(KS.NUMBER1, '') + ISNULL(CONVERT(VARCHAR, KS.NUMBER2), '') END AS NUMBER
                                                , KS.KYOGISYAMEI                                                                                AS KYOGISYAMEI
                                                , KS.KYOGISYAKANA                                                                               AS KYOGISYAKANA
                                                , ISNULL(KE.KYOGISYAMEI_E, '')                                                                  AS KYOGISYAMEI_E
                                                , CASE WHEN KS.SEIBETU = 1               THEN '男'
                                                       WHEN KS.SEIBETU = 2               THEN '女'
                                                       ELSE CASE WHEN ISNULL(KG.SEIBETUNO, -1) = 1 THEN '男'
                                                                 WHEN ISNULL(KG.SEIBETUNO, -1) = 2 THEN '女'
                                                                 WHEN ISNULL(KG.SEIBETUNO, -1) = 3 THEN '混合'
                                                                 ELSE ''
                                                            END
                                                  END   AS SEIBETU
                                                , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE ISNULL(KS.GAKUNEN, '') END AS GAKUNEN
                                                , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE CASE WHEN KS.SEINEN IS NULL THEN ''
                                                                                                WHEN KS.SEINEN = 0 THEN '' ELSE KS.SEINEN END
                                                END AS SEINEN
                                                , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE CASE WHEN KS.GAPPI IS NULL THEN ''
                                                                                                WHEN KS.GAPPI = 0 THEN '' ELSE KS.GAPPI END
                                                END AS GAPPI
                                                , ISNULL(KS.RIKUREN, '') AS RIKUREN
                                                , KS.KOJINSYOZOKUTIMEI
                                                , ISNULL(KE.COUNTRY, 'JPN') AS COUNTRY
                                                , ISNULL(SZ.SYOZOKUMEI, '')   AS SYOZOKUMEI
                                                , ISNULL(SZ.SYOZOKURYAKU, '') AS SYOZOKURYAKU
                                                , ISNULL(SZ.SYOZOKUKANA, '')  AS SYOZOKUKANA
                                                , ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E
                                                , ISNULL(ST.SYOZOKUTIMEI, '') AS SYOZOKUTIMEI
                                                , CASE WHEN KS.KYOGISYAFLG = 1                THEN KS.KYOGISYAMEI
                                                       ELSE CASE WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN TEMAINF.KYOGISYAMEI
                                                                 ELSE ''
                                                            END
                                                   END AS TEAMMEI
                                                , CASE WHEN KS.KYOGISYAFLG = 1                THEN KS.KYOGISYARYAKU
                                                       ELSE CASE WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN TEMAINF.KYOGISYARYAKU
                                                                 ELSE ''
                                                            END
                                                   END AS TEAMRYAKU
                                                , CASE WHEN KS.KYOGISYAFLG = 1                THEN KS.KYOGISYAKANA
                                                       ELSE CASE WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN TEMAINF.KYOGISYAKANA
                                                                 ELSE ''
                                                            END
                                                   END AS TEAMKANA
                                                , CASE WHEN KS.KYOGISYAFLG = 1                THEN ISNULL(KE.KYOGISYAMEI_E, '')
                                                       ELSE CASE WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN TEMAINF.KYOGISYAMEI_E
                                                                 ELSE ''
                                                            END
                                                   END AS TEAMMEI_E
                                                , CASE WHEN KS.KYOGISYAFLG = 1                THEN ISNULL(KE.COUNTRY, 'JPN')
                                                       ELSE CASE WHEN SM.SYUMOKUKUBUN IN (4, 11) THEN TEMAINF.COUNTRY
                                                                 ELSE ''
                                                            END
                                                   END AS TEAMCOUNTRY
                                                , ISNULL(KG.KYOGIMEI, '')                       AS KYOGIMEI
                                                , CASE WHEN LN.ROUNDNO IS NULL THEN ''
                                                       ELSE CASE WHEN LN.ROUNDNO = 6 THEN 'K'
                                                                 WHEN LN.ROUNDNO = 7 THEN 'T'
                                                                 ELSE ''
                                                            END
                                                  END AS ROUNDMEI
                                                , CASE WHEN LN.KUMINO IS NULL THEN '' ELSE CASE WHEN LN.KUMINO = 0 THEN '' ELSE CONVERT(VARCHAR, LN.KUMINO) END END AS KUMINO
                                                , CASE WHEN LN.LANE   IS NULL THEN '' ELSE CASE WHEN LN.LANE   = 0 THEN '' ELSE CONVERT(VARCHAR, LN.LANE)   END END AS LANE
                                                , CASE WHEN SK.OPENFLG  IS NULL THEN '' ELSE CASE WHEN SK.OPENFLG = 1 THEN '〇' ELSE '' END            END AS OPENFLG
                                                , CASE WHEN SK.KIROKU   IS NULL THEN '' ELSE CONVERT(VARCHAR, SK.KIROKU) END                          AS KIROKU
                                                , ISNULL(SM.KIROKUKUBUN, 0)                     AS KIROKUKUBUN
                                                , ISNULL(SM.SYUMOKUKUBUN, 0)                    AS SYUMOKUKUBUN
                                                , ISNULL(SK.KIROKUFLG, 0)                       AS KIROKUFLG
                                                , ISNULL(ST.SYOZOKUTINO, 0)                     AS SYOZOKUTINO
                                                , KS.SYOZOKUNO1                                 AS SYOZOKUNO1
                                                , ISNULL(KG.SEIBETUNO, 0)                       AS SEIBETUNO
                                                , KS.KYOGISYAFLG AS KYOGISYAFLG
                                                , KS.KYOGISYANO  AS KYOGISYANO
                                                , KS.NUMBER2     AS NUMBER2
                                                , ISNULL(SM.PRINTNO, 0) AS SM_PRINTNO
                                                , ISNULL(SY.PRINTNO, 0) AS SY_PRINTNO
                                             FROM TBL_KYOGISYA                    AS KS
                                             LEFT OUTER JOIN TBL_KYOGISYA_EXTE  KE  ON KS.TAIKAINO  = KE.TAIKAINO
                                                                                   AND KS.KYOGISYANO = KE.KYOGISYANO
                                             LEFT OUTER JOIN TBL_SANKAKYOGI   AS SK ON KS.TAIKAINO  = SK.TAIKAINO
                                                                                   AND KS.KYOGISYANO = SK.KYOGISYANO
                                             LEFT OUTER JOIN TBL_KYOGI          KG  ON KS.TAIKAINO  = KG.TAIKAINO
                                                                                   AND SK.KYOGINO    = KG.KYOGINO
                                             LEFT OUTER JOIN TBL_SYOZOKU        SZ  ON KS.TAIKAINO  = SZ.TAIKAINO
                                                                                   AND KS.SYOZOKUNO1 = SZ.SYOZOKUNO
                                             LEFT OUTER JOIN TBL_SYOZOKU_EXTE   SE  ON SZ.TAIKAINO  = SE.TAIKAINO
                                                                                   AND SZ.SYOZOKUNO  = SE.SYOZOKUNO
                                             LEFT OUTER JOIN TBL_SYOZOKUTI      ST  ON SZ.SYOZOKUTINO = ST.SYOZOKUTINO
                                             LEFT OUTER JOIN TBL_LANE           LN  ON SK.TAIKAINO  = LN.TAIKAINO
                                                                                   AND SK.KYOGINO    = LN.KYOGINO
                                                                                   AND SK.KYOGISYANO = LN.KYOGISYANO
                                             LEFT OUTER JOIN TBL_SYUMOKU_MASTER SM  ON KG.SYUMOKUNO = SM.SYUMOKUNO
                                             LEFT JOIN TBL_SYUBETU AS SY ON KG.SYUBETUNO = SY.SYUBETUNO
                                             LEFT OUTER JOIN (
                                                              SELECT TM.TAIKAINO                                           AS TAIKAINO
                                                                   , TM.KYOGISYANO                                         AS KYOGISYANO
                                                                   , ISNULL(SK_T.KYOGINO,        0)                        AS KYOGINO
                                                                   , ISNULL(KS_T.KYOGISYAMEI,    '')                       AS KYOGISYAMEI
                                                                   , ISNULL(KS_T.KYOGISYARYAKU,  '')                       AS KYOGISYARYAKU
                                                                   , ISNULL(KS_T.KYOGISYAKANA,   '')                       AS KYOGISYAKANA
                                                                   , ISNULL(KE_T.KYOGISYAMEI_E,  '')                       AS KYOGISYAMEI_E
                                                                   , ISNULL(ST_T.SYOZOKUTIMEI,   '')                       AS SYOZOKUTIMEI
                                                                   , ISNULL(KS_T.KYOGISYAFLG,      0)                      AS KYOGISYAFLG
                                                                   , ISNULL(KE_T.COUNTRY,        'JPN')                    AS COUNTRY
                                                                FROM TBL_TEAM                         TM
                                                                LEFT OUTER JOIN TBL_KYOGISYA  KS_T ON  TM.TAIKAINO  =  KS_T.TAIKAINO
                                                                                                  AND  TM.TEAMNO    =  KS_T.KYOGISYANO
                                                                LEFT OUTER JOIN TBL_KYOGISYA_EXTE  KE_T ON  KS_T.TAIKAINO  =  KE_T.TAIKAINO
                                                                                                       AND  KS_T.KYOGISYANO =  KE_T.KYOGISYANO
                                                                LEFT OUTER JOIN TBL_SANKAKYOGI   AS SK_T ON  KS_T.TAIKAINO  =  SK_T.TAIKAINO
                                                                                                        AND  KS_T.KYOGISYANO =  SK_T.KYOGISYANO
                                                                LEFT OUTER JOIN TBL_SYOZOKU        SZ_T ON  KS_T.TAIKAINO  = SZ_T.TAIKAINO
                                                                                                       AND KS_T.SYOZOKUNO1 = SZ_T.SYOZOKUNO
                                                                LEFT OUTER JOIN TBL_SYOZOKUTI     ST_T ON SZ_T.SYOZOKUTINO = ST_T.SYOZOKUTINO
                                                               WHERE TM.TAIKAINO = @TAIKAINO
                                                            ) TEMAINF ON KS.TAIKAINO  = TEMAINF.TAIKAINO
                                                                     AND KS.KYOGISYANO = TEMAINF.KYOGISYANO
                                                                     AND KG.KYOGINO    = TEMAINF.KYOGINO
                                            WHERE KS.TAIKAINO = @TAIKAINO
                                              AND (KG.GATTAIFLG <> 2 OR KG.GATTAIFLG IS NULL)
                                             ) KEKKA_MOTO
                                     GROUP BY KEKKA_MOTO.NUMBER
                                            , KEKKA_MOTO.KYOGISYAMEI
                                            , KEKKA_MOTO.KYOGISYAKANA
                                            , KEKKA_MOTO.KYOGISYAMEI_E
                                            , KEKKA_MOTO.SEIBETU
                                            , KEKKA_MOTO.GAKUNEN
                                            , KEKKA_MOTO.SEINEN
                                            , KEKKA_MOTO.GAPPI
                                            , KEKKA_MOTO.RIKUREN
                                            , KEKKA_MOTO.KOJINSYOZOKUTIMEI
                                            , KEKKA_MOTO.COUNTRY
                                            , KEKKA_MOTO.SYOZOKUMEI
                                            , KEKKA_MOTO.SYOZOKURYAKU
                                            , KEKKA_MOTO.SYOZOKUKANA
                                            , KEKKA_MOTO.SYOZOKUMEI_E
                                            , KEKKA_MOTO.SYOZOKUTIMEI
                                            , KEKKA_MOTO.TEAMMEI
                                            , KEKKA_MOTO.TEAMRYAKU
                                            , KEKKA_MOTO.TEAMKANA
                                            , KEKKA_MOTO.TEAMMEI_E
                                            , KEKKA_MOTO.TEAMCOUNTRY
                                            , KEKKA_MOTO.KYOGIMEI
                                            , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.ROUNDMEI END
                                            , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.KUMINO  END
                                            , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN IN (8, 9, 10, 11) THEN '' ELSE KEKKA_MOTO.LANE    END
                                            , KEKKA_MOTO.OPENFLG
                                            , KEKKA_MOTO.KIROKU
                                            , KEKKA_MOTO.KIROKUKUBUN
                                            , KEKKA_MOTO.SYUMOKUKUBUN
                                            , KEKKA_MOTO.KIROKUFLG
                                            , KEKKA_MOTO.SYOZOKUTINO
                                            , KEKKA_MOTO.SYOZOKUNO1
                                            , KEKKA_MOTO.SEIBETUNO
                                            , KEKKA_MOTO.KYOGISYAFLG
                                            , KEKKA_MOTO.KYOGISYANO
                                            , KEKKA_MOTO.NUMBER2
                                            , KEKKA_MOTO.SM_PRINTNO
                                            , KEKKA_MOTO.SY_PRINTNO
                                  UNION ALL
                                  SELECT UCHIWAKE.NUMBER
                                       , UCHIWAKE.KYOGISYAMEI
                                       , UCHIWAKE.KYOGISYAKANA
                                       , UCHIWAKE.KYOGISYAMEI_E
                                       , UCHIWAKE.SEIBETU
                                       , UCHIWAKE.GAKUNEN
                                       , UCHIWAKE.SEINEN
                                       , UCHIWAKE.GAPPI
                                       , UCHIWAKE.RIKUREN
                                       , UCHIWAKE.KOJINSYOZOKUTIMEI
                                       , UCHIWAKE.COUNTRY
                                       , UCHIWAKE.SYOZOKUMEI
                                       , UCHIWAKE.SYOZOKURYAKU
                                       , UCHIWAKE.SYOZOKUKANA
                                       , UCHIWAKE.SYOZOKUMEI_E
                                       , UCHIWAKE.SYOZOKUTIMEI
                                       , UCHIWAKE.TEAMMEI
                                       , UCHIWAKE.TEAMRYAKU
                                       , UCHIWAKE.TEAMKANA
                                       , UCHIWAKE.TEAMMEI_E
                                       , UCHIWAKE.TEAMCOUNTRY
                                       , KONSEI.KYOGIMEI_UCHIWAKE
                                       , UCHIWAKE.ROUNDMEI
                                       , UCHIWAKE.KUMINO
                                       , UCHIWAKE.LANE
                                       , UCHIWAKE.OPENFLG
                                       , '0.000' AS KIROKU
                                       , UCHIWAKE.KIROKUKUBUN
                                       , UCHIWAKE.SYUMOKUKUBUN
                                       , UCHIWAKE.KIROKUFLG
                                       , UCHIWAKE.SYOZOKUTINO
                                       , UCHIWAKE.SYOZOKUNO1
                                       , UCHIWAKE.SEIBETUNO
                                       , UCHIWAKE.KYOGISYAFLG
                                       , UCHIWAKE.KYOGISYANO
                                       , UCHIWAKE.NUMBER2
                                       , KONSEI.SM_PRINTNO
                                       , KONSEI.SY_PRINTNO
                                       , 0 AS MOTOFLAG
                                    FROM (
                                                    SELECT KS.TAIKAINO                                                                           AS TAIKAINO
                                                         , CASE WHEN KS.KYOGISYAFLG = 1 THEN CONVERT(VARCHAR, KS.KYOGISYANO) ELSE ISNULL(KS.NUMBER1, '') + ISNULL(CONVERT(VARCHAR, KS.NUMBER2), '') END AS NUMBER
                                                         , KS.KYOGISYAMEI                                                                        AS KYOGISYAMEI
                                                         , KS.KYOGISYAKANA                                                                       AS KYOGISYAKANA
                                                         , ISNULL(KE.KYOGISYAMEI_E, '')                                                          AS KYOGISYAMEI_E
                                                         , CASE WHEN KS.SEIBETU = 1               THEN '男'
                                                                WHEN KS.SEIBETU = 2               THEN '女'
                                                                ELSE CASE WHEN ISNULL(KG.SEIBETUNO, -1) = 1 THEN '男'
                                                                          WHEN ISNULL(KG.SEIBETUNO, -1) = 2 THEN '女'
                                                                          WHEN ISNULL(KG.SEIBETUNO, -1) = 3 THEN '混合'
                                                                          ELSE ''
                                                                     END
                                                           END   AS SEIBETU
                                                         , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE ISNULL(KS.GAKUNEN, '') END AS GAKUNEN
                                                         , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE CASE WHEN KS.SEINEN IS NULL THEN ''
                                                                                                         WHEN KS.SEINEN = 0 THEN '' ELSE KS.SEINEN END
                                                         END AS SEINEN
                                                         , CASE WHEN KS.KYOGISYAFLG = 1 THEN '' ELSE CASE WHEN KS.GAPPI IS NULL THEN ''
                                                                                                         WHEN KS.GAPPI = 0 THEN '' ELSE KS.GAPPI END
                                                         END AS GAPPI
                                                         , ISNULL(KS.RIKUREN, '') AS RIKUREN
                                                         , KS.KOJINSYOZOKUTIMEI
                                                         , ISNULL(KE.COUNTRY, 'JPN') AS COUNTRY
                                                         , ISNULL(SZ.SYOZOKUMEI, '')   AS SYOZOKUMEI
                                                         , ISNULL(SZ.SYOZOKURYAKU, '') AS SYOZOKURYAKU
                                                         , ISNULL(SZ.SYOZOKUKANA, '')  AS SYOZOKUKANA
                                                         , ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E
                                                         , ISNULL(ST.SYOZOKUTIMEI, '') AS SYOZOKUTIMEI
                                                         , '' AS TEAMMEI
                                                         , '' AS TEAMRYAKU
                                                         , '' AS TEAMKANA
                                                         , '' AS TEAMMEI_E
                                                         , '' AS TEAMCOUNTRY
                                                         , ISNULL(KG.KYOGIMEI, '')                       AS KYOGIMEI
                                                         , CASE WHEN LN.ROUNDNO IS NULL THEN ''
                                                                ELSE CASE WHEN LN.ROUNDNO = 6 THEN 'K'
                                                                          WHEN LN.ROUNDNO = 7 THEN 'T'
                                                                          ELSE ''
                                                                     END
                                                           END AS ROUNDMEI
                                                         , CASE WHEN LN.KUMINO IS NULL THEN '' ELSE CASE WHEN LN.KUMINO = 0 THEN '' ELSE CONVERT(VARCHAR, LN.KUMINO) END END AS KUMINO
                                                         , CASE WHEN LN.LANE   IS NULL THEN '' ELSE CASE WHEN LN.LANE   = 0 THEN '' ELSE CONVERT(VARCHAR, LN.LANE)   END END AS LANE
                                                         , CASE WHEN SK.OPENFLG  IS NULL THEN '' ELSE CASE WHEN SK.OPENFLG = 1 THEN '〇' ELSE '' END            END AS OPENFLG
                                                         , CASE WHEN SK.KIROKU   IS NULL THEN '' ELSE CONVERT(VARCHAR, SK.KIROKU) END                          AS KIROKU
                                                         , ISNULL(SM.KIROKUKUBUN, 0)                     AS KIROKUKUBUN
                                                         , ISNULL(SM.SYUMOKUKUBUN, 0)                    AS SYUMOKUKUBUN
                                                         , ISNULL(SK.KIROKUFLG, 0)                       AS KIROKUFLG
                                                         , ISNULL(ST.SYOZOKUTINO, 0)                     AS SYOZOKUTINO
                                                         , KS.SYOZOKUNO1                                 AS SYOZOKUNO1
                                                         , ISNULL(KG.SEIBETUNO, 0)                       AS SEIBETUNO
                                                         , KS.KYOGISYAFLG AS KYOGISYAFLG
                                                         , KS.KYOGISYANO  AS KYOGISYANO
                                                         , KS.NUMBER2     AS NUMBER2
                                                         , ISNULL(SM.PRINTNO, 0) AS SM_PRINTNO
                                                         , ISNULL(SY.PRINTNO, 0) AS SY_PRINTNO
                                                         , ISNULL(KG.KYOGINO, '')                       AS KYOGINO
                                                         , ISNULL(LN.SUBNO, 0)                          AS SUBNO
                                                      FROM TBL_KYOGISYA                    AS KS
                                                      LEFT OUTER JOIN TBL_KYOGISYA_EXTE  KE  ON KS.TAIKAINO  = KE.TAIKAINO
                                                                                            AND KS.KYOGISYANO = KE.KYOGISYANO
                                                      LEFT OUTER JOIN TBL_SANKAKYOGI   AS SK ON KS.TAIKAINO  = SK.TAIKAINO
                                                                                            AND KS.KYOGISYANO = SK.KYOGISYANO
                                                      LEFT OUTER JOIN TBL_KYOGI          KG  ON KS.TAIKAINO  = KG.TAIKAINO
                                                                                            AND SK.KYOGINO    = KG.KYOGINO
                                                      LEFT OUTER JOIN TBL_SYOZOKU        SZ  ON KS.TAIKAINO  = SZ.TAIKAINO
                                                                                            AND KS.SYOZOKUNO1 = SZ.SYOZOKUNO
                                                      LEFT OUTER JOIN TBL_SYOZOKU_EXTE   SE  ON SZ.TAIKAINO  = SE.TAIKAINO
                                                                                            AND SZ.SYOZOKUNO  = SE.SYOZOKUNO
                                                      LEFT OUTER JOIN TBL_SYOZOKUTI      ST  ON SZ.SYOZOKUTINO = ST.SYOZOKUTINO
                                                      LEFT OUTER JOIN TBL_LANE           LN  ON SK.TAIKAINO  = LN.TAIKAINO
                                                                                            AND SK.KYOGINO    = LN.KYOGINO
                                                                                            AND SK.KYOGISYANO = LN.KYOGISYANO
                                                      LEFT OUTER JOIN TBL_SYUMOKU_MASTER SM  ON KG.SYUMOKUNO = SM.SYUMOKUNO
                                                      LEFT JOIN TBL_SYUBETU AS SY ON KG.SYUBETUNO = SY.SYUBETUNO
                                                     WHERE KS.TAIKAINO = @TAIKAINO
                                                       AND (KG.GATTAIFLG <> 2 OR KG.GATTAIFLG IS NULL)
                                                       AND SM.SYUMOKUKUBUN = 8
                                                       AND LN.ROUNDNO IN (6, 7)
                                                       AND LN.KUMINO > 0
                                                       AND LN.LANE > 0
                                              ) UCHIWAKE
                                              LEFT OUTER JOIN (
                                                               SELECT KG.TAIKAINO                                           AS TAIKAINO
                                                                    , KG.KYOGINO                                            AS KYOGINO
                                                                    , KG.KYOGIMEI                                           AS KYOGIMEI
                                                                    , KG.SYUMOKUNO                                          AS SYUMOKUNO
                                                                    , KM.KONSEINO                                           AS KONSEINO
                                                                    , KG.KYOGIMEI + '：' + KM_SM.SYUMOKUMEI                      AS KYOGIMEI_UCHIWAKE
                                                                    , SM.SYUMOKUKUBUN                                       AS SYUMOKUKUBUN
                                                                    , KM_SM.PRINTNO * 100 AS SM_PRINTNO
                                                                    , SY.PRINTNO * 100 AS SY_PRINTNO
                                                                 FROM TBL_KYOGI                 KG
                                                                INNER JOIN TBL_SYUMOKU_MASTER   SM    ON  KG.SYUMOKUNO  = SM.SYUMOKUNO
                                                                INNER JOIN TBL_KONSEI_MASTER    KM    ON SM.SYUMOKUNO = KM.SYUMOKUNO
                                                                INNER JOIN TBL_SYUMOKU_MASTER   KM_SM ON KM.KONSEINO  = KM_SM.SYUMOKUNO
                                                                INNER JOIN TBL_SYUBETU AS SY ON KG.SYUBETUNO = SY.SYUBETUNO
                                                                WHERE KG.TAIKAINO = @TAIKAINO
                                                                  AND SM.SYUMOKUKUBUN = 8
                                                            ) KONSEI ON UCHIWAKE.TAIKAINO = KONSEI.TAIKAINO
                                                                    AND UCHIWAKE.KYOGINO = KONSEI.KYOGINO
                                                                    AND UCHIWAKE.SUBNO    = KONSEINO
                                 ) KEKKA
                         ORDER BY KEKKA.SYOZOKUNO1
                                , CASE WHEN KEKKA.SEIBETU IS NOT NULL THEN KEKKA.SEIBETUNO ELSE CASE WHEN KEKKA.SEIBETUNO IS NULL THEN 999 ELSE KEKKA.SEIBETUNO END END
                                , CASE WHEN KEKKA.KYOGISYAFLG = 1 THEN KEKKA.KYOGISYANO ELSE KEKKA.NUMBER2 END
                                , KEKKA.SM_PRINTNO
                                , KEKKA.SY_PRINTNO
                                , MOTOFLAG DESC";
            }
        }

        public SQL_SELb764Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb764Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb764Unit>
            System.Collections.Generic.IEnumerable<SQL_SELb764Unit>.GetEnumerator() {

            foreach (SQL_SELb764Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator
            System.Collections.IEnumerable.GetEnumerator() {

            return ((System.Collections.Generic.IEnumerable<SQL_SELb764Unit>)this).GetEnumerator();
        }

        public SQL_SELb764(SQL_SELb764Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            // ここでリセット。
            this.resultSet = new DataSet();

            try {

                SqlDataAdapter adapter
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection cp = command.Parameters;
                cp.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(this.resultSet);

                List<SQL_SELb764Unit> ls = new List<SQL_SELb764Unit>();

                if (resultSet.Tables.Count > 0) {

                    foreach (DataRow dr in resultSet.Tables[0].Rows) {

                        SQL_SELb764Unit unit = new SQL_SELb764Unit();
                        ls.Add(unit);

                        unit.NUMBER = QueryEvaluator.ConvertToString(dr["NUMBER"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
                        unit.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI_E"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToString(dr["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(dr["SEINEN"]);
                        unit.GAPPI = QueryEvaluator.ConvertToString(dr["GAPPI"]);
                        unit.RIKUREN = QueryEvaluator.ConvertToString(dr["RIKUREN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        unit.COUNTRY = QueryEvaluator.ConvertToString(dr["COUNTRY"]);
                        unit.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO1"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
                        unit.SYOZOKURYAKU = QueryEvaluator.ConvertToString(dr["SYOZOKURYAKU"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(dr["SYOZOKUKANA"]);
                        unit.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI_E"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        unit.TEAMMEI = QueryEvaluator.ConvertToString(dr["TEAMMEI"]);
                        unit.TEAMRYAKU = QueryEvaluator.ConvertToString(dr["TEAMRYAKU"]);
                        unit.TEAMKANA = QueryEvaluator.ConvertToString(dr["TEAMKANA"]);
                        unit.TEAMMEI_E = QueryEvaluator.ConvertToString(dr["TEAMMEI_E"]);
                        unit.TEAMCOUNTRY = QueryEvaluator.ConvertToString(dr["TEAMCOUNTRY"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(dr["KYOGIMEI"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(dr["ROUNDMEI"]);
                        unit.KUMINO = QueryEvaluator.ConvertToString(dr["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToString(dr["LANE"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToString(dr["OPENFLG"]);
                        unit.KIROKU = QueryEvaluator.ConvertToString(dr["KIROKU"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(dr["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(dr["KIROKUFLG"]);
                    }
                    this.Items = ls.ToArray();
                }
            } catch (System.Exception) {

                throw;
            }

            return 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit",
            Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb764Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
