-- DRANERIO_procedures.sql: the stored procedures that DRANERIO (part 077, the program that writes the
-- JSON files for the smartphone pages) calls with CommandType.StoredProcedure, written as PostgreSQL
-- functions for the SQL Server stand-in (stubs/TdsStandIn) over the tables of DRADEBEX.sql.
-- The procedures were not shipped; each function is written from its caller in 077: the parameters it
-- passes (their names, without "@", are the argument names) and the columns it reads back (the
-- RETURNS TABLE columns, in lower case; the program reads them by name, which .NET matches without
-- regard to case, or by position where the caller does so).
--
-- How a call reaches them: the stand-in maps an RPC request for procedure NAME with parameters
-- @A = x, @B = y to
--     SELECT * FROM name(a => @A, b => @B)        (dbo first on the search_path)
-- binding string values untyped (so PostgreSQL gives them the argument's type) and int values as
-- integer. So an argument is integer where a caller passes an int (KUMINO, LANE, TEAMNO, SYUMOKUNO,
-- REKIDAINO, DISPLAYFLG), and text elsewhere, where callers pass strings that may be empty
-- (dbo.dranerio_int turns '' and NULL into NULL); RekidaiKirokuInfo's ID comes as both and has both
-- forms. Every argument has a NULL default, so a parameter a caller leaves out takes NULL.
-- Two functions return a column named like one of their arguments (RekidaiKirokuInfo: ID,
-- RekidaKirokuGattai: KYOGINO); PostgreSQL does not allow that in RETURNS TABLE, so they return a
-- row type (dbo.dranerio_*_row) with those column names.
-- This file is PostgreSQL, not T-SQL: load it with psql into the stand-in's database after the schema;
-- it runs again without harm (it drops its own functions first).
--
-- Codes the functions rely on, as the callers read them:
--   KEKKAFLG (event key of the timetable and the result pages) =
--     TAIKAINO-KYOGINO-ROUNDNO-SUBNO-KUMISUU-SYUMOKUKUBUN-SUBSYUMOKUKUBUN-GATTAIFLG-KIROKUKUBUN
--     (9 parts; SUBSYUMOKUKUBUN picks the result page: 1-4, 8, 12 track (4 = relay, page B),
--     5 high jump / pole vault, 6 horizontal jumps, 7 throws, 11 road relay; for a road relay the
--     timetable appends "-<leg>" for the leg pages; GATTAIFLG "2" lists the merged events).
--   KYOGIFLG 1 = 確定 (final), 6 = not started, 7 = 審議中 (under review); ROLLCALLFLG 1 = roll call
--   done; KUMIWAKEFLG 2 = heats drawn; TBL_KUMI.KINOUFLG 1 = roll-call input, 2 = result input, on the
--   machine named in TBL_KUMI.HOST; TBL_ROUND.HOST = machine drawing the heats.
--   KIROKU in TBL_RESULT / TBL_RESULT_LAP / TBL_REKIDAI is seconds for time events (KIROKUKUBUN 1 秒,
--   2 時間, 5 分秒), centimetres for distances and heights (KIROKUKUBUN 3 メートル: 745 is 7m45) and
--   points for combined events (4); lane SYUKKETU 2 = did not start.
--   Field attempts (TBL_RESULT_SIGI): a throw or horizontal jump has one row a trial, KIROKU the
--   distance and EXTEND1 its wind, or KIROKU the attempt code (AttemptResult: -1 ×, -2 -, -3 r);
--   a vertical jump has one row a bar height (KIROKU), EXTEND1 its codes comma-separated ("-1,1,0":
--   ×, ○, not yet; 1 ○).
--   Road relay: the team is the TBL_LANE entry (KYOGISYANO = team), its runners are TBL_ORDER by
--   SOUJUN (leg), each leg's start and end are TBL_RESULT_SIGI of the team's lane (SIGINO 2*leg-1 and
--   2*leg, as the program's road-relay pages keep them), the team's total is TBL_RESULT; the legs of
--   the event are TBL_LAP (ID = leg) of the event's SYUMOKUNO, their input state TBL_RESULT_LAP.

SET search_path = dbo, public;

-- the procedures and the table-returning helpers are dropped first (every overload), so that a
-- changed argument or column list replaces them
DO $$
DECLARE f record;
BEGIN
    FOR f IN SELECT p.oid::regprocedure AS sig FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
             WHERE n.nspname = 'dbo' AND ((p.proname LIKE 'dranerio\_%' AND p.proretset) OR p.proname IN (
                 'taikailist', 'commentlist', 'comment', 'timetablecount', 'timetablelist_smh', 'syumokubetsulist',
                 'lapinfo', 'conditioncount', 'conditionlist', 'timeracelist', 'timeracesyukeicount', 'statuskyogiflg',
                 'anytimeracelist', 'anytimeracesyukeicount', 'anystatuskyogiflg', 'timeraceteamlist', 'anytimeraceteamlist', 'timeraceteammember',
                 'teammembers', 'konseikyogi', 'konseisyumoku', 'konseisyukei', 'konseiresult', 'konseikobetu',
                 'taikousyukei', 'taikoukyogi', 'syozokusyukei', 'syozokutisyukei', 'kozinsyozokusyukei', 'taikoukyogibetu',
                 'syozokubetsulist', 'syozokubetsuplayerlist', 'getrelaymember', 'rekidai_all', 'rekidakirokulist_all', 'konseirekidaidetails',
                 'rekidaikirokuinfo', 'rekidakirokugattai', 'preroundkiroku', 'resulttracklist', 'resulttracklapkiroku', 'tukakiroku',
                 'tukakiroku_smh', 'resultthrowlist', 'resultjumpofheight_kinouflg', 'resultjumpofheight_ex2txt_smh', 'resultjumpofheight_result_smh', 'sigval_smh',
                 'resultjumpofheight_juni_smh', 'resultjumpofheight_smh', 'resultekidensougou', 'resultekidenteam', 'resultekidenkukanlist', 'resultekidenkukankiroku',
                 'ekidenrankingtable', 'resultekidenentrylist')) LOOP
        EXECUTE 'DROP FUNCTION ' || f.sig::text;
    END LOOP;
END $$;

-- ===== Helpers

-- argument -> integer ('' and NULL give NULL)
CREATE OR REPLACE FUNCTION dbo.dranerio_int(v text) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT NULLIF(btrim(v), '')::numeric::integer $$;
CREATE OR REPLACE FUNCTION dbo.dranerio_int(v integer) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$ SELECT v $$;

-- a time in seconds as shown on the pages, rounded up to 1/100 as the program shows it: 9.58 -> "9.58",
-- 10.123 -> "10.13", 125.3 -> "2:05.30", 3725 -> "1:02:05.00"
CREATE OR REPLACE FUNCTION dbo.dranerio_time(sec numeric) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE
        WHEN t.s IS NULL THEN NULL
        WHEN t.s >= 3600 THEN (floor(t.s / 3600))::int::text || ':' || lpad((floor(t.s / 60)::int % 60)::text, 2, '0') || ':'
                               || to_char(t.s - floor(t.s / 60) * 60, 'FM00.00')
        WHEN t.s >= 60 THEN floor(t.s / 60)::int::text || ':' || to_char(t.s - floor(t.s / 60) * 60, 'FM00.00')
        ELSE to_char(t.s, 'FM990.00') END
    FROM (SELECT ceil(sec * 100) / 100 AS s) t $$;

-- a mark as shown on the pages: time events as dranerio_time, distances and heights in metres
CREATE OR REPLACE FUNCTION dbo.dranerio_kiroku(kiroku numeric, kirokukubun integer) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN kiroku IS NULL OR kiroku = 0 THEN ''
                WHEN kirokukubun IN (1, 2, 5) THEN dbo.dranerio_time(kiroku)
                WHEN kirokukubun = 3 THEN to_char(kiroku / 100, 'FM9990.00')
                ELSE to_char(kiroku, 'FM9990.00') END $$;

-- attempt codes as shown: "-1,1,0" -> "×○", -2 -> "-"
CREATE OR REPLACE FUNCTION dbo.dranerio_marks(codes text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT string_agg(CASE btrim(c) WHEN '1' THEN '○' WHEN '-1' THEN '×' WHEN '-2' THEN '-' WHEN '-3' THEN 'r' ELSE '' END, '' ORDER BY n)
    FROM unnest(string_to_array(codes, ',')) WITH ORDINALITY AS t(c, n) $$;

-- result comments as the program stores them (TBL_COMMENT numbers, comma-separated) as the pages read
-- them, by abbreviation: "7601,7602" -> "GR,TR16.8"
CREATE OR REPLACE FUNCTION dbo.dranerio_comments(rcomment text) RETURNS text
    LANGUAGE sql STABLE AS $$
    SELECT string_agg(COALESCE(c.commentryaku, t.n), ',' ORDER BY t.i)
    FROM unnest(string_to_array(NULLIF(rcomment, ''), ',')) WITH ORDINALITY AS t(n, i)
    LEFT JOIN tbl_comment c ON c.commentno::text = btrim(t.n) $$;

-- the state of a heat as the timetable shows it (same rules as ComFunc.GetKumiStatus)
CREATE OR REPLACE FUNCTION dbo.dranerio_kumi_status(kyogiflg integer, kinouflg integer, rollcallflg integer,
                                                    khost text, rhost text, kumiwakeflg integer) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN kyogiflg = 1 THEN '確定'
                WHEN kinouflg = 2 AND COALESCE(khost, '') <> '' THEN '入力中'
                WHEN kyogiflg = 7 THEN '審議中'
                WHEN rollcallflg = 1 THEN 'RC済'
                ELSE '' END $$;

-- the KEKKAFLG event key (see above)
CREATE OR REPLACE FUNCTION dbo.dranerio_kekkaflg(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer)
    RETURNS text LANGUAGE sql STABLE AS $$
    SELECT p_taikaino || '-' || p_kyogino || '-' || p_roundno || '-' || p_subno || '-'
           || COALESCE(r.kumisuu, (SELECT count(*) FROM tbl_kumi km WHERE km.taikaino = p_taikaino AND km.kyogino = p_kyogino
                                    AND km.roundno = p_roundno AND km.subno = p_subno)::int, 0) || '-'
           || COALESCE(sm.syumokukubun, 0) || '-'
           || COALESCE(CASE WHEN sm.syumokukubun = 8 THEN ss.syumokukubun END, sm.syumokukubun, 0) || '-'
           || COALESCE(k.gattaiflg, 0) || '-'
           || COALESCE(CASE WHEN sm.syumokukubun = 8 THEN ss.kirokukubun END, sm.kirokukubun, 0)
    FROM tbl_kyogi k
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    LEFT JOIN tbl_syumoku_master ss ON ss.syumokuno = p_subno
    LEFT JOIN tbl_round r ON r.taikaino = k.taikaino AND r.kyogino = k.kyogino AND r.roundno = p_roundno AND r.subno = p_subno
    WHERE k.taikaino = p_taikaino AND k.kyogino = p_kyogino $$;

-- record kind of the event (1 time, else distance/height), of the sub-event for a combined event
CREATE OR REPLACE FUNCTION dbo.dranerio_kirokukubun(p_kyogino integer, p_subno integer, p_taikaino integer)
    RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT COALESCE(CASE WHEN sm.syumokukubun = 8 THEN ss.kirokukubun END, sm.kirokukubun, 1)
    FROM tbl_kyogi k
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    LEFT JOIN tbl_syumoku_master ss ON ss.syumokuno = p_subno
    WHERE k.taikaino = p_taikaino AND k.kyogino = p_kyogino $$;

-- ===== Competition, comments, timetable

-- TaikaiList: every competition; the one being held has TAIKAIFLG 1 (TaikaiInfo.GetTaikai)
CREATE FUNCTION dbo.taikailist()
RETURNS TABLE(taikaino integer, taikaimei text, kikan text, taikaiflg integer)
LANGUAGE sql STABLE AS $$
    SELECT t.taikaino, COALESCE(t.taikaimei, ''),
           COALESCE(t.kaisi, '') || CASE WHEN COALESCE(t.syuryo, '') IN ('', t.kaisi) THEN '' ELSE '～' || t.syuryo END,
           t.taikaiflg
    FROM tbl_taikai t
    ORDER BY t.taikaino
$$;

-- CommentList: the result comments (abbreviation and name), in print order (CommentInfo.GetComment)
CREATE FUNCTION dbo.commentlist()
RETURNS TABLE(commentno integer, commentryaku text, commentmei text, bunrui text)
LANGUAGE sql STABLE AS $$
    SELECT c.commentno, COALESCE(c.commentryaku, ''), COALESCE(c.commentmei, ''), c.bunrui
    FROM tbl_comment c
    ORDER BY c.printno, c.commentno
$$;

-- Comment: one comment by number (combined-event results: BUNRUI 2 or 3 hides the total)
CREATE FUNCTION dbo.comment(commentno text DEFAULT NULL)
RETURNS TABLE(commentryaku text, commentmei text, bunrui text, utiwake integer)
LANGUAGE sql STABLE AS $$
    SELECT c.commentryaku, c.commentmei, c.bunrui, c.utiwake
    FROM tbl_comment c
    WHERE c.commentno = dbo.dranerio_int($1)
$$;

-- The rows of the timetable: one per heat of every round, with the columns the timetable reads.
-- NUMBER is the running number of the heat within its day (by start time).
CREATE OR REPLACE FUNCTION dbo.dranerio_timetable(p_taikaino integer)
RETURNS TABLE(hiduke text, kyogino integer, roundno integer, subno integer, kumino integer, number integer,
              kyogimei text, roundmei text, kaisi text, syosyu text, basyo text, tyakudori text,
              kumiwakeflg text, rollcallflg text, result text, host text, kekkaflg text,
              syumoku text, seibetuno text, syumokukubun integer)
LANGUAGE sql STABLE AS $$
    SELECT r.hiduke, k.kyogino, r.roundno, r.subno, km.kumino,
           (row_number() OVER (PARTITION BY r.hiduke ORDER BY COALESCE(km.kaisi, r.kaisi), k.kyogino, r.roundno, r.subno, km.kumino))::int,
           COALESCE(k.kyogimei, '') || CASE WHEN sm.syumokukubun = 8 AND ss.syumokumei IS NOT NULL THEN ' ' || ss.syumokumei ELSE '' END,
           COALESCE(r.roundmei, ''),
           COALESCE(km.kaisi, r.kaisi, ''), COALESCE(km.syosyu, r.syosyu, ''), COALESCE(km.basyo, r.basyo, ''),
           CASE WHEN r.tyakudori IS NULL THEN '' ELSE r.tyakudori::text || CASE WHEN COALESCE(r.plus, 0) > 0 THEN '+' || r.plus ELSE '' END END,
           CASE WHEN r.kumiwakeflg = 2 THEN '全済' ELSE '' END,
           CASE WHEN km.rollcallflg = 1 THEN '済' ELSE '' END,
           dbo.dranerio_kumi_status(km.kyogiflg, km.kinouflg, km.rollcallflg, km.host, r.host, r.kumiwakeflg),
           COALESCE(km.host, ''),
           dbo.dranerio_kekkaflg(k.taikaino, k.kyogino, r.roundno, r.subno),
           CASE WHEN COALESCE(ss.syumokukubun, sm.syumokukubun) IN (1, 2, 3, 4, 12) THEN '1'
                WHEN COALESCE(ss.syumokukubun, sm.syumokukubun) IN (5, 6, 7) THEN '2' ELSE '3' END,
           k.seibetuno::text,
           sm.syumokukubun
    FROM tbl_round r
    JOIN tbl_kyogi k ON k.taikaino = r.taikaino AND k.kyogino = r.kyogino
    JOIN tbl_kumi km ON km.taikaino = r.taikaino AND km.kyogino = r.kyogino AND km.roundno = r.roundno AND km.subno = r.subno
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    LEFT JOIN tbl_syumoku_master ss ON sm.syumokukubun = 8 AND ss.syumokuno = r.subno
    WHERE r.taikaino = p_taikaino AND COALESCE(r.hiduke, '') <> ''
$$;

-- TimeTableCount: the competition days (yyyyMMdd and as shown)
CREATE FUNCTION dbo.timetablecount(taikaino text DEFAULT NULL)
RETURNS TABLE(hiduke text, hiduke_disp text)
LANGUAGE sql STABLE AS $$
    SELECT d.hiduke,
           CASE WHEN d.hiduke ~ '^\d{8}$'
                THEN to_char(to_date(d.hiduke, 'YYYYMMDD'), 'FMMM"月"FMDD"日"') || '(' ||
                     (ARRAY['日','月','火','水','木','金','土'])[extract(dow FROM to_date(d.hiduke, 'YYYYMMDD'))::int + 1] || ')'
                ELSE d.hiduke END
    FROM (SELECT DISTINCT t.hiduke FROM dbo.dranerio_timetable(dbo.dranerio_int($1)) t) d
    ORDER BY d.hiduke
$$;

-- TimeTableList_smh: the heats of one day; SYUMOKU ('%', 1 track, 2 field, 3 other) and SEIBETUNO
-- ('%', 1, 2) are LIKE patterns
CREATE FUNCTION dbo.timetablelist_smh(taikaino text DEFAULT NULL, hiduke text DEFAULT NULL,
                                      syumoku text DEFAULT NULL, seibetuno text DEFAULT NULL)
RETURNS TABLE(number integer, kyogino integer, roundno integer, subno integer, kumino integer,
              kyogimei text, roundmei text, kaisi text, syosyu text, basyo text, tyakudori text,
              kumiwakeflg text, rollcallflg text, result text, host text, kekkaflg text)
LANGUAGE sql STABLE AS $$
    SELECT t.number, t.kyogino, t.roundno, t.subno, t.kumino, t.kyogimei, t.roundmei, t.kaisi, t.syosyu, t.basyo,
           t.tyakudori, t.kumiwakeflg, t.rollcallflg, t.result, t.host, t.kekkaflg
    FROM dbo.dranerio_timetable(dbo.dranerio_int($1)) t
    WHERE t.hiduke = $2
      AND t.syumoku LIKE COALESCE(NULLIF($3, ''), '%')
      AND COALESCE(t.seibetuno, '') LIKE COALESCE(NULLIF($4, ''), '%')
    ORDER BY t.number
$$;

-- SyumokuBetsuList: every heat of the competition, by event then round (timetable by event)
CREATE FUNCTION dbo.syumokubetsulist(taikaino text DEFAULT NULL)
RETURNS TABLE(hiduke text, number integer, kyogino integer, roundno integer, subno integer, kumino integer,
              kyogimei text, roundmei text, kaisi text, syosyu text, basyo text, tyakudori text,
              kumiwakeflg text, rollcallflg text, result text, host text, kekkaflg text)
LANGUAGE sql STABLE AS $$
    SELECT t.hiduke, t.number, t.kyogino, t.roundno, t.subno, t.kumino, t.kyogimei, t.roundmei, t.kaisi, t.syosyu,
           t.basyo, t.tyakudori, t.kumiwakeflg, t.rollcallflg, t.result, t.host, t.kekkaflg
    FROM dbo.dranerio_timetable(dbo.dranerio_int($1)) t
    ORDER BY t.kyogino, t.hiduke, t.roundno, t.subno, t.kumino
$$;

-- LapInfo: the legs of a road relay heat (ID = leg), with the state of the leg's input (KYOGIFLG2)
CREATE FUNCTION dbo.lapinfo(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                            subno text DEFAULT NULL, kumino integer DEFAULT NULL)
RETURNS TABLE(id integer, lapno integer, lapmei text, kyogiflg2 integer)
LANGUAGE sql STABLE AS $$
    SELECT lp.id, lp.lapno, COALESCE(lm.lapmei, ''),
           (SELECT max(rl.kyogiflg2) FROM tbl_result_lap rl
             WHERE rl.taikaino = k.taikaino AND rl.kyogino = k.kyogino AND rl.roundno = dbo.dranerio_int($3)
               AND rl.subno = dbo.dranerio_int($4) AND rl.kumino = dbo.dranerio_int($5) AND rl.lapno = lp.lapno)
    FROM tbl_kyogi k
    JOIN tbl_lap lp ON lp.syumokuno = k.syumokuno
    LEFT JOIN tbl_lap_master lm ON lm.lapno = lp.lapno
    WHERE k.taikaino = dbo.dranerio_int($1) AND k.kyogino = dbo.dranerio_int($2)
    ORDER BY lp.id
$$;

-- ConditionCount: the days with weather conditions
CREATE FUNCTION dbo.conditioncount(taikaino text DEFAULT NULL)
RETURNS TABLE(hiduke text, cnt integer)
LANGUAGE sql STABLE AS $$
    SELECT c.hiduke, count(*)::int FROM tbl_condition c
    WHERE c.taikaino = dbo.dranerio_int($1)
    GROUP BY c.hiduke ORDER BY c.hiduke
$$;

-- ConditionList: the conditions of one day, by time
CREATE FUNCTION dbo.conditionlist(taikaino text DEFAULT NULL, hiduke text DEFAULT NULL)
RETURNS TABLE(id integer, jikoku text, tenki text, kion text, situdo text, fusoku text, fuko text, basyo text)
LANGUAGE sql STABLE AS $$
    SELECT c.id, c.jikoku, c.tenki, c.kion, c.situdo, c.fusoku, c.fuko, c.basyo
    FROM tbl_condition c
    WHERE c.taikaino = dbo.dranerio_int($1) AND c.hiduke = $2
    ORDER BY c.jikoku, c.id
$$;

-- ===== Time races (team time-race totals)

-- the lanes of a round with their result, as the result lists read them
CREATE OR REPLACE FUNCTION dbo.dranerio_lanes(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer)
RETURNS TABLE(kumino integer, lane integer, kyogisyano integer, syukketu integer, kiroku numeric, jyuni integer,
              rcomment text, plus integer, extend1 text, extend2 text, extend3 text, extend4 text, extend5 text,
              number text, number2 integer, kyogisyamei text, kyogisyakana text, seinen text, gakunen text, seibetu text,
              kojinsyozokutimei text, syozokumei text, syozokutimei text, openflg integer, kprekiroku numeric,
              kse_extend7 text, kse_extend8 text)
LANGUAGE sql STABLE AS $$
    SELECT l.kumino, l.lane, l.kyogisyano, l.syukketu, rs.kiroku, rs.jyuni, dbo.dranerio_comments(rs.rcomment), rs.plus,
           rs.extend1, rs.extend2, rs.extend3, rs.extend4, rs.extend5,
           COALESCE(NULLIF(ks.number1, ''), ks.number2::text), ks.number2,
           COALESCE(ks.kyogisyamei, ''), COALESCE(ks.kyogisyakana, ''), COALESCE(ks.seinen, ''), COALESCE(ks.gakunen, ''),
           CASE ks.seibetu WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END,
           COALESCE(ks.kojinsyozokutimei, ''), COALESCE(sz.syozokumei, ''), COALESCE(st.syozokutimei, ''),
           sk.openflg, NULLIF(sk.kiroku, 0), ke.extend7, ke.extend8
    FROM tbl_lane l
    LEFT JOIN tbl_result rs ON rs.taikaino = l.taikaino AND rs.kyogino = l.kyogino AND rs.subno = l.subno
                           AND rs.roundno = l.roundno AND rs.kumino = l.kumino AND rs.lane = l.lane
    LEFT JOIN tbl_kyogisya ks ON ks.taikaino = l.taikaino AND ks.kyogisyano = l.kyogisyano
    LEFT JOIN tbl_kyogisya_exte ke ON ke.taikaino = l.taikaino AND ke.kyogisyano = l.kyogisyano
    LEFT JOIN tbl_syozoku sz ON sz.taikaino = ks.taikaino AND sz.syozokuno = ks.syozokuno1
    LEFT JOIN tbl_syozokuti st ON st.syozokutino = sz.syozokutino
    LEFT JOIN tbl_sankakyogi sk ON sk.taikaino = l.taikaino AND sk.kyogino = l.kyogino AND sk.kyogisyano = l.kyogisyano
    WHERE l.taikaino = p_taikaino AND l.kyogino = p_kyogino AND l.roundno = p_roundno AND l.subno = p_subno
$$;

-- TimeraceList: the time-race rounds (ROUNDNO 7, タイムレース決勝)
CREATE FUNCTION dbo.timeracelist(taikaino text DEFAULT NULL)
RETURNS TABLE(kyogino integer, subno integer, roundno integer, kyogimei text, syumokukubun integer, kirokukubun integer)
LANGUAGE sql STABLE AS $$
    SELECT r.kyogino, r.subno, r.roundno, COALESCE(k.kyogimei, ''), sm.syumokukubun, sm.kirokukubun
    FROM tbl_round r
    JOIN tbl_kyogi k ON k.taikaino = r.taikaino AND k.kyogino = r.kyogino
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    WHERE r.taikaino = dbo.dranerio_int($1) AND r.roundno = 7
    ORDER BY r.kyogino, r.subno
$$;

-- TimeraceSyukeiCount: rows of the time-race total of an event (cnt > 0: totalled)
CREATE FUNCTION dbo.timeracesyukeicount(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL)
RETURNS TABLE(cnt integer)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::int FROM tbl_timerace t
    WHERE t.taikaino = dbo.dranerio_int($1) AND t.kyogino = dbo.dranerio_int($2)
$$;

-- StatusKyogiflg: the state of every heat of a round
CREATE FUNCTION dbo.statuskyogiflg(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                   roundno text DEFAULT NULL)
RETURNS TABLE(kumino integer, kyogiflg integer)
LANGUAGE sql STABLE AS $$
    SELECT km.kumino, km.kyogiflg FROM tbl_kumi km
    WHERE km.taikaino = dbo.dranerio_int($1) AND km.kyogino = dbo.dranerio_int($2)
      AND km.subno = dbo.dranerio_int($3) AND km.roundno = dbo.dranerio_int($4)
    ORDER BY km.kumino
$$;

-- AnyTimeraceList: the freely set time-race totals
CREATE FUNCTION dbo.anytimeracelist(taikaino text DEFAULT NULL)
RETURNS TABLE(syukeino integer, syukeimei text)
LANGUAGE sql STABLE AS $$
    SELECT a.syukeino, COALESCE(a.syukeimei, '') FROM tbl_any_timerace a
    WHERE a.taikaino = dbo.dranerio_int($1) ORDER BY a.syukeino
$$;

-- AnyTimeraceSyukeiCount: rows of a freely set total (cnt > 0: totalled)
CREATE FUNCTION dbo.anytimeracesyukeicount(taikaino text DEFAULT NULL, syukeino text DEFAULT NULL)
RETURNS TABLE(cnt integer)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::int FROM tbl_any_timerace_kekka a
    WHERE a.taikaino = dbo.dranerio_int($1) AND a.syukeino = dbo.dranerio_int($2)
$$;

-- AnyStatusKyogiflg: the state of every heat of the rounds in a freely set total
CREATE FUNCTION dbo.anystatuskyogiflg(taikaino text DEFAULT NULL, syukeino text DEFAULT NULL)
RETURNS TABLE(kyogino integer, roundno integer, subno integer, kumino integer, kyogiflg integer)
LANGUAGE sql STABLE AS $$
    SELECT km.kyogino, km.roundno, km.subno, km.kumino, km.kyogiflg
    FROM tbl_any_timerace_kyogi ak
    JOIN tbl_kumi km ON km.taikaino = ak.taikaino AND km.kyogino = ak.kyogino AND km.subno = ak.subno AND km.roundno = ak.roundno
    WHERE ak.taikaino = dbo.dranerio_int($1) AND ak.syukeino = dbo.dranerio_int($2)
    ORDER BY ak.id, km.kumino
$$;

-- TimeraceTeamList: all heats of a time-race round in one ranking (TBL_TIMERACE where totalled,
-- otherwise by time); KIROKU as shown, ORIGINAL_KIROKU in seconds to the thousandth; the caller's
-- KIROKUKUBUN is its sort flag (2: by rank, otherwise by heat and lane)
CREATE FUNCTION dbo.timeraceteamlist(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                     roundno text DEFAULT NULL, syumokukubun text DEFAULT NULL, kirokukubun text DEFAULT NULL)
RETURNS TABLE(jyuni integer, prejyuni integer, kumino integer, lane integer, kyogisyano integer, number2 text,
              kyogisyamei text, syozokumei text, kiroku text, original_kiroku numeric(18,3), kaze text,
              rcomment text, syukketu integer, openflg integer)
LANGUAGE sql STABLE AS $$
    SELECT COALESCE(t.jyuni, CASE WHEN l.kiroku > 0 THEN (rank() OVER (ORDER BY CASE WHEN l.kiroku > 0 THEN l.kiroku END NULLS LAST))::int END),
           COALESCE(t.prejyuni, l.jyuni), l.kumino, l.lane, l.kyogisyano, COALESCE(l.number2::text, l.number),
           CASE WHEN COALESCE(l.syozokumei, '') <> '' AND dbo.dranerio_int($5) = 4 THEN l.syozokumei ELSE l.kyogisyamei END,
           l.syozokumei,
           COALESCE(NULLIF(t.kiroku, ''), dbo.dranerio_kiroku(l.kiroku, 1)), l.kiroku,
           COALESCE(t.kaze, (SELECT f.furyoku FROM tbl_furyoku f WHERE f.taikaino = dbo.dranerio_int($1) AND f.kyogino = dbo.dranerio_int($2)
                              AND f.subno = dbo.dranerio_int($3) AND f.roundno = dbo.dranerio_int($4) AND f.kumino = l.kumino
                            ORDER BY f.id DESC LIMIT 1), ''),
           COALESCE(t.rcomment, l.rcomment, ''), l.syukketu, l.openflg
    FROM dbo.dranerio_lanes(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($4), dbo.dranerio_int($3)) l
    LEFT JOIN tbl_timerace t ON t.taikaino = dbo.dranerio_int($1) AND t.kyogino = dbo.dranerio_int($2)
                            AND t.kumi = l.kumino AND t.lane = l.lane
    WHERE l.kyogisyano IS NOT NULL
    ORDER BY CASE WHEN $6 = '2' THEN 0 ELSE l.kumino END, 1 NULLS LAST, l.kumino, l.lane
$$;

-- AnyTimeraceTeamList: the ranking of a freely set total over the rounds it takes in
CREATE FUNCTION dbo.anytimeraceteamlist(taikaino text DEFAULT NULL, syukeino text DEFAULT NULL)
RETURNS TABLE(jyuni integer, prejyuni integer, kyogino integer, roundno integer, subno integer, kumi integer, lane integer,
              kyogimei text, syumokukubun integer, kyogisyano integer, number2 text, kyogisyamei text, syozokumei text,
              kiroku text, original_kiroku numeric(18,3), kaze text, rcomment text, syukketu integer, openflg integer)
LANGUAGE sql STABLE AS $$
    SELECT COALESCE(a.jyuni, CASE WHEN l.kiroku > 0 THEN (rank() OVER (ORDER BY CASE WHEN l.kiroku > 0 THEN l.kiroku END NULLS LAST))::int END),
           COALESCE(a.prejyuni, l.jyuni), ak.kyogino, ak.roundno, ak.subno, l.kumino, l.lane,
           COALESCE(k.kyogimei, ''), sm.syumokukubun, l.kyogisyano, COALESCE(l.number2::text, l.number),
           l.kyogisyamei, l.syozokumei,
           COALESCE(NULLIF(a.kiroku, ''), dbo.dranerio_kiroku(l.kiroku, 1)), l.kiroku, COALESCE(a.kaze, ''),
           COALESCE(a.rcomment, l.rcomment, ''), l.syukketu, l.openflg
    FROM tbl_any_timerace_kyogi ak
    JOIN tbl_kyogi k ON k.taikaino = ak.taikaino AND k.kyogino = ak.kyogino
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    CROSS JOIN LATERAL dbo.dranerio_lanes(ak.taikaino, ak.kyogino, ak.roundno, ak.subno) l
    LEFT JOIN tbl_any_timerace_kekka a ON a.taikaino = ak.taikaino AND a.syukeino = ak.syukeino AND a.kyogino = ak.kyogino
                                      AND a.subno = ak.subno AND a.roundno = ak.roundno AND a.kyogisyano = l.kyogisyano
    WHERE ak.taikaino = dbo.dranerio_int($1) AND ak.syukeino = dbo.dranerio_int($2) AND l.kyogisyano IS NOT NULL
    ORDER BY 1 NULLS LAST, ak.id, l.kumino, l.lane
$$;

-- TimeraceTeamMember / TeamMembers: the runners of a relay team (TBL_ORDER by leg)
CREATE OR REPLACE FUNCTION dbo.dranerio_members(p_taikaino integer, p_kyogino integer, p_subno integer, p_roundno integer,
                                                p_kumino integer, p_lane integer)
RETURNS TABLE(soujun integer, kyogisyano integer, kyogisyamei text, kyogisyakana text, seibetu text, gakunen text,
              seinen text, syozokumei text, rcomment text, rollcallflg integer)
LANGUAGE sql STABLE AS $$
    SELECT o.soujun, o.kyogisyano, COALESCE(ks.kyogisyamei, ''), COALESCE(ks.kyogisyakana, ''),
           CASE ks.seibetu WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END, COALESCE(ks.gakunen, ''), COALESCE(ks.seinen, ''),
           COALESCE(sz.syozokumei, ''), COALESCE(dbo.dranerio_comments(rs.rcomment), ''), km.rollcallflg
    FROM tbl_order o
    LEFT JOIN tbl_kyogisya ks ON ks.taikaino = o.taikaino AND ks.kyogisyano = o.kyogisyano
    LEFT JOIN tbl_syozoku sz ON sz.taikaino = ks.taikaino AND sz.syozokuno = ks.syozokuno1
    LEFT JOIN tbl_result rs ON rs.taikaino = o.taikaino AND rs.kyogino = o.kyogino AND rs.subno = o.subno
                           AND rs.roundno = o.roundno AND rs.kumino = o.kumino AND rs.lane = o.lane
    LEFT JOIN tbl_kumi km ON km.taikaino = o.taikaino AND km.kyogino = o.kyogino AND km.subno = o.subno
                         AND km.roundno = o.roundno AND km.kumino = o.kumino
    WHERE o.taikaino = p_taikaino AND o.kyogino = p_kyogino AND o.subno = p_subno AND o.roundno = p_roundno
      AND o.kumino = p_kumino AND o.lane = p_lane
    ORDER BY o.soujun
$$;

CREATE FUNCTION dbo.timeraceteammember(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                       roundno text DEFAULT NULL, kumino integer DEFAULT NULL, lane integer DEFAULT NULL)
RETURNS TABLE(soujun integer, kyogisyamei text, kyogisyakana text, seibetu text, gakunen text, syozokumei text)
LANGUAGE sql STABLE AS $$
    SELECT m.soujun, m.kyogisyamei, m.kyogisyakana, m.seibetu, m.gakunen, m.syozokumei
    FROM dbo.dranerio_members(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4),
                              dbo.dranerio_int($5), dbo.dranerio_int($6)) m
$$;

CREATE FUNCTION dbo.teammembers(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                roundno text DEFAULT NULL, kumino integer DEFAULT NULL, lane integer DEFAULT NULL)
RETURNS TABLE(soujun integer, kyogisyamei text, kyogisyakana text, seibetu text, gakunen text, seinen text,
              syozokumei text, rcomment text, rollcallflg integer)
LANGUAGE sql STABLE AS $$
    SELECT m.soujun, m.kyogisyamei, m.kyogisyakana, m.seibetu, m.gakunen, m.seinen, m.syozokumei, m.rcomment, m.rollcallflg
    FROM dbo.dranerio_members(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4),
                              dbo.dranerio_int($5), dbo.dranerio_int($6)) m
$$;

-- ===== Combined events

-- KonseiKyogi: the combined events (SYUMOKUKUBUN 8)
CREATE FUNCTION dbo.konseikyogi(taikaino text DEFAULT NULL)
RETURNS TABLE(kyogino integer, kyogimei text)
LANGUAGE sql STABLE AS $$
    SELECT k.kyogino, COALESCE(k.kyogimei, '') FROM tbl_kyogi k
    JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    WHERE k.taikaino = dbo.dranerio_int($1) AND sm.syumokukubun = 8
    ORDER BY k.kyogino
$$;

-- KonseiSyumoku: the disciplines of a combined event, in order (TBL_KONSEI_MASTER)
CREATE FUNCTION dbo.konseisyumoku(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL)
RETURNS TABLE(syumokuno integer, syumokumei text, syumokukubun integer, kirokukubun integer)
LANGUAGE sql STABLE AS $$
    SELECT ss.syumokuno, COALESCE(ss.syumokumei, ''), ss.syumokukubun, ss.kirokukubun
    FROM tbl_kyogi k
    JOIN tbl_konsei_master m ON m.syumokuno = k.syumokuno
    JOIN tbl_syumoku_master ss ON ss.syumokuno = m.konseino
    WHERE k.taikaino = dbo.dranerio_int($1) AND k.kyogino = dbo.dranerio_int($2)
    ORDER BY m.id
$$;

-- KonseiSyukei: the points of one discipline (TOKUTENFLG 0/1 once scored)
CREATE FUNCTION dbo.konseisyukei(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, syumokuno integer DEFAULT NULL,
                                 syumokukubun text DEFAULT NULL)
RETURNS TABLE(kyogisyano integer, tokuten text, tokutenflg integer)
LANGUAGE sql STABLE AS $$
    SELECT kb.kyogisyano, kb.tokuten, kb.tokutenflg FROM tbl_konsei_kobetu kb
    WHERE kb.taikaino = dbo.dranerio_int($1) AND kb.kyogino = dbo.dranerio_int($2) AND kb.syumokuno = dbo.dranerio_int($3)
    ORDER BY kb.kyogisyano
$$;

-- KonseiResult: the ranking of a combined event (TBL_KONSEI_SYUKEI), plus the athletes entered in
-- its first discipline (@first) who have no total yet; COMMENTMEI holds the abbreviations of the
-- comment numbers in RCOMMENT
CREATE FUNCTION dbo.konseiresult(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, first text DEFAULT NULL)
RETURNS TABLE(jyuni integer, kyogisyano integer, number2 text, kyogisyamei text, kyogisyakana text, syozokumei text,
              kojinsyozokutimei text, tokuten integer, rcomment text, commentmei text)
LANGUAGE sql STABLE AS $$
    WITH a AS (
        SELECT s.kyogisyano FROM tbl_konsei_syukei s
        WHERE s.taikaino = dbo.dranerio_int($1) AND s.kyogino = dbo.dranerio_int($2)
        UNION
        SELECT l.kyogisyano FROM tbl_lane l
        WHERE l.taikaino = dbo.dranerio_int($1) AND l.kyogino = dbo.dranerio_int($2) AND l.subno = dbo.dranerio_int($3)
          AND l.kyogisyano IS NOT NULL)
    SELECT s.jyuni, a.kyogisyano, COALESCE(NULLIF(ks.number1, ''), ks.number2::text), COALESCE(ks.kyogisyamei, ''),
           COALESCE(ks.kyogisyakana, ''), COALESCE(sz.syozokumei, ''), COALESCE(ks.kojinsyozokutimei, ''), s.tokuten,
           COALESCE(s.rcomment, ''),
           COALESCE((SELECT string_agg(c.commentryaku, ',' ORDER BY x.ord) FROM unnest(string_to_array(s.rcomment, ',')) WITH ORDINALITY x(no, ord)
                      JOIN tbl_comment c ON c.commentno = dbo.dranerio_int(x.no)), '')
    FROM a
    LEFT JOIN tbl_konsei_syukei s ON s.taikaino = dbo.dranerio_int($1) AND s.kyogino = dbo.dranerio_int($2) AND s.kyogisyano = a.kyogisyano
    LEFT JOIN tbl_kyogisya ks ON ks.taikaino = dbo.dranerio_int($1) AND ks.kyogisyano = a.kyogisyano
    LEFT JOIN tbl_syozoku sz ON sz.taikaino = ks.taikaino AND sz.syozokuno = ks.syozokuno1
    ORDER BY s.jyuni NULLS LAST, s.tokuten DESC NULLS LAST, a.kyogisyano
$$;

-- KonseiKobetu: one athlete's marks and points per discipline; KIROKU to the thousandth ("0.000"
-- when there is no mark), KIROKUALL as shown (with the wind where there is one)
CREATE FUNCTION dbo.konseikobetu(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, kyogisyano text DEFAULT NULL)
RETURNS TABLE(syumokuno integer, syukketu integer, kiroku numeric(18,3), kirokuall text, tokuten text, rcomment text)
LANGUAGE sql STABLE AS $$
    SELECT kb.syumokuno, kb.syukketu, COALESCE(kb.kiroku, 0)::numeric(18,3),
           dbo.dranerio_kiroku(kb.kiroku, ss.kirokukubun) || CASE WHEN COALESCE(kb.kaze, '') <> '' THEN '<br>' || kb.kaze ELSE '' END,
           COALESCE(kb.tokuten, ''), ''::text
    FROM tbl_konsei_kobetu kb
    LEFT JOIN tbl_syumoku_master ss ON ss.syumokuno = kb.syumokuno
    WHERE kb.taikaino = dbo.dranerio_int($1) AND kb.kyogino = dbo.dranerio_int($2) AND kb.kyogisyano = dbo.dranerio_int($3)
$$;

-- ===== Team competitions (対抗戦)

-- TaikouSyukei: the team competitions
CREATE FUNCTION dbo.taikousyukei(taikaino text DEFAULT NULL)
RETURNS TABLE(taikosenno integer, syukeimei text, houhou integer)
LANGUAGE sql STABLE AS $$
    SELECT t.taikosenno, COALESCE(t.syukeimei, ''), t.houhou FROM tbl_taikou t
    WHERE t.taikaino = dbo.dranerio_int($1) ORDER BY t.taikosenno
$$;

-- TaikouKyogi: the events of a team competition; SYUKEI = rows already totalled for the event
CREATE FUNCTION dbo.taikoukyogi(taikaino text DEFAULT NULL, taikosenno text DEFAULT NULL)
RETURNS TABLE(kyogino integer, kyogimei text, syukei integer)
LANGUAGE sql STABLE AS $$
    SELECT tk.kyogino, COALESCE(k.kyogimei, ''),
           (SELECT count(*) FROM tbl_taikou_kobetu kb WHERE kb.taikaino = tk.taikaino AND kb.taikosenno = tk.taikosenno
             AND kb.kyogino = tk.kyogino)::int
    FROM tbl_taikou_kyogi tk
    LEFT JOIN tbl_kyogi k ON k.taikaino = tk.taikaino AND k.kyogino = tk.kyogino
    WHERE tk.taikaino = dbo.dranerio_int($1) AND tk.taikosenno = dbo.dranerio_int($2)
    ORDER BY tk.kyogino
$$;

-- the standings of a team competition (TBL_TAIKOU_KEKKA; SYOZOKU is the name the total is kept under)
CREATE OR REPLACE FUNCTION dbo.dranerio_taikou(p_taikaino integer, p_taikosenno integer)
RETURNS TABLE(syukeino integer, jyuni integer, syozoku text, tokuten numeric(18,2), bonus numeric, sanka numeric, syozokutimei text)
LANGUAGE sql STABLE AS $$
    SELECT tk.syukeino, tk.jyuni, COALESCE(tk.syozoku, ''), tk.tokuten::numeric(18,2), tk.bonus, tk.sanka,
           COALESCE((SELECT st.syozokutimei FROM tbl_syozoku sz JOIN tbl_syozokuti st ON st.syozokutino = sz.syozokutino
                      WHERE sz.taikaino = tk.taikaino AND sz.syozokumei = tk.syozoku LIMIT 1), '')
    FROM tbl_taikou_kekka tk
    WHERE tk.taikaino = p_taikaino AND tk.taikosenno = p_taikosenno
    ORDER BY tk.jyuni NULLS LAST, tk.syukeino
$$;

-- SyozokuSyukei (by club), SyozokutiSyukei (by region), KozinsyozokuSyukei (by personal club)
CREATE FUNCTION dbo.syozokusyukei(taikaino text DEFAULT NULL, taikosenno text DEFAULT NULL)
RETURNS TABLE(syukeino integer, jyuni integer, syozokumei text, syozokutimei text, kojinsyozokutimei text,
              tokuten numeric(18,2), bonus numeric, sanka numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.syukeino, t.jyuni, t.syozoku, t.syozokutimei, ''::text, t.tokuten, t.bonus, t.sanka
    FROM dbo.dranerio_taikou(dbo.dranerio_int($1), dbo.dranerio_int($2)) t
$$;

CREATE FUNCTION dbo.syozokutisyukei(taikaino text DEFAULT NULL, taikosenno text DEFAULT NULL)
RETURNS TABLE(syukeino integer, jyuni integer, syozokumei text, syozokutimei text, kojinsyozokutimei text,
              tokuten numeric(18,2), bonus numeric, sanka numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.syukeino, t.jyuni, ''::text, t.syozoku, ''::text, t.tokuten, t.bonus, t.sanka
    FROM dbo.dranerio_taikou(dbo.dranerio_int($1), dbo.dranerio_int($2)) t
$$;

CREATE FUNCTION dbo.kozinsyozokusyukei(taikaino text DEFAULT NULL, taikosenno text DEFAULT NULL)
RETURNS TABLE(syukeino integer, jyuni integer, syozokumei text, syozokutimei text, kojinsyozokutimei text,
              tokuten numeric(18,2), bonus numeric, sanka numeric)
LANGUAGE sql STABLE AS $$
    SELECT t.syukeino, t.jyuni, ''::text, ''::text, t.syozoku, t.tokuten, t.bonus, t.sanka
    FROM dbo.dranerio_taikou(dbo.dranerio_int($1), dbo.dranerio_int($2)) t
$$;

-- TaikouKyogibetu: the points of one entry of the standings per event
CREATE FUNCTION dbo.taikoukyogibetu(taikaino text DEFAULT NULL, taikosenno text DEFAULT NULL, syukeino text DEFAULT NULL)
RETURNS TABLE(kyogino integer, tokuten numeric, jyunilist text)
LANGUAGE sql STABLE AS $$
    SELECT kb.kyogino, COALESCE(kb.tokuten, 0), kb.jyunilist FROM tbl_taikou_kobetu kb
    WHERE kb.taikaino = dbo.dranerio_int($1) AND kb.taikosenno = dbo.dranerio_int($2) AND kb.syukeino = dbo.dranerio_int($3)
    ORDER BY kb.kyogino
$$;

-- ===== Clubs and athletes (受付・所属別)

-- SyozokuBetsuList: the clubs with athletes entered; read by position: club number, name, region
CREATE FUNCTION dbo.syozokubetsulist(taikaino text DEFAULT NULL)
RETURNS TABLE(syozokuno integer, syozokumei text, syozokutimei text)
LANGUAGE sql STABLE AS $$
    SELECT sz.syozokuno, COALESCE(sz.syozokumei, ''), COALESCE(st.syozokutimei, '')
    FROM tbl_syozoku sz
    LEFT JOIN tbl_syozokuti st ON st.syozokutino = sz.syozokutino
    WHERE sz.taikaino = dbo.dranerio_int($1)
      AND EXISTS (SELECT 1 FROM tbl_kyogisya ks WHERE ks.taikaino = sz.taikaino AND ks.syozokuno1 = sz.syozokuno)
    ORDER BY sz.syozokuno
$$;

-- SyozokuBetsuPlayerList: every entry of every athlete (relay teams included), by club, athlete and
-- date, with the result where there is one
CREATE FUNCTION dbo.syozokubetsuplayerlist(taikaino text DEFAULT NULL)
RETURNS TABLE(syozokuno1 integer, syozokumei text, kyogisyano integer, kyogisyamei text, kyogisyakana text,
              seinen text, gakunen text, seibetu text, number text, kyogino integer, kyogimei text, hiduke text,
              kekkaflg text, kumino integer, lane integer, kiroku text, tokuten integer, jyuni text,
              timerace_jyuni integer, kaze text, rcomment text)
LANGUAGE sql STABLE AS $$
    SELECT ks.syozokuno1, COALESCE(sz.syozokumei, ''), ks.kyogisyano, COALESCE(ks.kyogisyamei, ''), COALESCE(ks.kyogisyakana, ''),
           COALESCE(ks.seinen, ''), COALESCE(ks.gakunen, ''), CASE ks.seibetu WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END,
           COALESCE(NULLIF(ks.number1, ''), ks.number2::text, ''), l.kyogino, COALESCE(k.kyogimei, '') || ' ' || COALESCE(r.roundmei, ''),
           COALESCE(r.hiduke, ''), dbo.dranerio_kekkaflg(l.taikaino, l.kyogino, l.roundno, l.subno), l.kumino, l.lane,
           NULLIF(dbo.dranerio_kiroku(rs.kiroku, COALESCE(ss.kirokukubun, sm.kirokukubun)), ''),
           dbo.dranerio_int(kb.tokuten), rs.jyuni::text, tr.jyuni,
           (SELECT f.furyoku FROM tbl_furyoku f WHERE f.taikaino = l.taikaino AND f.kyogino = l.kyogino AND f.subno = l.subno
             AND f.roundno = l.roundno AND f.kumino = l.kumino ORDER BY f.id DESC LIMIT 1),
           rs.rcomment
    FROM tbl_kyogisya ks
    JOIN tbl_syozoku sz ON sz.taikaino = ks.taikaino AND sz.syozokuno = ks.syozokuno1
    JOIN tbl_lane l ON l.taikaino = ks.taikaino AND l.kyogisyano = ks.kyogisyano
    JOIN tbl_kyogi k ON k.taikaino = l.taikaino AND k.kyogino = l.kyogino
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    LEFT JOIN tbl_syumoku_master ss ON sm.syumokukubun = 8 AND ss.syumokuno = l.subno
    LEFT JOIN tbl_round r ON r.taikaino = l.taikaino AND r.kyogino = l.kyogino AND r.roundno = l.roundno AND r.subno = l.subno
    LEFT JOIN tbl_result rs ON rs.taikaino = l.taikaino AND rs.kyogino = l.kyogino AND rs.subno = l.subno
                           AND rs.roundno = l.roundno AND rs.kumino = l.kumino AND rs.lane = l.lane
    LEFT JOIN tbl_konsei_kobetu kb ON sm.syumokukubun = 8 AND kb.taikaino = l.taikaino AND kb.kyogino = l.kyogino
                                  AND kb.kyogisyano = l.kyogisyano AND kb.syumokuno = l.subno
    LEFT JOIN tbl_timerace tr ON l.roundno = 7 AND tr.taikaino = l.taikaino AND tr.kyogino = l.kyogino AND tr.kumi = l.kumino AND tr.lane = l.lane
    WHERE ks.taikaino = dbo.dranerio_int($1)
    ORDER BY ks.syozokuno1, ks.kyogisyano, r.hiduke, l.kyogino, l.roundno, l.subno
$$;

-- GetRelayMember: the runners of every relay team entry; KEKKAFLG here is
-- TAIKAINO-KYOGINO-ROUNDNO-SUBNO-<team's KYOGISYANO>, "No" the runner's KYOGISYANO
CREATE FUNCTION dbo.getrelaymember(taikaino text DEFAULT NULL)
RETURNS TABLE(kekkaflg text, no integer, soujun integer, kana text, name text, seibetu text)
LANGUAGE sql STABLE AS $$
    SELECT l.taikaino || '-' || l.kyogino || '-' || l.roundno || '-' || l.subno || '-' || l.kyogisyano,
           o.kyogisyano, o.soujun, COALESCE(ks.kyogisyakana, ''), COALESCE(ks.kyogisyamei, ''),
           CASE ks.seibetu WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END
    FROM tbl_order o
    JOIN tbl_lane l ON l.taikaino = o.taikaino AND l.kyogino = o.kyogino AND l.subno = o.subno AND l.roundno = o.roundno
                   AND l.kumino = o.kumino AND l.lane = o.lane
    LEFT JOIN tbl_kyogisya ks ON ks.taikaino = o.taikaino AND ks.kyogisyano = o.kyogisyano
    WHERE o.taikaino = dbo.dranerio_int($1) AND o.kyogisyano IS NOT NULL
    ORDER BY 1, o.soujun
$$;

-- ===== Records (歴代記録)

-- the records of a competition with the comment abbreviation of their kind
CREATE OR REPLACE FUNCTION dbo.dranerio_rekidai(p_taikaino integer)
RETURNS TABLE(rekidaino integer, kyogino integer, sabuno integer, commentryaku text, commentmei text, sensyumei text,
              syozokumei text, kiroku numeric, kirokukubun integer, hiduke text)
LANGUAGE sql STABLE AS $$
    SELECT rk.rekidaino, rk.kyogino, rk.sabuno, COALESCE(c.commentryaku, ''), COALESCE(c.commentmei, ''),
           COALESCE(rk.sensyumei, ''), COALESCE(rk.syozokumei, ''), rk.kiroku, sm.kirokukubun, COALESCE(rk.hiduke, '')
    FROM tbl_rekidai rk
    LEFT JOIN tbl_comment c ON c.commentno = rk.commentno
    LEFT JOIN tbl_kyogi k ON k.taikaino = rk.taikaino AND k.kyogino = rk.kyogino
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = k.syumokuno
    WHERE rk.taikaino = p_taikaino
    ORDER BY rk.kyogino, rk.sabuno, c.printno, rk.rekidaino
$$;

-- Rekidai_All: every record, the mark as a number (combined events and team pages)
CREATE FUNCTION dbo.rekidai_all(taikaino text DEFAULT NULL)
RETURNS TABLE(rekidaino integer, kyogino integer, sabuno integer, commentryaku text, commentmei text, sensyumei text,
              syozokumei text, kiroku numeric, hiduke text)
LANGUAGE sql STABLE AS $$
    SELECT r.rekidaino, r.kyogino, r.sabuno, r.commentryaku, r.commentmei, r.sensyumei, r.syozokumei, r.kiroku, r.hiduke
    FROM dbo.dranerio_rekidai(dbo.dranerio_int($1)) r
$$;

-- RekidaKirokuList_All: every record, the mark as shown
CREATE FUNCTION dbo.rekidakirokulist_all(taikaino text DEFAULT NULL)
RETURNS TABLE(rekidaino integer, kyogino integer, sabuno integer, commentryaku text, commentmei text, sensyumei text,
              syozokumei text, kiroku text, hiduke text)
LANGUAGE sql STABLE AS $$
    SELECT r.rekidaino, r.kyogino, r.sabuno, r.commentryaku, r.commentmei, r.sensyumei, r.syozokumei,
           dbo.dranerio_kiroku(r.kiroku, r.kirokukubun), r.hiduke
    FROM dbo.dranerio_rekidai(dbo.dranerio_int($1)) r
$$;

-- KonseiRekidaiDetails: the marks per discipline of a combined-event record
CREATE FUNCTION dbo.konseirekidaidetails(taikaino text DEFAULT NULL, rekidaino integer DEFAULT NULL)
RETURNS TABLE(syumokuno integer, syumokumei text, kiroku text)
LANGUAGE sql STABLE AS $$
    SELECT rc.syumokuno, COALESCE(sm.syumokumei, ''), dbo.dranerio_kiroku(rc.kiroku, sm.kirokukubun)
    FROM tbl_rekidai_konsei rc
    LEFT JOIN tbl_syumoku_master sm ON sm.syumokuno = rc.syumokuno
    WHERE rc.taikaino = dbo.dranerio_int($1) AND rc.rekidaino = dbo.dranerio_int($2)
    ORDER BY rc.id
$$;

-- RekidaiKirokuInfo: the records of a road relay: the whole course (ID empty) and each leg
-- (TBL_REKIDAI_LAP, ID = leg, SABUNO = leg); @ID -1 (or empty) gives all, otherwise the one leg.
-- (It returns a column named like its argument ID, so it is declared with a row type.)
DROP TYPE IF EXISTS dbo.dranerio_rekidaikirokuinfo_row;
CREATE TYPE dbo.dranerio_rekidaikirokuinfo_row AS (id integer, sabuno integer, commentryaku text, sensyumei text,
                                                   syozokumei text, kiroku numeric);
CREATE FUNCTION dbo.rekidaikirokuinfo(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, id text DEFAULT NULL)
RETURNS SETOF dbo.dranerio_rekidaikirokuinfo_row
LANGUAGE sql STABLE AS $$
    SELECT x.* FROM (
        SELECT NULL::integer AS id, 0 AS sabuno, COALESCE(c.commentryaku, '') AS commentryaku, COALESCE(rk.sensyumei, '') AS sensyumei,
               COALESCE(rk.syozokumei, '') AS syozokumei, COALESCE(rk.kiroku, 0) AS kiroku
        FROM tbl_rekidai rk LEFT JOIN tbl_comment c ON c.commentno = rk.commentno
        WHERE rk.taikaino = dbo.dranerio_int($1) AND rk.kyogino = dbo.dranerio_int($2)
          AND COALESCE(dbo.dranerio_int($3), -1) = -1
        UNION ALL
        SELECT rl.id, rl.id, COALESCE(c.commentryaku, ''), COALESCE(rk.sensyumei, ''), COALESCE(rk.syozokumei, ''), COALESCE(rl.kiroku, 0)
        FROM tbl_rekidai rk
        JOIN tbl_rekidai_lap rl ON rl.taikaino = rk.taikaino AND rl.rekidaino = rk.rekidaino
        LEFT JOIN tbl_comment c ON c.commentno = rk.commentno
        WHERE rk.taikaino = dbo.dranerio_int($1) AND rk.kyogino = dbo.dranerio_int($2)
          AND (COALESCE(dbo.dranerio_int($3), -1) = -1 OR rl.id = dbo.dranerio_int($3))) x
    ORDER BY x.id NULLS FIRST
$$;
-- the same with ID passed as an int (the overall page passes -1)
CREATE FUNCTION dbo.rekidaikirokuinfo(taikaino text, kyogino text, id integer)
RETURNS SETOF dbo.dranerio_rekidaikirokuinfo_row
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.rekidaikirokuinfo($1, $2, $3::text)
$$;

-- RekidaKirokuGattai: the events merged with this round (TBL_GATTAI, same GATTAINO)
DROP TYPE IF EXISTS dbo.dranerio_rekidakirokugattai_row;
CREATE TYPE dbo.dranerio_rekidakirokugattai_row AS (kyogino integer, kyogimei text);
CREATE FUNCTION dbo.rekidakirokugattai(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                       subno text DEFAULT NULL)
RETURNS SETOF dbo.dranerio_rekidakirokugattai_row
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT g2.kyogino, COALESCE(k.kyogimei, '')
    FROM tbl_gattai g
    JOIN tbl_gattai g2 ON g2.taikaino = g.taikaino AND g2.gattaino = g.gattaino
    LEFT JOIN tbl_kyogi k ON k.taikaino = g2.taikaino AND k.kyogino = g2.kyogino
    WHERE g.taikaino = dbo.dranerio_int($1) AND g.kyogino = dbo.dranerio_int($2)
      AND g.roundno = dbo.dranerio_int($3) AND g.subno = dbo.dranerio_int($4)
    ORDER BY 1
$$;

-- PreRoundKiroku: the athletes' marks in the earlier rounds of the event (latest round first), in
-- seconds / metres
CREATE FUNCTION dbo.preroundkiroku(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                   now text DEFAULT NULL)
RETURNS TABLE(kyogisyano integer, roundno integer, kiroku numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.kyogisyano, l.roundno, rs.kiroku
    FROM tbl_lane l
    JOIN tbl_result rs ON rs.taikaino = l.taikaino AND rs.kyogino = l.kyogino AND rs.subno = l.subno
                      AND rs.roundno = l.roundno AND rs.kumino = l.kumino AND rs.lane = l.lane
    WHERE l.taikaino = dbo.dranerio_int($1) AND l.kyogino = dbo.dranerio_int($2) AND l.subno = dbo.dranerio_int($3)
      AND l.roundno < dbo.dranerio_int($4) AND l.kyogisyano IS NOT NULL AND rs.kiroku IS NOT NULL
    ORDER BY l.roundno DESC, l.kumino, l.lane
$$;

-- ===== Track and field results

-- a time to the thousandth: 9.581 -> "9.581", 125.3 -> "2:05.300"
CREATE OR REPLACE FUNCTION dbo.dranerio_time3(sec numeric) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN sec IS NULL OR sec = 0 THEN ''
                WHEN sec >= 3600 THEN (floor(sec / 3600))::int::text || ':' || lpad((floor(sec / 60)::int % 60)::text, 2, '0') || ':'
                                      || to_char(sec - floor(sec / 60) * 60, 'FM00.000')
                WHEN sec >= 60 THEN floor(sec / 60)::int::text || ':' || to_char(sec - floor(sec / 60) * 60, 'FM00.000')
                ELSE to_char(sec, 'FM990.000') END $$;

-- the wind of a heat: the one the results page stored with the heat's results (TBL_RESULT.EXTEND1),
-- else the last reading of TBL_FURYOKU
CREATE OR REPLACE FUNCTION dbo.dranerio_wind(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer, p_kumino integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT COALESCE((SELECT max(rs.extend1) FROM tbl_result rs
                     WHERE rs.taikaino = p_taikaino AND rs.kyogino = p_kyogino AND rs.roundno = p_roundno AND rs.subno = p_subno
                       AND rs.kumino = p_kumino AND rs.extend1 <> ''),
                    (SELECT f.furyoku FROM tbl_furyoku f
                     WHERE f.taikaino = p_taikaino AND f.kyogino = p_kyogino AND f.roundno = p_roundno AND f.subno = p_subno
                       AND f.kumino = p_kumino
                     ORDER BY f.id DESC LIMIT 1)) $$;

-- the state columns of one heat, repeated on every row of the result lists
CREATE OR REPLACE FUNCTION dbo.dranerio_kumi(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer, p_kumino integer)
RETURNS TABLE(kyogiflg integer, kinouflg integer, rollcallflg integer, khost text, rhost text, kumiwakeflg integer, kaisi text)
LANGUAGE sql STABLE AS $$
    SELECT km.kyogiflg, km.kinouflg, km.rollcallflg, COALESCE(km.host, ''), COALESCE(r.host, ''), r.kumiwakeflg,
           COALESCE(km.kaisi, r.kaisi, '')
    FROM tbl_kumi km
    LEFT JOIN tbl_round r ON r.taikaino = km.taikaino AND r.kyogino = km.kyogino AND r.roundno = km.roundno AND r.subno = km.subno
    WHERE km.taikaino = p_taikaino AND km.kyogino = p_kyogino AND km.roundno = p_roundno AND km.subno = p_subno AND km.kumino = p_kumino
$$;

-- ResultTrackList: the lanes of a heat with their result. SORTFLG 1: by lane (start list), 2: by
-- place. KIROKU as shown (with the heat's wind after "<br/>"), KIROKU_ORIGINAL to the thousandth,
-- EXTEND3 the points in a combined event, PLUS "Q"/"q", KPREKIROKU the entry mark.
CREATE FUNCTION dbo.resulttracklist(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                    subno text DEFAULT NULL, kumino integer DEFAULT NULL, kyogisyaflg text DEFAULT NULL,
                                    syumokukubun text DEFAULT NULL, subsyumokukubun text DEFAULT NULL,
                                    subkirokukubun text DEFAULT NULL, sortflg text DEFAULT NULL)
RETURNS TABLE(kyogiflg integer, kinouflg integer, rollcallflg integer, khost text, rhost text, kumiwakeflg integer,
              lane integer, kyogisyano integer, number text, kyogisyamei text, syozokumei text, seinen text, gakunen text,
              jyuni integer, kiroku text, kiroku_original text, rcomment text, plus text, extend2 text, extend3 text,
              extend5 text, prekiroku numeric, kprekiroku numeric, kse_extend7 text, kse_extend8 text)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT dbo.dranerio_int($1) AS taikaino, dbo.dranerio_int($2) AS kyogino, dbo.dranerio_int($3) AS roundno,
                      dbo.dranerio_int($4) AS subno, dbo.dranerio_int($5) AS kumino)
    SELECT km.kyogiflg, km.kinouflg, km.rollcallflg, km.khost, km.rhost, km.kumiwakeflg,
           l.lane, l.kyogisyano, l.number, l.kyogisyamei, l.syozokumei, l.seinen, l.gakunen,
           l.jyuni,
           CASE WHEN COALESCE(l.kiroku, 0) = 0 THEN ''
                ELSE dbo.dranerio_kiroku(l.kiroku, COALESCE(dbo.dranerio_kirokukubun(p.kyogino, p.subno, p.taikaino), 1))
                     || COALESCE('<br/>' || NULLIF(dbo.dranerio_wind(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino), ''), '') END,
           dbo.dranerio_time3(l.kiroku)
               || COALESCE('<br/>' || NULLIF(dbo.dranerio_wind(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino), ''), ''),
           COALESCE(l.rcomment, ''),
           CASE l.plus WHEN 1 THEN 'Q' WHEN 2 THEN 'q' ELSE '' END,
           COALESCE(l.extend2, ''),
           CASE WHEN dbo.dranerio_int($7) = 8
                THEN (SELECT kb.tokuten FROM tbl_konsei_kobetu kb WHERE kb.taikaino = p.taikaino AND kb.kyogino = p.kyogino
                       AND kb.syumokuno = p.subno AND kb.kyogisyano = l.kyogisyano)
                ELSE COALESCE(l.extend3, '') END,
           COALESCE(l.extend5, ''), NULL::numeric, l.kprekiroku, l.kse_extend7, l.kse_extend8
    FROM p
    CROSS JOIN dbo.dranerio_kumi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino) km
    JOIN dbo.dranerio_lanes(p.taikaino, p.kyogino, p.roundno, p.subno) l ON l.kumino = p.kumino
    WHERE l.kyogisyano IS NOT NULL
    ORDER BY CASE WHEN $10 = '2' THEN COALESCE(l.jyuni, 9999) ELSE 0 END, l.lane
$$;

-- ResultTrackLapKiroku: the lap times of a heat (TBL_RESULT_LAP), as shown
CREATE FUNCTION dbo.resulttracklapkiroku(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                         subno text DEFAULT NULL, kumino integer DEFAULT NULL, syumokukubun text DEFAULT NULL)
RETURNS TABLE(lapno integer, lapmei text, number text, kiroku text)
LANGUAGE sql STABLE AS $$
    SELECT rl.lapno, COALESCE(lm.lapmei, rl.lapno::text), COALESCE(rl.number, ''), dbo.dranerio_kiroku(rl.kiroku, 1)
    FROM tbl_result_lap rl
    LEFT JOIN tbl_lap_master lm ON lm.lapno = rl.lapno
    WHERE rl.taikaino = dbo.dranerio_int($1) AND rl.kyogino = dbo.dranerio_int($2) AND rl.roundno = dbo.dranerio_int($3)
      AND rl.subno = dbo.dranerio_int($4) AND rl.kumino = dbo.dranerio_int($5)
    ORDER BY rl.lapno
$$;

-- TukaKiroku / TukaKiroku_smh: the qualifying mark of a round (TUKAKIROKU "0.000" when none) and
-- as shown
CREATE FUNCTION dbo.tukakiroku(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                               subno text DEFAULT NULL, subsyumokukubun text DEFAULT NULL, subkirokukubun text DEFAULT NULL)
RETURNS TABLE(tukakiroku numeric(18,3), kiroku text)
LANGUAGE sql STABLE AS $$
    SELECT COALESCE(r.tukakiroku, 0)::numeric(18,3),
           dbo.dranerio_kiroku(r.tukakiroku, COALESCE(dbo.dranerio_kirokukubun(r.kyogino, r.subno, r.taikaino), 2))
    FROM tbl_round r
    WHERE r.taikaino = dbo.dranerio_int($1) AND r.kyogino = dbo.dranerio_int($2) AND r.roundno = dbo.dranerio_int($3)
      AND r.subno = dbo.dranerio_int($4)
$$;

CREATE FUNCTION dbo.tukakiroku_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                   subno text DEFAULT NULL, subsyumokukubun text DEFAULT NULL, subkirokukubun text DEFAULT NULL)
RETURNS TABLE(tukakiroku numeric(18,3), kiroku text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.tukakiroku($1, $2, $3, $4, $5, $6)
$$;

-- an attempt of a field event as shown: the distance with its wind (EXTEND1) after "<br/>", or the
-- mark of its attempt code ("×", "-", "r")
CREATE OR REPLACE FUNCTION dbo.dranerio_sigi(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer,
                                             p_kumino integer, p_lane integer, p_sigino integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN s.kiroku < 0 THEN dbo.dranerio_marks(s.kiroku::int::text)
                ELSE dbo.dranerio_kiroku(s.kiroku, dbo.dranerio_kirokukubun(p_kyogino, p_subno, p_taikaino))
                     || COALESCE('<br/>' || NULLIF(s.extend1, ''), '') END
    FROM tbl_result_sigi s
    WHERE s.taikaino = p_taikaino AND s.kyogino = p_kyogino AND s.roundno = p_roundno AND s.subno = p_subno
      AND s.kumino = p_kumino AND s.lane = p_lane AND s.sigino = p_sigino $$;

-- ResultThrowList: the athletes of a throw / horizontal jump flight with attempts "1".."6" and the
-- best mark RKIROKU. SORTFLG 1: in trial order (lane), 2: by place.
CREATE FUNCTION dbo.resultthrowlist(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                    subno text DEFAULT NULL, kumino integer DEFAULT NULL, kyogisyaflg text DEFAULT NULL,
                                    syumokukubun text DEFAULT NULL, subsyumokukubun text DEFAULT NULL,
                                    subkirokukubun text DEFAULT NULL, sortflg text DEFAULT NULL)
RETURNS TABLE(kyogiflg integer, kinouflg integer, rollcallflg integer, khost text, rhost text, kumiwakeflg integer,
              lane integer, kyogisyano integer, number text, kyogisyamei text, syozokumei text, seinen text, gakunen text,
              jyuni integer, "1" text, "2" text, "3" text, "4" text, "5" text, "6" text, rkiroku text, rcomment text,
              extend3 text, extend5 text, prekiroku numeric, kprekiroku numeric, kse_extend8 text)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT dbo.dranerio_int($1) AS taikaino, dbo.dranerio_int($2) AS kyogino, dbo.dranerio_int($3) AS roundno,
                      dbo.dranerio_int($4) AS subno, dbo.dranerio_int($5) AS kumino)
    SELECT km.kyogiflg, km.kinouflg, km.rollcallflg, km.khost, km.rhost, km.kumiwakeflg,
           l.lane, l.kyogisyano, l.number, l.kyogisyamei, l.syozokumei, l.seinen, l.gakunen, l.jyuni,
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 1),
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 2),
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 3),
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 4),
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 5),
           dbo.dranerio_sigi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, l.lane, 6),
           dbo.dranerio_kiroku(l.kiroku, dbo.dranerio_kirokukubun(p.kyogino, p.subno, p.taikaino)) || COALESCE('<br/>' || NULLIF(l.extend1, ''), ''),
           COALESCE(l.rcomment, ''),
           CASE WHEN dbo.dranerio_int($7) = 8
                THEN (SELECT kb.tokuten FROM tbl_konsei_kobetu kb WHERE kb.taikaino = p.taikaino AND kb.kyogino = p.kyogino
                       AND kb.syumokuno = p.subno AND kb.kyogisyano = l.kyogisyano)
                ELSE COALESCE(l.extend3, '') END,
           COALESCE(l.extend5, ''), NULL::numeric, l.kprekiroku, l.kse_extend8
    FROM p
    CROSS JOIN dbo.dranerio_kumi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino) km
    JOIN dbo.dranerio_lanes(p.taikaino, p.kyogino, p.roundno, p.subno) l ON l.kumino = p.kumino
    WHERE l.kyogisyano IS NOT NULL
    ORDER BY CASE WHEN $10 = '2' THEN COALESCE(l.jyuni, 9999) ELSE 0 END, l.lane
$$;

-- ===== High jump and pole vault. The bar heights are the TBL_RESULT_SIGI.KIROKU values of the
-- flight (SIGINO = order), EXTEND1 the attempt codes at a height ("-1,1,0" shown "×○"), EXTEND2 "1" the
-- jump-off attempts; the caller's EXE2FLG is "0" for the competition, "1" for the jump-off.

CREATE OR REPLACE FUNCTION dbo.dranerio_heights(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer,
                                                p_kumino integer, p_exe2flg text)
RETURNS TABLE(ord integer, kiroku numeric)
LANGUAGE sql STABLE AS $$
    SELECT (row_number() OVER (ORDER BY h.kiroku))::int, h.kiroku
    FROM (SELECT DISTINCT s.kiroku FROM tbl_result_sigi s
          WHERE s.taikaino = p_taikaino AND s.kyogino = p_kyogino AND s.roundno = p_roundno AND s.subno = p_subno
            AND s.kumino = p_kumino AND s.kiroku IS NOT NULL
            AND CASE WHEN COALESCE(p_exe2flg, '0') = '0' THEN COALESCE(s.extend2, '') IN ('', '0') ELSE s.extend2 = p_exe2flg END) h
$$;

-- ResultJumpOfHeight_Kinouflg: the state of the heat
CREATE FUNCTION dbo.resultjumpofheight_kinouflg(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                                subno text DEFAULT NULL, kumino integer DEFAULT NULL, syumokukubun text DEFAULT NULL)
RETURNS TABLE(kyogiflg integer, kinouflg integer, rollcallflg integer, khost text, rhost text, kumiwakeflg integer)
LANGUAGE sql STABLE AS $$
    SELECT km.kyogiflg, km.kinouflg, km.rollcallflg, km.khost, km.rhost, km.kumiwakeflg
    FROM dbo.dranerio_kumi(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4), dbo.dranerio_int($5)) km
$$;

-- ResultJumpOfHeight_Ex2txt_smh: the extra views of the round (EXTEND1 key, EXTEND2 title)
CREATE FUNCTION dbo.resultjumpofheight_ex2txt_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                                  subno text DEFAULT NULL)
RETURNS TABLE(extend1 text, extend2 text)
LANGUAGE sql STABLE AS $$
    SELECT '1'::text, '決定戦'::text
    WHERE EXISTS (SELECT 1 FROM tbl_result_sigi s
                  WHERE s.taikaino = dbo.dranerio_int($1) AND s.kyogino = dbo.dranerio_int($2) AND s.roundno = dbo.dranerio_int($3)
                    AND s.subno = dbo.dranerio_int($4) AND s.extend2 = '1')
$$;

-- ResultJumpOfHeight_Result_smh: attempts recorded in the view (CNT)
CREATE FUNCTION dbo.resultjumpofheight_result_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                                  subno text DEFAULT NULL, kumino integer DEFAULT NULL, exe2flg text DEFAULT NULL)
RETURNS TABLE(cnt integer)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::int FROM tbl_result_sigi s
    WHERE s.taikaino = dbo.dranerio_int($1) AND s.kyogino = dbo.dranerio_int($2) AND s.roundno = dbo.dranerio_int($3)
      AND s.subno = dbo.dranerio_int($4) AND s.kumino = dbo.dranerio_int($5)
      AND CASE WHEN COALESCE($6, '0') = '0' THEN COALESCE(s.extend2, '') IN ('', '0') ELSE s.extend2 = $6 END
$$;

-- SigVal_smh: the bar heights, as shown
CREATE FUNCTION dbo.sigval_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                               subno text DEFAULT NULL, kumino integer DEFAULT NULL, syumokukubun text DEFAULT NULL,
                               exe2flg text DEFAULT NULL)
RETURNS TABLE(sigino integer, sigival text)
LANGUAGE sql STABLE AS $$
    SELECT h.ord, dbo.dranerio_kiroku(h.kiroku, dbo.dranerio_kirokukubun(dbo.dranerio_int($2), dbo.dranerio_int($4), dbo.dranerio_int($1)))
    FROM dbo.dranerio_heights(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4),
                              dbo.dranerio_int($5), $7) h
    ORDER BY h.ord
$$;

-- ResultJumpOfHeight_Juni_smh: the athletes of the flight, by place (SORTFLG 2) or trial order
CREATE FUNCTION dbo.resultjumpofheight_juni_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                                subno text DEFAULT NULL, kumino integer DEFAULT NULL, exe2flg text DEFAULT NULL,
                                                sigifindfig text DEFAULT NULL, sortflg text DEFAULT NULL)
RETURNS TABLE(lane integer, kyogisyano integer, jyuni text)
LANGUAGE sql STABLE AS $$
    SELECT l.lane, l.kyogisyano, CASE WHEN l.openflg = 1 AND l.jyuni IS NOT NULL THEN 'OP' ELSE l.jyuni::text END
    FROM dbo.dranerio_lanes(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4)) l
    WHERE l.kumino = dbo.dranerio_int($5) AND l.kyogisyano IS NOT NULL
    ORDER BY CASE WHEN $8 = '2' THEN COALESCE(l.jyuni, 9999) ELSE 0 END, l.lane
$$;

-- ResultJumpOfHeight_smh: one athlete of the flight, one row per bar height (EXTEND1 the marks at
-- it); one row when there are no heights yet. The athlete's columns repeat on every row.
CREATE FUNCTION dbo.resultjumpofheight_smh(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                           subno text DEFAULT NULL, kumino integer DEFAULT NULL, lane integer DEFAULT NULL,
                                           syumokukubun text DEFAULT NULL, exe2flg text DEFAULT NULL, sigifindfig text DEFAULT NULL)
RETURNS TABLE(sigino integer, extend1 text, kyogisyano integer, number text, kyogisyamei text, syozokumei text,
              seinen text, gakunen text, jyuni integer, kiroku text, rcomment text, extend3 text,
              prekiroku numeric, kprekiroku numeric, kse_extend8 text)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT dbo.dranerio_int($1) AS taikaino, dbo.dranerio_int($2) AS kyogino, dbo.dranerio_int($3) AS roundno,
                      dbo.dranerio_int($4) AS subno, dbo.dranerio_int($5) AS kumino, dbo.dranerio_int($6) AS lane),
         h AS (SELECT h.* FROM p, dbo.dranerio_heights(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, $8) h
               UNION ALL SELECT NULL::int, NULL::numeric
               WHERE NOT EXISTS (SELECT 1 FROM p, dbo.dranerio_heights(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino, $8)))
    SELECT h.ord,
           COALESCE((SELECT string_agg(dbo.dranerio_marks(s.extend1), '' ORDER BY s.sigino) FROM tbl_result_sigi s
                      WHERE s.taikaino = p.taikaino AND s.kyogino = p.kyogino AND s.roundno = p.roundno AND s.subno = p.subno
                        AND s.kumino = p.kumino AND s.lane = p.lane AND s.kiroku = h.kiroku
                        AND CASE WHEN COALESCE($8, '0') = '0' THEN COALESCE(s.extend2, '') IN ('', '0') ELSE s.extend2 = $8 END), ''),
           l.kyogisyano, l.number, l.kyogisyamei, l.syozokumei, l.seinen, l.gakunen, l.jyuni,
           dbo.dranerio_kiroku(l.kiroku, dbo.dranerio_kirokukubun(p.kyogino, p.subno, p.taikaino)), COALESCE(l.rcomment, ''),
           CASE WHEN dbo.dranerio_int($7) = 8
                THEN (SELECT kb.tokuten FROM tbl_konsei_kobetu kb WHERE kb.taikaino = p.taikaino AND kb.kyogino = p.kyogino
                       AND kb.syumokuno = p.subno AND kb.kyogisyano = l.kyogisyano)
                ELSE COALESCE(l.extend3, '') END,
           NULL::numeric, l.kprekiroku, l.kse_extend8
    FROM p
    JOIN dbo.dranerio_lanes(p.taikaino, p.kyogino, p.roundno, p.subno) l ON l.kumino = p.kumino AND l.lane = p.lane
    CROSS JOIN h
    ORDER BY h.ord
$$;

-- ===== Road relay (駅伝)

-- every team of a heat with every leg, as the road-relay pages of the program keep them in
-- TBL_RESULT_SIGI of the team's lane: SIGINO 2*leg-1 = the leg's start (KIROKU, seconds from the
-- race start), SIGINO 2*leg = the end of the leg (KIROKU = running time, EXTEND1 comment, EXTEND2
-- running rank, EXTEND3 leg rank). The leg time is end - start; a start later than the previous
-- leg's end is a 繰り上げ start (KURIAGE 1). Ranks not yet stored are computed from the times.
CREATE OR REPLACE FUNCTION dbo.dranerio_ekiden(p_taikaino integer, p_kyogino integer, p_roundno integer, p_subno integer, p_kumino integer)
RETURNS TABLE(lane integer, teamno integer, teammei text, team_syozokumei text, team_syozokutimei text, syukketu integer,
              soujun integer, kyogisyano integer, kyogisyamei text, kyogisyakana text, seibetu text, seinen text, gakunen text,
              syozokumei text, syozokutimei text, kojinsyozokutimei text,
              kukankiroku numeric, tukakiroku numeric, keikiroku numeric, kukanjuni integer, tukajuni integer, kuriage text,
              rcomment text, bunrui text, kyogiflg2 integer, rollcallflg integer)
LANGUAGE sql STABLE AS $$
    WITH legs AS (
        SELECT l.lane, l.kyogisyano AS teamno, COALESCE(tk.kyogisyamei, '') AS teammei, COALESCE(tz.syozokumei, '') AS tsz,
               COALESCE(tt.syozokutimei, '') AS tst, l.syukketu, o.soujun, o.kyogisyano,
               COALESCE(ks.kyogisyamei, '') AS kyogisyamei, COALESCE(ks.kyogisyakana, '') AS kyogisyakana,
               CASE ks.seibetu WHEN 1 THEN '男' WHEN 2 THEN '女' ELSE '' END AS seibetu,
               COALESCE(ks.seinen, '') AS seinen, COALESCE(ks.gakunen, '') AS gakunen,
               COALESCE(sz.syozokumei, '') AS szm, COALESCE(st.syozokutimei, '') AS stm, COALESCE(ks.kojinsyozokutimei, '') AS kjs,
               ss.kiroku AS start, se.kiroku AS tuka,
               CASE WHEN se.kiroku > 0 AND ss.kiroku IS NOT NULL THEN se.kiroku - ss.kiroku END AS kukan,
               dbo.dranerio_int(se.extend3) AS kukanjuni_s, dbo.dranerio_int(se.extend2) AS tukajuni_s,
               COALESCE(se.extend1, '') AS rcomment,
               (SELECT rl.kyogiflg2 FROM tbl_lap lp JOIN tbl_result_lap rl ON rl.lapno = lp.lapno
                 WHERE lp.syumokuno = k.syumokuno AND lp.id = o.soujun AND rl.taikaino = l.taikaino AND rl.kyogino = l.kyogino
                   AND rl.subno = l.subno AND rl.roundno = l.roundno AND rl.kumino = l.kumino LIMIT 1) AS kyogiflg2,
               km.rollcallflg
        FROM tbl_lane l
        JOIN tbl_kyogi k ON k.taikaino = l.taikaino AND k.kyogino = l.kyogino
        JOIN tbl_kumi km ON km.taikaino = l.taikaino AND km.kyogino = l.kyogino AND km.subno = l.subno AND km.roundno = l.roundno
                        AND km.kumino = l.kumino
        JOIN tbl_order o ON o.taikaino = l.taikaino AND o.kyogino = l.kyogino AND o.subno = l.subno AND o.roundno = l.roundno
                        AND o.kumino = l.kumino AND o.lane = l.lane
        LEFT JOIN tbl_kyogisya tk ON tk.taikaino = l.taikaino AND tk.kyogisyano = l.kyogisyano
        LEFT JOIN tbl_syozoku tz ON tz.taikaino = tk.taikaino AND tz.syozokuno = tk.syozokuno1
        LEFT JOIN tbl_syozokuti tt ON tt.syozokutino = tz.syozokutino
        LEFT JOIN tbl_kyogisya ks ON ks.taikaino = o.taikaino AND ks.kyogisyano = o.kyogisyano
        LEFT JOIN tbl_syozoku sz ON sz.taikaino = ks.taikaino AND sz.syozokuno = ks.syozokuno1
        LEFT JOIN tbl_syozokuti st ON st.syozokutino = sz.syozokutino
        LEFT JOIN tbl_result_sigi ss ON ss.taikaino = l.taikaino AND ss.kyogino = l.kyogino AND ss.subno = l.subno
                                    AND ss.roundno = l.roundno AND ss.kumino = l.kumino AND ss.lane = l.lane AND ss.sigino = o.soujun * 2 - 1
        LEFT JOIN tbl_result_sigi se ON se.taikaino = l.taikaino AND se.kyogino = l.kyogino AND se.subno = l.subno
                                    AND se.roundno = l.roundno AND se.kumino = l.kumino AND se.lane = l.lane AND se.sigino = o.soujun * 2
        WHERE l.taikaino = p_taikaino AND l.kyogino = p_kyogino AND l.roundno = p_roundno AND l.subno = p_subno
          AND l.kumino = p_kumino AND l.kyogisyano IS NOT NULL),
    cum AS (
        SELECT g.*,
               CASE WHEN count(g.kukan) OVER w = count(*) OVER w THEN sum(g.kukan) OVER w END AS kei,
               lag(g.tuka) OVER (PARTITION BY g.lane ORDER BY g.soujun) AS prevtuka
        FROM legs g
        WINDOW w AS (PARTITION BY g.lane ORDER BY g.soujun ROWS BETWEEN UNBOUNDED PRECEDING AND CURRENT ROW))
    SELECT c.lane, c.teamno, c.teammei, c.tsz, c.tst, c.syukketu, c.soujun, c.kyogisyano, c.kyogisyamei, c.kyogisyakana,
           c.seibetu, c.seinen, c.gakunen, c.szm, c.stm, c.kjs, c.kukan, NULLIF(c.tuka, 0), c.kei,
           COALESCE(c.kukanjuni_s, CASE WHEN c.kukan IS NOT NULL THEN (rank() OVER (PARTITION BY c.soujun ORDER BY c.kukan NULLS LAST))::int END),
           COALESCE(c.tukajuni_s, CASE WHEN c.tuka > 0 THEN (rank() OVER (PARTITION BY c.soujun ORDER BY NULLIF(c.tuka, 0) NULLS LAST))::int END),
           CASE WHEN c.soujun > 1 AND c.start IS NOT NULL AND c.prevtuka IS NOT NULL AND c.start > c.prevtuka THEN '1' ELSE '0' END,
           c.rcomment,
           (SELECT cm.bunrui FROM tbl_comment cm WHERE cm.commentryaku = split_part(c.rcomment, ',', 1) LIMIT 1),
           c.kyogiflg2, c.rollcallflg
    FROM cum c
$$;

-- ResultEkidenSougou: the teams of a heat in the order of the finish (TBL_RESULT of the team);
-- KIROKU in seconds (NULL until the team has finished), the heat's state on every row
CREATE FUNCTION dbo.resultekidensougou(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                       roundno text DEFAULT NULL, kumino integer DEFAULT NULL, displayflg integer DEFAULT NULL)
RETURNS TABLE(rollcallflg integer, kyogiflg integer, kaisi text, lane integer, jyuni integer, teamno integer, teammei text,
              syozoku text, syozokuti text, syozokumei text, syozokutimei text, comment text, kiroku numeric, syukketu integer)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT dbo.dranerio_int($1) AS taikaino, dbo.dranerio_int($2) AS kyogino, dbo.dranerio_int($3) AS subno,
                      dbo.dranerio_int($4) AS roundno, dbo.dranerio_int($5) AS kumino)
    SELECT km.rollcallflg, km.kyogiflg, km.kaisi, l.lane, l.jyuni, l.kyogisyano, l.kyogisyamei,
           l.syozokumei, l.syozokutimei, l.syozokumei, l.syozokutimei, COALESCE(l.rcomment, ''), NULLIF(l.kiroku, 0), l.syukketu
    FROM p
    CROSS JOIN dbo.dranerio_kumi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino) km
    JOIN dbo.dranerio_lanes(p.taikaino, p.kyogino, p.roundno, p.subno) l ON l.kumino = p.kumino
    WHERE l.kyogisyano IS NOT NULL
    ORDER BY COALESCE(l.jyuni, 9999), l.lane
$$;

-- ResultEkidenTeam: one team's legs: runner (MEI), leg and running times in seconds, ranks
CREATE FUNCTION dbo.resultekidenteam(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                     roundno text DEFAULT NULL, kumino integer DEFAULT NULL, teamno integer DEFAULT NULL)
RETURNS TABLE(soujun integer, kuriage text, rollcallflg integer, mei text, kukankiroku numeric, tuukakiroku numeric,
              kukanjuni integer, tuukajuni integer, utiwake text, comment text)
LANGUAGE sql STABLE AS $$
    SELECT e.soujun, e.kuriage, e.rollcallflg, e.kyogisyamei, e.kukankiroku, e.tukakiroku, e.kukanjuni, e.tukajuni, ''::text, e.rcomment
    FROM dbo.dranerio_ekiden(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($4), dbo.dranerio_int($3), dbo.dranerio_int($5)) e
    WHERE e.teamno = dbo.dranerio_int($6)
    ORDER BY e.soujun
$$;

-- ResultEkidenKukanList: the runners of one leg (SOUJUN) of every team; EXTEND3 the leg rank,
-- EXTEND4 the rank at the end of the leg (9999: none yet)
CREATE FUNCTION dbo.resultekidenkukanlist(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                          roundno text DEFAULT NULL, kumino integer DEFAULT NULL, soujun text DEFAULT NULL)
RETURNS TABLE(rollcallflg integer, kyogiflg integer, kyogiflg2 integer, kaisi text, lane integer, teamno integer, teammei text,
              kyogisyano integer, kyogisyamei text, kyogisyakana text, syozokumei text, kojinsyozokutimei text,
              seinen text, gakunen text, commentryaku text, bunrui text, extend3 integer, extend4 integer,
              syukketu integer, syumokuno integer)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT dbo.dranerio_int($1) AS taikaino, dbo.dranerio_int($2) AS kyogino, dbo.dranerio_int($3) AS subno,
                      dbo.dranerio_int($4) AS roundno, dbo.dranerio_int($5) AS kumino, dbo.dranerio_int($6) AS soujun)
    SELECT km.rollcallflg, km.kyogiflg, e.kyogiflg2, km.kaisi, e.lane, e.teamno, e.teammei, e.kyogisyano, e.kyogisyamei,
           e.kyogisyakana, e.syozokumei, e.kojinsyozokutimei, e.seinen, e.gakunen, e.rcomment, e.bunrui,
           COALESCE(e.kukanjuni, 9999), COALESCE(e.tukajuni, 9999), e.syukketu,
           (SELECT k.syumokuno FROM tbl_kyogi k WHERE k.taikaino = p.taikaino AND k.kyogino = p.kyogino)
    FROM p
    CROSS JOIN dbo.dranerio_kumi(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino) km
    JOIN dbo.dranerio_ekiden(p.taikaino, p.kyogino, p.roundno, p.subno, p.kumino) e ON e.soujun = p.soujun
    ORDER BY e.lane
$$;

-- ResultEkidenKukanKiroku: one runner's leg: the leg time, the time at the end of the leg, the
-- leader's time there (FIRST), in seconds (0: none); TOTAL the running time, KEIKIROKU the sum of the legs
-- (they differ after a 繰り上げ start)
CREATE FUNCTION dbo.resultekidenkukankiroku(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, subno text DEFAULT NULL,
                                            roundno text DEFAULT NULL, kumino integer DEFAULT NULL, soujun text DEFAULT NULL,
                                            syumokuno integer DEFAULT NULL, lane integer DEFAULT NULL)
RETURNS TABLE(kiroku numeric, tukakiroku numeric, first numeric, total numeric, keikiroku numeric,
              seinen text, gakunen text, commentryaku text)
LANGUAGE sql STABLE AS $$
    WITH e AS (SELECT * FROM dbo.dranerio_ekiden(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($4),
                                                  dbo.dranerio_int($3), dbo.dranerio_int($5))
               WHERE soujun = dbo.dranerio_int($6))
    SELECT COALESCE(e.kukankiroku, 0), COALESCE(e.tukakiroku, 0),
           COALESCE((SELECT min(x.tukakiroku) FROM e x), 0),
           COALESCE(e.tukakiroku, 0), COALESCE(e.keikiroku, e.tukakiroku, 0), e.seinen, e.gakunen, e.rcomment
    FROM e
    WHERE e.lane = dbo.dranerio_int($8)
$$;

-- EkidenRankingTable: each team's rank at the end of every leg ("r1,r2,...", 0 where not yet);
-- SORT the last leg any team has finished
CREATE FUNCTION dbo.ekidenrankingtable(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                       subno text DEFAULT NULL, kumino integer DEFAULT NULL)
RETURNS TABLE(kyogisyano integer, kyogisyamei text, extend4_list text, sort text)
LANGUAGE sql STABLE AS $$
    WITH e AS (SELECT * FROM dbo.dranerio_ekiden(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3),
                                                  dbo.dranerio_int($4), dbo.dranerio_int($5))),
         legs AS (SELECT lp.id FROM tbl_kyogi k JOIN tbl_lap lp ON lp.syumokuno = k.syumokuno
                  WHERE k.taikaino = dbo.dranerio_int($1) AND k.kyogino = dbo.dranerio_int($2)
                  UNION SELECT DISTINCT e.soujun FROM e)
    SELECT t.teamno, t.teammei,
           (SELECT string_agg(COALESCE(x.tukajuni, 0)::text, ',' ORDER BY g.id)
              FROM legs g LEFT JOIN e x ON x.teamno = t.teamno AND x.soujun = g.id),
           COALESCE((SELECT max(x.soujun) FROM e x WHERE x.tukakiroku IS NOT NULL)::text, '')
    FROM (SELECT DISTINCT e.teamno, e.teammei, e.lane FROM e) t
    ORDER BY t.lane
$$;

-- ResultEkidenEntryList: the teams of a heat with their runners (one row per runner, by team and leg)
CREATE FUNCTION dbo.resultekidenentrylist(taikaino text DEFAULT NULL, kyogino text DEFAULT NULL, roundno text DEFAULT NULL,
                                          subno text DEFAULT NULL, kumino integer DEFAULT NULL)
RETURNS TABLE(kyogisyano integer, teammei text, syozokumei text, syozokutimei text, rollcallflg integer, soujun integer,
              kyogisyamei text, kyogisyakana text, seibetu text, kojinsyozokumei text, kojinsyozokutimei text,
              seinen text, gakunen text)
LANGUAGE sql STABLE AS $$
    SELECT e.teamno, e.teammei, e.team_syozokumei, e.team_syozokutimei,
           e.rollcallflg, e.soujun, e.kyogisyamei, e.kyogisyakana, e.seibetu, e.syozokumei, e.kojinsyozokutimei, e.seinen, e.gakunen
    FROM dbo.dranerio_ekiden(dbo.dranerio_int($1), dbo.dranerio_int($2), dbo.dranerio_int($3), dbo.dranerio_int($4), dbo.dranerio_int($5)) e
    ORDER BY e.lane, e.soujun
$$;
