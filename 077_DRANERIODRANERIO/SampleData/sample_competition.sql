-- Sample competition for DRANERIO (077), for trying the program and its JSON output: one competition
-- being held (TAIKAIFLG 1) with track, field, relay, road relay (駅伝), combined event, time race,
-- team competition, records and weather conditions. Plain INSERTs over the tables of DRADEBEX.sql;
-- load with psql (search_path dbo) or through the stand-in. It replaces the rows of competition 1.
DELETE FROM TBL_TAIKAI WHERE TAIKAINO = 1;
INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KAISI, SYURYO, TAIKAIFLG) VALUES (1, '第1回テスト記録会', '20260701', '20260702', 1);
DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO BETWEEN 1 AND 7;
INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG) VALUES
 (1, '100m', 1, 1, 1, 0), (2, '走幅跳', 2, 6, 2, 0), (3, '走高跳', 2, 5, 3, 0), (4, '砲丸投', 2, 7, 4, 0),
 (5, '4x100mR', 1, 4, 5, 0), (6, '駅伝', 1, 11, 6, 0), (7, '三種競技', 3, 8, 7, 1);
DELETE FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = 7;
INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, ID, KONSEINO) VALUES (7, 1, 1), (7, 2, 2), (7, 3, 4);
DELETE FROM TBL_LAP_MASTER WHERE LAPNO IN (1, 2);
INSERT INTO TBL_LAP_MASTER (LAPNO, LAPMEI, PRINTNO) VALUES (1, '1区', 1), (2, '2区', 2);
DELETE FROM TBL_LAP WHERE SYUMOKUNO = 6;
INSERT INTO TBL_LAP (SYUMOKUNO, LAPNO, ID) VALUES (6, 1, 1), (6, 2, 2);
DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO IN (1, 2);
INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, PRINTNO) VALUES (1, '東京', 1), (2, '大阪', 2);
DELETE FROM TBL_SYOZOKU WHERE TAIKAINO = 1;
INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (1, 1, 1, 'A大学'), (1, 2, 2, 'B高校');
DELETE FROM TBL_COMMENT WHERE COMMENTNO BETWEEN 1 AND 5;
INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, BUNRUI, COMMENTMEI, PRINTNO) VALUES
 (1, 'DNS', '2', '欠場', 1), (2, 'DQ', '3', '失格', 2), (3, 'YC', '1', 'イエローカード', 3), (4, 'L', '1', '遅刻', 4), (5, 'GR', '1', '大会新記録', 5);
DELETE FROM TBL_KYOGISYA WHERE TAIKAINO = 1;
INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SEIBETU, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI, KYOGISYAFLG) VALUES
 (1, 1, 1, '', 11, '山田 太郎', 'ヤマダ タロウ', 1, '3', '2004', '東京', 0),
 (1, 2, 1, '', 12, '佐藤 次郎', 'サトウ ジロウ', 1, '2', '2005', '東京', 0),
 (1, 3, 2, '', 21, '鈴木 三郎', 'スズキ サブロウ', 1, '1', '2006', '大阪', 0),
 (1, 4, 2, '', 22, '高橋 四郎', 'タカハシ シロウ', 1, '3', '2004', '大阪', 0),
 (1, 101, 1, '', 101, 'A大学', 'エーダイガク', 1, '', '', '東京', 1),
 (1, 102, 2, '', 102, 'B高校', 'ビーコウコウ', 1, '', '', '大阪', 1);
DELETE FROM TBL_KYOGI WHERE TAIKAINO = 1;
INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, GATTAIFLG) VALUES
 (1, 1, 1, 1, 1, '男子100m', 0), (1, 2, 2, 1, 1, '男子走幅跳', 0), (1, 3, 3, 1, 1, '男子走高跳', 0),
 (1, 4, 4, 1, 1, '男子砲丸投', 0), (1, 5, 5, 1, 1, '男子4x100mR', 0), (1, 6, 6, 1, 1, '男子駅伝', 0), (1, 7, 7, 1, 1, '男子三種競技', 0);
DELETE FROM TBL_ROUND WHERE TAIKAINO = 1;
INSERT INTO TBL_ROUND (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG) VALUES
 (1, 1, 0, 1, '予選', 2, '20260701', '10:00', '09:40', 2, 2, '競技場', 0, 2, 1, 1),
 (1, 1, 0, 6, '決勝', 1, '20260701', '15:00', '14:40', NULL, NULL, '競技場', 0, 2, 6, 6),
 (1, 2, 0, 6, '決勝', 1, '20260701', '11:00', '10:40', NULL, NULL, '砂場', 7.0, 2, 1, 1),
 (1, 3, 0, 6, '決勝', 1, '20260701', '12:00', '11:40', NULL, NULL, 'ピット', 0, 2, 1, 1),
 (1, 4, 0, 6, '決勝', 1, '20260701', '13:00', '12:40', NULL, NULL, 'サークル', 0, 2, 1, 1),
 (1, 5, 0, 6, '決勝', 1, '20260701', '16:00', '15:40', NULL, NULL, '競技場', 0, 2, 1, 1),
 (1, 6, 0, 6, '決勝', 1, '20260702', '09:00', '08:30', NULL, NULL, '周回コース', 0, 2, 1, 1),
 (1, 7, 1, 6, '100m', 1, '20260702', '10:00', '09:40', NULL, NULL, '競技場', 0, 2, 1, 1),
 (1, 7, 2, 6, '走幅跳', 1, '20260702', '11:00', '10:40', NULL, NULL, '砂場', 0, 2, 1, 1),
 (1, 7, 4, 6, '砲丸投', 1, '20260702', '13:00', '12:40', NULL, NULL, 'サークル', 0, 2, 1, 1),
 (1, 1, 0, 7, 'タイムレース決勝', 2, '20260702', '14:00', '13:40', NULL, NULL, '競技場', 0, 2, 1, 1);
DELETE FROM TBL_KUMI WHERE TAIKAINO = 1;
INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, HOST, KINOUFLG) VALUES
 (1, 1, 0, 1, 1, '10:00', '09:40', '競技場', 1, 1, '', 0), (1, 1, 0, 1, 2, '10:05', '09:45', '競技場', 1, 1, '', 0),
 (1, 1, 0, 6, 1, '15:00', '14:40', '競技場', 6, 6, '', 0),
 (1, 2, 0, 6, 1, '11:00', '10:40', '砂場', 1, 1, '', 0), (1, 3, 0, 6, 1, '12:00', '11:40', 'ピット', 1, 1, '', 0),
 (1, 4, 0, 6, 1, '13:00', '12:40', 'サークル', 1, 1, '', 0), (1, 5, 0, 6, 1, '16:00', '15:40', '競技場', 1, 1, '', 0),
 (1, 6, 0, 6, 1, '09:00', '08:30', '周回コース', 1, 1, '', 0),
 (1, 7, 1, 6, 1, '10:00', '09:40', '競技場', 1, 1, '', 0), (1, 7, 2, 6, 1, '11:00', '10:40', '砂場', 1, 1, '', 0),
 (1, 7, 4, 6, 1, '13:00', '12:40', 'サークル', 1, 1, '', 0),
 (1, 1, 0, 7, 1, '14:00', '13:40', '競技場', 1, 1, '', 0), (1, 1, 0, 7, 2, '14:05', '13:45', '競技場', 1, 1, '', 0);
DELETE FROM TBL_LANE WHERE TAIKAINO = 1;
INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES
 (1, 1, 0, 1, 1, 3, 1, 1), (1, 1, 0, 1, 1, 4, 1, 3), (1, 1, 0, 1, 2, 3, 1, 2), (1, 1, 0, 1, 2, 4, 2, 4),
 (1, 1, 0, 6, 1, 4, 1, 1), (1, 1, 0, 6, 1, 5, 1, 3),
 (1, 2, 0, 6, 1, 1, 1, 1), (1, 2, 0, 6, 1, 2, 1, 3),
 (1, 3, 0, 6, 1, 1, 1, 2), (1, 3, 0, 6, 1, 2, 1, 4),
 (1, 4, 0, 6, 1, 1, 1, 3), (1, 4, 0, 6, 1, 2, 1, 4),
 (1, 5, 0, 6, 1, 4, 1, 101), (1, 5, 0, 6, 1, 5, 1, 102),
 (1, 6, 0, 6, 1, 1, 1, 101), (1, 6, 0, 6, 1, 2, 1, 102),
 (1, 7, 1, 6, 1, 3, 1, 1), (1, 7, 1, 6, 1, 4, 1, 2), (1, 7, 2, 6, 1, 1, 1, 1), (1, 7, 2, 6, 1, 2, 1, 2),
 (1, 7, 4, 6, 1, 1, 1, 1), (1, 7, 4, 6, 1, 2, 1, 2),
 (1, 1, 0, 7, 1, 3, 1, 1), (1, 1, 0, 7, 1, 4, 1, 3), (1, 1, 0, 7, 2, 3, 1, 2), (1, 1, 0, 7, 2, 4, 1, 4);
DELETE FROM TBL_RESULT WHERE TAIKAINO = 1;
INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, EXTEND1, EXTEND2, EXTEND5) VALUES
 (1, 1, 0, 1, 1, 3, 10.52, 1, '', 1, '', '', '0.145'), (1, 1, 0, 1, 1, 4, 10.81, 2, '', 1, '', '', '0.160'),
 (1, 1, 0, 1, 2, 3, 10.66, 1, '', 1, '', '', '0.151'), (1, 1, 0, 1, 2, 4, NULL, NULL, 'DNS', NULL, '', '', ''),
 (1, 2, 0, 6, 1, 1, 7.45, 1, '', NULL, '+1.2', '', ''), (1, 2, 0, 6, 1, 2, 7.12, 2, '', NULL, '+0.4', '', ''),
 (1, 3, 0, 6, 1, 1, 2.05, 1, '', NULL, '', '', ''), (1, 3, 0, 6, 1, 2, 2.00, 2, '', NULL, '', '', ''),
 (1, 4, 0, 6, 1, 1, 15.20, 1, '', NULL, '', '', ''), (1, 4, 0, 6, 1, 2, 14.10, 2, '', NULL, '', '', ''),
 (1, 5, 0, 6, 1, 4, 40.12, 1, '', NULL, '', '', ''), (1, 5, 0, 6, 1, 5, 41.50, 2, '', NULL, '', '', ''),
 (1, 6, 0, 6, 1, 1, 3610, 1, '', NULL, '', '', ''), (1, 6, 0, 6, 1, 2, 3725, 2, '', NULL, '', '', ''),
 (1, 7, 1, 6, 1, 3, 11.02, 1, '', NULL, '', '', ''), (1, 7, 1, 6, 1, 4, 11.40, 2, '', NULL, '', '', ''),
 (1, 7, 2, 6, 1, 1, 6.80, 1, '', NULL, '', '', ''), (1, 7, 2, 6, 1, 2, 6.55, 2, '', NULL, '', '', ''),
 (1, 7, 4, 6, 1, 1, 12.50, 2, '', NULL, '', '', ''), (1, 7, 4, 6, 1, 2, 13.10, 1, '', NULL, '', '', ''),
 (1, 1, 0, 7, 1, 3, 10.48, 1, '', NULL, '', '', ''), (1, 1, 0, 7, 1, 4, 10.75, 2, '', NULL, '', '', ''),
 (1, 1, 0, 7, 2, 3, 10.60, 1, '', NULL, '', '', ''), (1, 1, 0, 7, 2, 4, 10.90, 2, '', NULL, '', '', '');
DELETE FROM TBL_FURYOKU WHERE TAIKAINO = 1;
INSERT INTO TBL_FURYOKU (ID, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, FURYOKU) VALUES
 (1, 1, 1, 0, 1, 1, '+0.8'), (2, 1, 1, 0, 1, 2, '-0.3'), (3, 1, 1, 0, 7, 1, '+1.1'), (4, 1, 1, 0, 7, 2, '+0.2');
DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = 1;
INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2) VALUES
 (1, 2, 0, 6, 1, 1, 1, 7.30, '', '+0.5'), (1, 2, 0, 6, 1, 1, 2, 0, '×', ''), (1, 2, 0, 6, 1, 1, 3, 7.45, '', '+1.2'),
 (1, 2, 0, 6, 1, 2, 1, 7.12, '', '+0.4'), (1, 2, 0, 6, 1, 2, 2, 7.01, '', '+0.1'), (1, 2, 0, 6, 1, 2, 3, 0, '-', ''),
 (1, 3, 0, 6, 1, 1, 1, 1.95, '○', ''), (1, 3, 0, 6, 1, 1, 2, 2.00, '×○', ''), (1, 3, 0, 6, 1, 1, 3, 2.05, '○', ''),
 (1, 3, 0, 6, 1, 2, 1, 1.95, '○', ''), (1, 3, 0, 6, 1, 2, 2, 2.00, '○', ''), (1, 3, 0, 6, 1, 2, 3, 2.05, '×××', ''),
 (1, 4, 0, 6, 1, 1, 1, 15.20, '', ''), (1, 4, 0, 6, 1, 1, 2, 14.80, '', ''), (1, 4, 0, 6, 1, 2, 1, 14.10, '', ''),
 (1, 6, 0, 6, 1, 1, 1, 0, '', ''), (1, 6, 0, 6, 1, 1, 2, 1800, '', '1'), (1, 6, 0, 6, 1, 1, 3, 1800, '', ''), (1, 6, 0, 6, 1, 1, 4, 3610, '', '1'),
 (1, 6, 0, 6, 1, 2, 1, 0, '', ''), (1, 6, 0, 6, 1, 2, 2, 1850, '', '2'), (1, 6, 0, 6, 1, 2, 3, 1850, '', ''), (1, 6, 0, 6, 1, 2, 4, 3725, '', '2');
DELETE FROM TBL_ORDER WHERE TAIKAINO = 1;
INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES
 (1, 5, 0, 6, 1, 4, 1, 1), (1, 5, 0, 6, 1, 4, 2, 2), (1, 5, 0, 6, 1, 5, 1, 3), (1, 5, 0, 6, 1, 5, 2, 4),
 (1, 6, 0, 6, 1, 1, 1, 1), (1, 6, 0, 6, 1, 1, 2, 2), (1, 6, 0, 6, 1, 2, 1, 3), (1, 6, 0, 6, 1, 2, 2, 4);
DELETE FROM TBL_RESULT_LAP WHERE TAIKAINO = 1;
INSERT INTO TBL_RESULT_LAP (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER, KYOGIFLG2) VALUES
 (1, 6, 0, 6, 1, 1, 1800, '101', 1), (1, 6, 0, 6, 1, 2, 1810, '101', 1);
DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = 1;
INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGINO, KYOGISYANO, KIROKU, OPENFLG) VALUES
 (1, 1, 1, 10.45, 0), (1, 1, 2, 10.70, 0), (1, 1, 3, 10.90, 0), (1, 1, 4, 11.00, 0);
DELETE FROM TBL_TIMERACE WHERE TAIKAINO = 1;
INSERT INTO TBL_TIMERACE (TAIKAINO, KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT) VALUES
 (1, 1, 1, 1, '10.48', '+1.1', 1, 3, 1, ''), (1, 1, 2, 2, '10.60', '+0.2', 2, 3, 1, ''),
 (1, 1, 3, 3, '10.75', '+1.1', 1, 4, 2, ''), (1, 1, 4, 4, '10.90', '+0.2', 2, 4, 2, '');
DELETE FROM TBL_ANY_TIMERACE WHERE TAIKAINO = 1;
INSERT INTO TBL_ANY_TIMERACE (TAIKAINO, SYUKEINO, SYUKEIMEI) VALUES (1, 1, '100m予選 総合');
DELETE FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = 1;
INSERT INTO TBL_ANY_TIMERACE_KYOGI (TAIKAINO, SYUKEINO, ID, KYOGINO, SUBNO, ROUNDNO) VALUES (1, 1, 1, 1, 0, 1);
DELETE FROM TBL_KONSEI_KOBETU WHERE TAIKAINO = 1;
INSERT INTO TBL_KONSEI_KOBETU (TAIKAINO, KYOGISYANO, KYOGINO, SYUMOKUNO, KIROKU, TOKUTEN, SYUKKETU, KAZE, TOKUTENFLG) VALUES
 (1, 1, 7, 1, 11.02, '850', 1, '+0.5', 1), (1, 2, 7, 1, 11.40, '770', 1, '+0.5', 1),
 (1, 1, 7, 2, 6.80, '770', 1, '+1.0', 1), (1, 2, 7, 2, 6.55, '710', 1, '+0.3', 1),
 (1, 1, 7, 4, 12.50, '640', 1, '', 1), (1, 2, 7, 4, 13.10, '675', 1, '', 1);
DELETE FROM TBL_KONSEI_SYUKEI WHERE TAIKAINO = 1;
INSERT INTO TBL_KONSEI_SYUKEI (TAIKAINO, KYOGINO, KYOGISYANO, JYUNI, TOKUTEN, RCOMMENT, TOKUTENFLG) VALUES
 (1, 7, 1, 1, 2260, '', 1), (1, 7, 2, 2, 2155, '', 1);
DELETE FROM TBL_REKIDAI WHERE TAIKAINO = 1;
INSERT INTO TBL_REKIDAI (TAIKAINO, REKIDAINO, KYOGINO, SABUNO, COMMENTNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI) VALUES
 (1, 1, 1, 1, 5, 10.30, '記録 保持', 'C大学', '20200701', 1),
 (1, 2, 6, 0, 5, 3580, 'D大学', 'D大学', '20210702', 1),
 (1, 3, 7, 1, 5, 2400, '混成 選手', 'E大学', '20190702', 1),
 (1, 4, 2, 1, 5, 7.80, '跳躍 選手', 'F大学', '20180701', 1);
DELETE FROM TBL_REKIDAI_LAP WHERE TAIKAINO = 1;
INSERT INTO TBL_REKIDAI_LAP (TAIKAINO, REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI) VALUES (1, 2, 1, 1, 1750, 1), (1, 2, 2, 2, 1790, 1);
DELETE FROM TBL_REKIDAI_KONSEI WHERE TAIKAINO = 1;
INSERT INTO TBL_REKIDAI_KONSEI (TAIKAINO, REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI) VALUES (1, 3, 1, 1, 10.90, 1), (1, 3, 2, 2, 7.10, 1), (1, 3, 4, 3, 13.50, 1);
DELETE FROM TBL_TAIKOU WHERE TAIKAINO = 1;
INSERT INTO TBL_TAIKOU (TAIKAINO, TAIKOSENNO, SYUKEIMEI, HOUHOU, SENTAKU) VALUES (1, 1, '男子対校戦', 1, 1);
DELETE FROM TBL_TAIKOU_KYOGI WHERE TAIKAINO = 1;
INSERT INTO TBL_TAIKOU_KYOGI (TAIKAINO, TAIKOSENNO, KYOGINO) VALUES (1, 1, 1), (1, 1, 2);
DELETE FROM TBL_TAIKOU_KEKKA WHERE TAIKAINO = 1;
INSERT INTO TBL_TAIKOU_KEKKA (TAIKAINO, TAIKOSENNO, SYUKEINO, SYOZOKU, JYUNI, TOKUTEN, BONUS, SANKA) VALUES
 (1, 1, 1, 'A大学', 1, 15, 0, 1), (1, 1, 2, 'B高校', 2, 11, 0, 1);
DELETE FROM TBL_TAIKOU_KOBETU WHERE TAIKAINO = 1;
INSERT INTO TBL_TAIKOU_KOBETU (TAIKAINO, TAIKOSENNO, SYUKEINO, KYOGINO, TOKUTEN, JYUNILIST) VALUES
 (1, 1, 1, 1, 8, '1'), (1, 1, 1, 2, 7, '2'), (1, 1, 2, 1, 6, '3'), (1, 1, 2, 2, 5, '4');
DELETE FROM TBL_CONDITION WHERE TAIKAINO = 1;
INSERT INTO TBL_CONDITION (ID, TAIKAINO, HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, BASYO) VALUES
 (1, 1, '20260701', '10:00', '晴', '25.0', '60', '1.2', '北', '競技場'), (2, 1, '20260701', '12:00', '曇', '27.5', '55', '0.8', '南', '競技場'),
 (3, 1, '20260702', '09:00', '晴', '24.0', '65', '0.5', '東', '周回コース');
