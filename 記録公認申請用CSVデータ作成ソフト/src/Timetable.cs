/*
 * Exports a meet's results as one CSV file per event category, all named from a base name the user
 * picks. Once the save dialog is accepted, it can first collect the selected timetable rows as
 * filter keys. It then connects to the results database and loads every result row, plus the
 * split-time aggregate list, into m_AnyTimeRaceInfoList. Seven passes follow, and each builds a
 * header and its data lines into one string before handing it to OutputCSV. The converter's
 * Log_row and DataUnit.LOGTEXT carry across all passes, and the log dialog opens after the road
 * relay pass, which runs last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
    public partial class Timetable : Form
    {
        //CSV出力
        private void OutputCSV_SelectKyougi(bool blnParamIsSelect)
        {
            // The log text is cleared first so the log shown at the end of this run holds only
            // this run's messages.
            DataUnit.LOGTEXT = String.Empty;
            // The meet name and number are copied into DataUnit before any query, because every
            // database call below reads DataUnit.TAIKAINO rather than the form's own field.
            DataUnit.KYOGIKAIMEI = m_TaikaiMei;
            DataUnit.TAIKAINO = m_TaikaiNo;
            // Stays false until the road relay case sets it. It both triggers the log dialog and
            // is passed on to ViewLog.
            bool BlnParamjyuni = false;
            // Counts the rows written so far inside the current vertical jump event, round and
            // heat. It starts at 1 and is declared outside the pass loop, but only pass 2 reads or
            // changes it.
            int intRecordCount_Jyuni = 1;
            // Receives the row total of the current vertical jump group, looked up from
            // hasKyogiBetsuCount.
            int iJyuni = 0;
            // Data row counter handed to OutputCSV. It is set to 0 at the start of each pass and
            // to 1 once that pass has written its header.
            int resultCount = 0;
            // Base output path. The .csv ending is stripped below so each pass can add its own
            // category suffix.
            string strSaveFileName = string.Empty;
            // Full path of the current pass's file, set by each switch case and by the combined
            // events branch.
            string strSaveFileName_Jyuni = string.Empty;
            string strOutputText_Jyuni = string.Empty;
            string strOutputFullheader_Jyuni = string.Empty;
            // Filled at most once, during the vertical jumps pass, with row counts per event,
            // round and heat. The key is the three numbers concatenated as text.
            Hashtable hasKyogiBetsuCount = new Hashtable();
            // Stays empty when the whole meet is exported. In selection mode, SelectedCheck
            // compares each result row against these keys.
            List<int[]> SelectedRecords = new List<int[]>();

            // Created before the dialog but connected only after the user picks a file, so a
            // cancelled dialog touches no database.
            NansDB_Connecter cnnNansDB = new NansDB_Connecter();
            // One converter serves every pass. Its Log_row label is changed before each line is
            // formatted, so the label follows the row being worked on.
            RecordConverter convert = new RecordConverter();
            // Initial label, used until the first data row replaces it.
            convert.Log_row = "ﾌｧｲﾙ名作成 : ";

            // Only .csv files are offered, and the suggested base name is result.
            sfdSaveDialog.Filter = "CSV files (*.csv)|*.csv";
            sfdSaveDialog.FileName = "result";
            // A cancelled dialog ends the method without connecting, querying or writing anything.
            if (sfdSaveDialog.ShowDialog() == DialogResult.OK)
            {
                //読み込み中　待機カーソルに移行
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // There is no catch block. An exception from a query or a write stops the
                // remaining passes and reaches the caller, while finally still restores the
                // cursor.
                try
                {
                    // For example, a chosen name result.csv becomes result, and the track pass
                    // then writes result_トラック.csv. Only the exact spellings .csv and .CSV are
                    // stripped.
                    strSaveFileName = sfdSaveDialog.FileName;

                    //保存ファイル名の末尾の.csvを取り除く（出力時に種別ごとの名前を付加するため）
                    if (strSaveFileName.Remove(0, strSaveFileName.Length - 4) == ".csv" || strSaveFileName.Remove(0, strSaveFileName.Length - 4) == ".CSV")
                    {
                        // This removes the last four characters, which are the ".csv" matched
                        // above.
                        strSaveFileName = strSaveFileName.Remove(strSaveFileName.Length - 4, 4);
                    }

                    // When the whole meet is exported, no keys are collected and the row loop
                    // below filters nothing.
                    if (blnParamIsSelect)
                    {
                        // Each selected timetable row becomes a key of event number, sub number,
                        // round and heat, used to filter result rows below.
                        foreach (DataGridViewRow row in this.dgvTimeTable.SelectedRows)
                        {
                            // The elements are event number, sub number, round and heat, the same
                            // order in which a result row's values are passed to SelectedCheck.
                            // Convert.ToInt32 turns a null cell into 0 and throws on DBNull.
                            int[] forSelecetCheck = new int[4];
                            forSelecetCheck[0] = Convert.ToInt32(row.Cells["競技No"].Value);
                            forSelecetCheck[1] = Convert.ToInt32(row.Cells["サブNo"].Value);
                            forSelecetCheck[2] = Convert.ToInt32(row.Cells["RCD"].Value);
                            forSelecetCheck[3] = Convert.ToInt32(row.Cells["組"].Value);

                            SelectedRecords.Add(forSelecetCheck);
                        }
                    }

                    //大会情報接続
                    cnnNansDB.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

                    // Table 0 holds the result rows for the whole meet. Every pass except combined
                    // events takes its rows from it by event classification.
                    DataSet resultAll = cnnNansDB.GetCommonData_maga(DataUnit.TAIKAINO);

                    //途中計時の集計情報を取得
                    m_AnyTimeRaceInfoList.Clear();
                    // Each row carries an aggregate number and name together with an event number,
                    // a sub number and an ID, and several rows can share one aggregate number.
                    DataSet dsAnyTime = cnnNansDB.GetAnyTimeRaceInfo(DataUnit.TAIKAINO);
                    // When no table comes back, the list stays empty and the track and relay
                    // passes write no split-time rows.
                    if (0 < dsAnyTime.Tables.Count)
                    {
                        foreach (DataRow anyTimeRow in dsAnyTime.Tables[0].Rows)
                        {
                            int intSyukeiNo = Convert.ToInt32(anyTimeRow["集計NO"]);
                            // One entry is kept per aggregate number. When several rows share
                            // 集計NO, the first row's name and last-event values win.
                            int Index = m_AnyTimeRaceInfoList.FindIndex(item => item.SYUKEINO == intSyukeiNo);
                            // FindIndex returns -1 when no entry has this number yet. Rows with
                            // aggregate numbers 2, 2 and 5 therefore give two entries, one for 2
                            // and one for 5.
                            if (Index < 0)
                            {
                                ANY_TIMERACE_INFO info = new ANY_TIMERACE_INFO();
                                info.SYUKEINO = intSyukeiNo;
                                info.SYUKEIMEI = anyTimeRow["集計名"].ToString();
                                info.SYUKEIMEI_E = anyTimeRow["集計名英字"].ToString();
                                // LAST_KYOGINO and LAST_SUBNO are later compared with each track
                                // or relay final's event and sub number. A match decides which
                                // final this aggregate's rows are written after.
                                info.LAST_KYOGINO = Convert.ToInt32(anyTimeRow["競技NO"]);
                                info.LAST_SUBNO = Convert.ToInt32(anyTimeRow["SUBNO"]);
                                // An ID above 1 on the kept row marks the aggregate as covering
                                // more than one row.
                                if (1 < Convert.ToInt32(anyTimeRow["ID"]))
                                {
                                    info.MULTIPLE_FLG = true;
                                }
                                // Only new aggregate numbers are added, so the list holds each
                                // number at most once.
                                m_AnyTimeRaceInfoList.Add(info);
                            }
                        }
                    }

                    // Reassigned on every pass. The combined events pass uses it only to test
                    // whether any combined event rows exist.
                    DataRow[] result;
                    // There are seven groups, and each pass writes one CSV file. Index 5 is the
                    // combined events group. It is handled in the else branch further down, and
                    // only when the whole meet is being output, not a selection.
                    for (int i = 0; i < 7; i++)
                    {
                        // Text, header and row count are reset at the start of each pass, so each
                        // file holds only its own category's lines.
                        strOutputText_Jyuni = string.Empty;
                        strOutputFullheader_Jyuni = string.Empty;
                        resultCount = 0;

                        if (i != 5)
                        {
                            //処理対象を判断して処理を切替
                            switch (i)
                            {
                                // Track: rows whose ko_syumokukubun is 1, 2, 3 or 12. Cases 0, 2
                                // and 3 filter on ko_syumokukubun, while cases 1, 4 and 6 and the
                                // combined events branch filter on syumokukubun.
                                case 0:
                                    //trackh_cs
                                    result = resultAll.Tables[0].Select("ko_syumokukubun in (1,2,3,12)");
                                    // Header strings end in a CRLF pair, matching the line break
                                    // written after each data row.
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ハードルの規格,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,レーン(Lanes/Order),順位(Place),選手区分,ナンバー(Bib),氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),記録1/1000,リアクションタイム,風速(Wind),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,通過タイム：400ｍ,通過タイム：800ｍ,通過タイム：1000ｍ,通過タイム：1200ｍ,通過タイム：1600ｍ,通過タイム：2000ｍ,通過タイム：2400ｍ,通過タイム：2800ｍ,通過タイム：3000ｍ,通過タイム：3200ｍ,通過タイム：3600ｍ,通過タイム：4000ｍ,通過タイム：4400ｍ,通過タイム：4800ｍ,通過タイム：5000ｍ,通過タイム：5200ｍ,通過タイム：5600ｍ,通過タイム：6000ｍ,通過タイム：6400ｍ,通過タイム：6800ｍ,通過タイム：7000ｍ,通過タイム：7200ｍ,通過タイム：7600ｍ,通過タイム：8000ｍ,通過タイム：8400ｍ,通過タイム：8800ｍ,通過タイム：9000ｍ,通過タイム：9200ｍ,通過タイム：9600ｍ\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_トラック" + ".csv";
                                    break;

                                // Relay: syumokukubun 4. The header has four legs and two
                                // reserves, each with the same set of person columns.
                                case 1:
                                    //relaych_cs
                                    result = resultAll.Tables[0].Select("syumokukubun = 4");
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,レーン(Lanes),順位(Place),選手区分,チーム名,チーム名フリガナ,チーム名英字(Team Name),登録都道府県,国籍(NAT.),記録(Result),記録1/1000,リアクションタイム,ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,1走:ナンバー,1走:性別,1走:選手区分,1走:選手名,1走:選手名フリガナ,1走(First Leg):選手名英字(Athlete Name),1走:JAAF-ID,1走:団体ID,1走:所属,1走:登録都道府県,1走:ふるさと都道府県,1走(First Leg):国籍(NAT.),1走:学年,1走(First Leg):生年月日(DOB),2走:ナンバー,2走:性別,2走:選手区分,2走:選手名,2走:選手名フリガナ,2走(Second Leg):選手名英字(Athlete Name),2走:JAAF-ID,2走:団体ID,2走:所属,2走:登録都道府県,2走:ふるさと都道府県,2走(Second Leg):国籍(NAT.),2走:学年,2走(Second Leg):生年月日(DOB),3走:ナンバー,3走:性別,3走:選手区分,3走:選手名,3走:選手名フリガナ,3走(Third Leg):選手名英字(Athlete Name),3走:JAAF-ID,3走:団体ID,3走:所属,3走:登録都道府県,3走:ふるさと都道府県,3走(Third Leg):国籍(NAT.),3走:学年,3走(Third Leg):生年月日(DOB),4走:ナンバー,4走:性別,4走:選手区分,4走:選手名,4走:選手名フリガナ,4走(Fourth Leg):選手名英字(Athlete Name),4走:JAAF-ID,4走:団体ID,4走:所属,4走:登録都道府県,4走:ふるさと都道府県,4走(Fourth Leg):国籍(NAT.),4走:学年,4走(Fourth Leg):生年月日(DOB),補欠1:ナンバー,補欠1:性別,補欠1:選手区分,補欠1:選手名,補欠1:選手名フリガナ,補欠1(Reserve 1):選手名英字(Athlete Name),補欠1:JAAF-ID,補欠1:団体ID,補欠1:所属,補欠1:登録都道府県,補欠1:ふるさと都道府県,補欠1(Reserve 1):国籍(NAT.),補欠1:学年,補欠1(Reserve 1):生年月日(DOB),補欠2:ナンバー,補欠2:性別,補欠2:選手区分,補欠2:選手名,補欠2:選手名フリガナ,補欠2(Reserve 2):選手名英字(Athlete Name),補欠2:JAAF-ID,補欠2:団体ID,補欠2:所属,補欠2:登録都道府県,補欠2:ふるさと都道府県,補欠2(Reserve 2):国籍(NAT.),補欠2:学年,補欠2(Reserve 2):生年月日(DOB)\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_リレー" + ".csv";
                                    break;

                                // Vertical jumps: ko_syumokukubun 5. This is the only Select given
                                // a sort expression, ordering by event, sub number, round and
                                // heat.
                                case 2:
                                    //kohyo_cs
                                    result = resultAll.Tables[0].Select("ko_syumokukubun = 5", "kyogino ASC, subno, roundno, kumino");
                                    // Thirty attempts, each as a height and mark pair, follow the
                                    // fixed columns.
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,試技順(Order),順位(Place),選手区分,ナンバー,氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark,1回目:高さ(Attempt1:Height),1回目:判定(Attempt1:Mark),2回目:高さ(Attempt2:Height),2回目:判定(Attempt2:Mark),3回目:高さ(Attempt3:Height),3回目:判定(Attempt3:Mark),4回目:高さ(Attempt4:Height),4回目:判定(Attempt4:Mark),5回目:高さ(Attempt5:Height),5回目:判定(Attempt5:Mark),6回目:高さ(Attempt6:Height),6回目:判定(Attempt6:Mark),7回目:高さ(Attempt7:Height),7回目:判定(Attempt7:Mark),8回目:高さ(Attempt8:Height),8回目:判定(Attempt8:Mark),9回目:高さ(Attempt9:Height),9回目:判定(Attempt9:Mark),10回目:高さ(Attempt10:Height),10回目:判定(Attempt10:Mark),11回目:高さ(Attempt11:Height),11回目:判定(Attempt11:Mark),12回目:高さ(Attempt12:Height),12回目:判定(Attempt3:Mark),13回目:高さ(Attempt13:Height),13回目:判定(Attempt13:Mark),14回目:高さ(Attempt14:Height),14回目:判定(Attempt14:Mark),15回目:高さ(Attempt15:Height),15回目:判定(Attempt15:Mark),16回目:高さ(Attempt16:Height),16回目:判定(Attempt16:Mark),17回目:高さ(Attempt17:Height),17回目:判定(Attempt17:Mark),18回目:高さ(Attempt18:Height),18回目:判定(Attempt18:Mark),19回目:高さ(Attempt19:Height),19回目:判定(Attempt19:Mark),20回目:高さ(Attempt20:Height),20回目:判定(Attempt20:Mark),21回目:高さ(Attempt21:Height),21回目:判定(Attempt21:Mark),22回目:高さ(Attempt22:Height),22回目:判定(Attempt22:Mark),23回目:高さ(Attempt23:Height),23回目:判定(Attempt23:Mark),24回目:高さ(Attempt24:Height),24回目:判定(Attempt24:Mark),25回目:高さ(Attempt25:Height),25回目:判定(Attempt25:Mark),26回目:高さ(Attempt26:Height),26回目:判定(Attempt26:Mark),27回目:高さ(Attempt27:Height),27回目:判定(Attempt27:Mark),28回目:高さ(Attempt28:Height),28回目:判定(Attempt28:Mark),29回目:高さ(Attempt29:Height),29回目:判定(Attempt29:Mark),30回目:高さ(Attempt30:Height),30回目:判定(Attempt30:Mark)\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_高さの跳躍" + ".csv";
                                    break;

                                // Events with ko_syumokukubun 6 or 7 share one file, whose header
                                // has six attempt pairs of result and wind.
                                case 3:
                                    //pvlbl_cs & pol_cs
                                    result = resultAll.Tables[0].Select("ko_syumokukubun in (6,7)");
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,投てきの規格,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,試技順(Order),順位(Place),選手区分,ナンバー,氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),風速(Wind),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,1回目:記録(Attempt1:Result),1回目:風速(Attempt1:Wind),2回目:記録(Attempt2:Result),2回目:風速(Attempt2:Wind),3回目:記録(Attempt3:Result),3回目:風速(Attempt3:Wind),4回目:記録(Attempt4:Result),4回目:風速(Attempt4:Wind),5回目:記録(Attempt5:Result),5回目:風速(Attempt5:Wind),6回目:記録(Attempt6:Result),6回目:風速(Attempt6:Wind)\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_長さ・投てき" + ".csv";
                                    break;

                                // Road events: syumokukubun 9 or 10. Each distance point gets a
                                // place column and a split time column.
                                case 4:
                                    //RAC20
                                    result = resultAll.Tables[0].Select("syumokukubun in (9,10)");
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,総合順位(Place),選手区分,ナンバー(Bib),氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属名,記録(Result),新記録,備考,Remark,時計,Time Device,通過順位(Place)：5km,通過タイム(Split Time)：5km,通過順位(Place)：10km,通過タイム(Split Time)：10km,通過順位(Place)：15km,通過タイム(Split Time)：15km,通過順位(Place)：10マイル(10 miles),通過タイム(Split Time)：10マイル(10 miles),通過順位(Place)：20km,通過タイム(Split Time)：20km,通過順位(Place)：中間点(half),通過タイム(Split Time)：中間点(half),通過順位(Place)：25km,通過タイム(Split Time)：25km,通過順位(Place)：30km,通過タイム(Split Time)：30km,通過順位(Place)：35km,通過タイム(Split Time)：35km,通過順位(Place)：40km,通過タイム(Split Time)：40km,通過順位(Place)：45km,通過タイム(Split Time)：45km,通過順位(Place)：50km,通過タイム(Split Time)：50km,通過順位(Place)：55km,通過タイム(Split Time)：55km,通過順位(Place)：60km,通過タイム(Split Time)：60km,通過順位(Place)：65km,通過タイム(Split Time)：65km,通過順位(Place)：70km,通過タイム(Split Time)：70km,通過順位(Place)：75km,通過タイム(Split Time)：75km,通過順位(Place)：80km,通過タイム(Split Time)：80km,通過順位(Place)：85km,通過タイム(Split Time)：85km,通過順位(Place)：90km,通過タイム(Split Time)：90km,通過順位(Place)：95km,通過タイム(Split Time)：95km,通過順位(Place)：100km,通過タイム(Split Time)：100km\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_ロード" + ".csv";
                                    break;

                                // Road relay: syumokukubun 11. Its header is built in code rather
                                // than written out in full.
                                case 6:
                                    //rek_cs
                                    result = resultAll.Tables[0].Select("syumokukubun = 11");
                                    // No line break here. The leg and reserve columns are appended
                                    // first, and the CRLF is added after both loops.
                                    strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,順位(Place),選手区分,ナンバー(Bib),チーム名,チーム名フリガナ,チーム名英字(Team Name),登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),新記録(大会新など),備考,Remark";
                                    // The road relay header has 12 legs of 19 columns each,
                                    // followed by 6 reserves with the same 19 columns.
                                    for (int ref1run = 1; ref1run <= 12; ref1run++)
                                    {
                                        // For leg 3 the first column added is ",3区:区間名". The 31
                                        // fixed columns plus 12×19 leg columns and 6×19 reserve
                                        // columns give 373 header columns in all.
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "区間名";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "距離";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "ナンバー";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "性別";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "選手区分";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "選手名";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "選手名フリガナ";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "所属";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "登録都道府県";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "ふるさと都道府県";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "学年";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "生年月日";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "競技実施月日";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "区間順位";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "区間記録";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "区間備考";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "通過順位";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "通過記録";
                                        strOutputFullheader_Jyuni += "," + Convert.ToString(ref1run) + "区:" + "通過備考";
                                    }
                                    // Reserve columns use the 補欠 prefix with the same 19 names,
                                    // for example ",補欠2:距離".
                                    for (int ref1run = 1; ref1run <= 6; ref1run++)
                                    {
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "区間名";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "距離";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "ナンバー";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "性別";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "選手区分";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "選手名";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "選手名フリガナ";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "所属";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "登録都道府県";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "ふるさと都道府県";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "学年";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "生年月日";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "競技実施月日";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "区間順位";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "区間記録";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "区間備考";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "通過順位";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "通過記録";
                                        strOutputFullheader_Jyuni += ",補欠" + Convert.ToString(ref1run) + ":" + "通過備考";
                                    }
                                    strOutputFullheader_Jyuni += "\r\n";
                                    strSaveFileName_Jyuni = strSaveFileName + "_駅伝" + ".csv";
                                    // The flag is set only by case 6, the last pass, so the log
                                    // dialog below opens once after every file has been written.
                                    BlnParamjyuni = true;
                                    break;
                                // Never taken: i runs from 0 to 6, 5 goes to the else branch, and
                                // every other value has a case. The branch keeps result definitely
                                // assigned for the compiler.
                                default:
                                    result = null;
                                    break;
                            }

                            // The header is always written, so a category with no matching rows
                            // still produces a header-only text.
                            strOutputText_Jyuni += strOutputFullheader_Jyuni;

                            // resultCount is the 1-based data row number used in log messages.
                            // After the loop it is one more than the number of rows written.
                            resultCount = 1;

                            //高さの跳躍は順位決定戦の出力位置を判断するため、競技・ラウンド・組ごとの出力数を取得しておく
                            if (2 == i && hasKyogiBetsuCount.Count <= 0)
                            {
                                // The counts are computed only on pass 2, and only while the table
                                // is still empty. The call receives the selection flag and keys,
                                // this category's rows and the full table, and fills
                                // hasKyogiBetsuCount through ref.
                                GetKyougiBetsuCount(blnParamIsSelect, SelectedRecords, result, resultAll.Tables[0], ref hasKyogiBetsuCount);
                            }

                            // Rows are taken in the order Select returned them. Both the
                            // split-time trigger and the play-off trigger below depend on that
                            // order.
                            for (int k = 0; k < result.Length; k++)
                            {
                                //選択行が対象行であるか
                                if (blnParamIsSelect && !SelectedCheck((int)result[k]["kyogino"], (int)result[k]["subno"]
                                                    , (int)result[k]["roundno"], (int)result[k]["kumino"], SelectedRecords))
                                {
                                    // A skipped row advances neither resultCount nor the play-off
                                    // counter.
                                    continue;
                                }

                                //合体対象の決勝は出力しない
                                if ((int)result[k]["gattaiflg"] != 1 || (int)result[k]["roundno"] != 6)
                                {
                                    // Reaching here means the row is not both gattaiflg 1 and
                                    // round 6. Gattaiflg 1 with round 3 is written, gattaiflg 0
                                    // with round 6 is written, and gattaiflg 1 with round 6 is
                                    // left out. The first row written is labelled 1行目.
                                    convert.Log_row = Convert.ToString(resultCount) + "行目 : ";

                                    // Each data line is the common columns followed by the
                                    // category's own columns. The (false, false) arguments mark an
                                    // ordinary result row.
                                    strOutputText_Jyuni += CommonFormat_maga(result[k]);
                                    strOutputText_Jyuni += Format_RikuMaga(result[k], false, false);
                                    strOutputText_Jyuni += "\r\n";

                                    if (2 == i)
                                    {
                                        //競技・ラウンド・組の最後の行の後に順位決定戦を出力する
                                        iJyuni = Convert.ToInt32(
                                            hasKyogiBetsuCount[
                                                    result[k]["kyogino"].ToString()
                                                   + result[k]["roundno"].ToString()
                                                   + result[k]["kumino"].ToString()
                                            ]);

                                        // intRecordCount_Jyuni counts the rows written so far in
                                        // the current event, round and heat. When it reaches that
                                        // group's total, the play-off rows are written straight
                                        // after the group's last row. The counter is then set to 0
                                        // and incremented back to 1 for the next group. This only
                                        // works if rows of one group are contiguous, which the
                                        // sort order on the vertical jumps Select provides.
                                        if (intRecordCount_Jyuni == iJyuni)
                                        {
                                            // The lookup key joins the three numbers as text, so
                                            // event 12, round 3 and heat 1 give "1231". A missing
                                            // key returns null, which Convert.ToInt32 turns into
                                            // 0. The counter is never 0 at this check, so such a
                                            // group gets no play-off rows.
                                            strOutputText_Jyuni += GetJyuniKetteisenCsvText(blnParamIsSelect,
                                               (int)result[k]["kyogino"], (int)result[k]["roundno"], (int)result[k]["kumino"],
                                               resultAll.Tables[0]);

                                            intRecordCount_Jyuni = 0;
                                        }
                                        // For a group total of 3, the counter reads 1, 2 and 3 on
                                        // the group's three rows. At 3 the play-offs are written,
                                        // the counter drops to 0, and this increment makes it 1
                                        // for the next group.
                                        intRecordCount_Jyuni++;
                                    }

                                    // Incremented right after the main row, so the split-time and
                                    // time-race total rows added below are not counted.
                                    resultCount++;

                                    //途中計時の出力（トラック・リレーの決勝）
                                    if (0 == i || 1 == i)
                                    {
                                        // Round number 6 is the final. Split-time rows are written
                                        // only after the last result row of an event number. This
                                        // depends on rows with the same kyogino being adjacent in
                                        // result.
                                        if (Convert.ToInt32(result[k]["roundno"]).Equals(6))
                                        {
                                            // The last row of result always counts as the end of
                                            // its event. The continue below skips the rest of this
                                            // iteration, which holds only the round 7 check, and
                                            // that check cannot match a round 6 row.
                                            if (k < result.Length - 1)
                                            {
                                                if (Convert.ToInt32(result[k + 1]["kyogino"]).Equals(Convert.ToInt32(result[k]["kyogino"])))
                                                {
                                                    //次の行が同じ競技番号の場合は、まだ出力しない
                                                    continue;
                                                }
                                            }

                                            // With an empty aggregate list, finals produce no
                                            // extra rows.
                                            if (0 < m_AnyTimeRaceInfoList.Count)
                                            {
                                                // Every aggregate whose last event matches is
                                                // written. Two aggregates that end on the same final
                                                // both add their rows after it.
                                                for (int c = 0; c < m_AnyTimeRaceInfoList.Count; c++)
                                                {
                                                    // The current row's event and sub number are
                                                    // compared with each aggregate's last event and sub
                                                    // number.
                                                    int intKyogino = Convert.ToInt32(result[k]["kyogino"]);
                                                    int intSubno = Convert.ToInt32(result[k]["subno"]);

                                                    //集計情報の最終競技と一致しているか
                                                    if (m_AnyTimeRaceInfoList[c].LAST_KYOGINO == intKyogino
                                                        && m_AnyTimeRaceInfoList[c].LAST_SUBNO == intSubno)
                                                    {
                                                        int intSyukeiNO = m_AnyTimeRaceInfoList[c].SYUKEINO;
                                                        string strSyukeiName = m_AnyTimeRaceInfoList[c].SYUKEIMEI;
                                                        string strSyukeiName_E = m_AnyTimeRaceInfoList[c].SYUKEIMEI_E;
                                                        // An aggregate's rows are fetched each time its
                                                        // final event is reached. Nothing is cached between
                                                        // finals.
                                                        DataSet ds = cnnNansDB.GetAnyTimeRaceShuukeiInf(DataUnit.TAIKAINO, intSyukeiNO);
                                                        foreach (DataRow kyogiWRow in ds.Tables[0].Rows)
                                                        {
                                                            // The rows are relabelled with the aggregate's
                                                            // Japanese and English names before formatting, so
                                                            // the CSV shows the aggregate's name rather than the
                                                            // event's own name. Only the in-memory rows are
                                                            // changed.
                                                            kyogiWRow["競技名"] = strSyukeiName;
                                                            kyogiWRow["Event"] = strSyukeiName_E;

                                                            strOutputText_Jyuni += CommonFormat_maga(kyogiWRow);
                                                            // The third argument is true only for split-time
                                                            // aggregate rows. The second argument is true only
                                                            // for the time-race totals below.
                                                            strOutputText_Jyuni += Format_RikuMaga(kyogiWRow, false, true);
                                                            strOutputText_Jyuni += "\r\n";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //タイムレースの総合結果の出力
                                    if (Convert.ToInt32(result[k]["roundno"]).Equals(7))
                                    {
                                        // Round 7 rows work like finals above. Only the last row
                                        // of an event number triggers the totals, so rows of one
                                        // event must again be adjacent in result.
                                        if (k < result.Length - 1)
                                        {
                                            if (Convert.ToInt32(result[k + 1]["kyogino"]).Equals(Convert.ToInt32(result[k]["kyogino"])))
                                            {
                                                continue;
                                            }
                                        }

                                        // The totals are fetched by event number and round, and
                                        // the round is always 7 here.
                                        DataSet ds900 = cnnNansDB.GetTimelaceShuukeiInf(DataUnit.TAIKAINO
                                           , Convert.ToInt32(result[k]["kyogino"])
                                           , Convert.ToInt32(result[k]["roundno"]));

                                        foreach (DataRow kyogiWRow900 in ds900.Tables[0].Rows)
                                        {
                                            strOutputText_Jyuni += CommonFormat_maga(kyogiWRow900);
                                            strOutputText_Jyuni += Format_RikuMaga(kyogiWRow900, true, false);
                                            strOutputText_Jyuni += "\r\n";
                                        }
                                    }
                                }
                            }
                        }
                        else if (!blnParamIsSelect) //混成の出力は選択出力でない場合のみ
                        {
                            // Combined events are not formatted from result rows. The header is
                            // written, and then each combined event is queried on its own.
                            strOutputFullheader_Jyuni = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,順位(Place),選手区分,ナンバー(Bib),氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(BOD),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Points),新記録(大会新など),備考,Remark,1種目(1st leg):記録(Mark),1種目(1st leg):風速(Wind),1種目:実施日(Date),1種目(1st leg):得点(Point),2種目(2nd leg):記録(Mark),2種目(2nd leg):風速(Wind),2種目(2nd leg):実施日(Date),2種目(2nd leg):得点(Point),3種目(3rd leg):記録(Mark),3種目(3rd leg):風速(Wind),3種目(3rd leg):実施日(Date),3種目(3rd leg):得点(Point),4種目(4th leg):記録(Mark),4種目(4th leg):風速(Wind),4種目(4th leg):実施日(Date),4種目(4th leg):得点(Point),5種目(5th leg):記録(Mark),5種目(5th leg):風速(Wind),5種目(5th leg):実施日(Date),5種目(5th leg):得点(Point),6種目(6th leg):記録(Mark),6種目(6th leg):風速(Wind),6種目(6th leg):実施日(Date),6種目(6th leg):得点(Point),7種目(7th leg):記録(Mark),7種目(7th leg):風速(Wind),7種目(7th leg):実施日(Date),7種目(7th leg):得点(Point),8種目(8th leg):記録(Mark),8種目(8th leg):風速(Wind),8種目(8th leg):実施日(Date),8種目(8th leg):得点(Point),9種目(9th leg):記録(Mark),9種目(9th leg):風速(Wind),9種目(9th leg):実施日(Date),9種目(9th leg):得点(Point),10種目(10th leg):記録(Mark),10種目(10th leg):風速(Wind),10種目(10th leg):実施日(Date),10種目(10th leg):得点(Point),走幅跳1回目(Long Jump Trial 1):記録(Mark),走幅跳1回目(Long Jump Trial 1):風速(Wind),走幅跳2回目(Long Jump Trial 2):記録(Mark),走幅跳2回目(Long Jump Trial 2):風速(Wind),走幅跳3回目(Long Jump Trial 3):記録(Mark),走幅跳3回目(Long Jump Trial 3):風速(Wind)\r\n";
                            strSaveFileName_Jyuni = strSaveFileName + "_混成" + ".csv";
                            strOutputText_Jyuni += strOutputFullheader_Jyuni;

                            // Counts competitors across all combined events in the file, because
                            // it is set to 1 only once for this pass.
                            resultCount = 1;

                            // This Select only decides whether the combined events queries run at
                            // all. Its rows are never formatted.
                            result = resultAll.Tables[0].Select("syumokukubun = 8");
                            // The combined events list is queried only when the results hold at
                            // least one combined event row.
                            if (result != null && 0 < result.Length)
                            {
                                // Returns one row per combined event. Each row's kyogino drives
                                // the date, start time, competitor and breakdown queries for that
                                // event.
                                DataSet dsKonsei = cnnNansDB.GetKonseiList_maga(DataUnit.TAIKAINO);

                                foreach (DataRow newres in dsKonsei.Tables[0].Rows)
                                {
                                    int kyogino = (int)newres["kyogino"];
                                    // Date, time and schedule values are created fresh for each
                                    // combined event, so one event's values never carry into the
                                    // next.
                                    string endDate = string.Empty;
                                    string endDay = string.Empty;
                                    string endTime = string.Empty;
                                    // Maps a sub number to its date, written as two characters, a
                                    // dot and two characters.
                                    Dictionary<int, string> kinoResults = new Dictionary<int, string>();
                                    // Set when either the end date or the start time is DBNull.
                                    bool errorflg = false;
                                    //開始日、終了日取得
                                    DataSet dsDay = cnnNansDB.GetKonseiDate_maga(DataUnit.TAIKAINO
                                       , kyogino
                                        );
                                    // If either the date query or the start time query returns
                                    // DBNull, errorflg is set and the whole combined event is left
                                    // out of the file.
                                    if (dsDay.Tables[0].Rows[0]["syuryo"] is DBNull)
                                    {
                                        errorflg = true;
                                    }
                                    else
                                    {
                                        // The direct string cast needs the syuryo column to hold
                                        // text.
                                        endDay = (string)dsDay.Tables[0].Rows[0]["syuryo"];
                                        // The first four characters are dropped and the rest is
                                        // reformatted as two characters, a dot, then two
                                        // characters. For example, "20210815" becomes "08.15".
                                        endDate = endDay.Remove(0, 4).Remove(2, 2) + "." + endDay.Remove(0, 4).Remove(0, 2);
                                    }
                                    //開始時間取得
                                    DataSet dsTime = cnnNansDB.GetKonseiStarttime_maga(DataUnit.TAIKAINO
                                       , kyogino
                                        );
                                    // This check runs even when the date check has already failed,
                                    // and either failure alone skips the event.
                                    if (dsTime.Tables[0].Rows[0]["kaisi"] is DBNull)
                                    {
                                        errorflg = true;
                                    }
                                    else
                                    {
                                        // Like syuryo, kaisi is cast straight to string.
                                        endTime = (string)dsTime.Tables[0].Rows[0]["kaisi"];
                                        // A colon is inserted after the second character. For
                                        // example, "0930" becomes "09:30".
                                        endTime = endTime.Insert(2, ":");
                                    }

                                    // Only reached when both values are present. endDate and
                                    // endTime are then used for every competitor of this event.
                                    if (!errorflg)
                                    {
                                        //種目番号と実施日の対応表を作成
                                        foreach (DataRow timesche in dsTime.Tables[0].Rows)
                                        {
                                            // The dataset that gave the start time also supplies
                                            // the schedule. Each row's hiduke becomes a date keyed
                                            // by its subno, for example "20220503" becomes
                                            // "05.03".
                                            string date = timesche["hiduke"].ToString();
                                            date = date.Remove(0, 4).Remove(2, 2) + "." + date.Remove(0, 4).Remove(0, 2);
                                            // Each sub number maps to its formatted date.
                                            // Dictionary.Add throws if the same sub number appears
                                            // twice.
                                            kinoResults.Add(Convert.ToInt32(timesche["subno"]), date);
                                        }

                                        // Returns one row per competitor of this combined event.
                                        DataSet ds = cnnNansDB.GetKonsei_maga(DataUnit.TAIKAINO, kyogino);

                                        foreach (DataRow kyogiWRow in ds.Tables[0].Rows)
                                        {
                                            // The label shows the competitor's running number
                                            // within the combined events file.
                                            convert.Log_row = Convert.ToString(resultCount) + "行目 : ";

                                            // The common columns take the event's end date and
                                            // start time, not any per-leg value.
                                            strOutputText_Jyuni += CommonFormatKonsei_maga(kyogiWRow, endDate, endTime);

                                            // Collects this competitor's long jump trial cells.
                                            // They are appended only after all ten legs, matching
                                            // the header, where the trial columns come last.
                                            string forTeamName = string.Empty;

                                            // The breakdown is fetched per competitor by
                                            // kyogisyano, and its rows are looked up by id, one id
                                            // per leg slot.
                                            DataSet dsKinouUchiwake = cnnNansDB.GetKonsei_uchiwake_maga(DataUnit.TAIKAINO, kyogino, (int)kyogiWRow["kyogisyano"]);
                                            // Ten leg slots, ids 1 to 10, match the ten leg column
                                            // sets in the header. A missing leg still writes four
                                            // cells to keep later columns aligned.
                                            for (int keyCount = 1; keyCount < 11; keyCount++)
                                            {
                                                //競技名確定
                                                DataRow[] kyougiRow = dsKinouUchiwake.Tables[0].Select("id = " + keyCount);

                                                if (kyougiRow.Length == 0)
                                                {
                                                    // These four empty-mark cells stand for mark, wind,
                                                    // date and points.
                                                    strOutputText_Jyuni += "*,*,*,*,";
                                                }
                                                else
                                                {
                                                    // The measurement kind is derived from the leg's
                                                    // classification and record flag, then passed to
                                                    // covResultRecord to format the mark.
                                                    string sokuteikubun = convert.covSokuteiKubun((int)kyougiRow[0]["syumokukubun"], (string)kyougiRow[0]["kirokuflg"]);

                                                    // A null or zero record writes an empty-mark cell
                                                    // instead of a converted result.
                                                    if (kyougiRow[0]["記録"] is DBNull || (decimal)kyougiRow[0]["記録"] == 0)
                                                    {
                                                        strOutputText_Jyuni += "*,";
                                                    }
                                                    else
                                                    {
                                                        // Reached only when the record is present and not 0.
                                                        // The (decimal) casts need the 記録 column to hold
                                                        // decimal values.
                                                        strOutputText_Jyuni += convert.covResultRecord(
                                                            sokuteikubun
                                                            , (decimal)kyougiRow[0]["記録"]
                                                            , (int)kyougiRow[0]["syumokukubun"]
                                                            );
                                                        if ((int)kyougiRow[0]["syumokukubun"] == 1
                                                        || (int)kyougiRow[0]["syumokukubun"] == 2
                                                        || (int)kyougiRow[0]["syumokukubun"] == 3
                                                        || (int)kyougiRow[0]["syumokukubun"] == 4
                                                        || (int)kyougiRow[0]["syumokukubun"] == 12
                                                        )
                                                        {
                                                            strOutputText_Jyuni += "*,";
                                                        }
                                                        else
                                                        {
                                                            strOutputText_Jyuni += "*,";
                                                        }
                                                    }
                                                    // Wind is also left blank when the record is zero,
                                                    // even if a wind value is stored.
                                                    if (kyougiRow[0]["風"] is DBNull || (string)kyougiRow[0]["風"] == string.Empty || kyougiRow[0]["記録"] is DBNull || (decimal)kyougiRow[0]["記録"] == 0)
                                                    {
                                                        strOutputText_Jyuni += "*,";
                                                    }
                                                    else
                                                    {
                                                        // A present wind value is followed by "*,", as every
                                                        // other cell in this section is.
                                                        strOutputText_Jyuni += (string)kyougiRow[0]["風"] + "*,";
                                                    }

                                                    // The leg's syumokuno is looked up among the sub
                                                    // numbers collected from the schedule.
                                                    int kinouID = Convert.ToInt32(kyougiRow[0]["syumokuno"]);

                                                    // The date cell is filled only when the leg's event
                                                    // number appears in the schedule map.
                                                    if (kinoResults.ContainsKey(kinouID))
                                                    {
                                                        strOutputText_Jyuni += kinoResults[kinouID] + "*,";
                                                    }
                                                    else
                                                    {
                                                        strOutputText_Jyuni += "*,";
                                                    }
                                                    // Points are written as stored, and the cast needs
                                                    // 内訳得点 to hold text.
                                                    strOutputText_Jyuni += (string)kyougiRow[0]["内訳得点"] + "*,";
                                                }

                                                //走幅跳の場合は試技ごとの記録を出力する
                                                if (kyougiRow.Length != 0 && (int)kyougiRow[0]["syumokukubun"] == 6)
                                                {
                                                    // Trials are fetched by event, the leg's event
                                                    // number and the competitor. If more than one leg
                                                    // had classification 6, each such leg would add its
                                                    // own three trials.
                                                    DataSet dsKishoken = cnnNansDB.GetKonseiLjSigi_maga(DataUnit.TAIKAINO, kyogino, (int)kyougiRow[0]["syumokuno"], (int)kyogiWRow["kyogisyano"]);

                                                    // There are three trials. A trial with no row writes
                                                    // two cells, mark and wind, so the column count
                                                    // stays fixed.
                                                    for (int keyCount2 = 1; keyCount2 < 4; keyCount2++)
                                                    {
                                                        // Trials are looked up by sigino 1, 2 and 3 in turn.
                                                        DataRow[] kyougiRow2 = dsKishoken.Tables[0].Select("sigino =" + keyCount2);

                                                        if (kyougiRow2.Length > 0)
                                                        {
                                                            // The trial mark is formatted by
                                                            // covResultSigi_LongJump with 0 as its second
                                                            // argument. A DBNull or empty wind below leaves the
                                                            // wind cell empty.
                                                            forTeamName += convert.covResultSigi_LongJump((decimal)kyougiRow2[0]["kiroku"], 0) + "*,";
                                                            if (kyougiRow2[0]["sigi_wind"] is DBNull)
                                                            {
                                                                forTeamName += "*,";
                                                            }
                                                            else if ((string)kyougiRow2[0]["sigi_wind"] == string.Empty)
                                                            {
                                                                forTeamName += "*,";
                                                            }
                                                            else
                                                            {
                                                                forTeamName += (string)kyougiRow2[0]["sigi_wind"] + "*,";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            forTeamName += "*,*,";
                                                        }
                                                    }
                                                }
                                            }

                                            // Appended after the tenth leg slot, so the trial
                                            // cells end up in the last columns of the line.
                                            strOutputText_Jyuni += forTeamName;

                                            strOutputText_Jyuni += "\r\n";

                                            // Counts the competitor line just written.
                                            resultCount++;
                                        }
                                    }
                                }
                            }
                        }

                        //種別ごとにCSVで出力
                        OutputCSV(strOutputText_Jyuni, strSaveFileName_Jyuni, resultCount);

                        //駅伝の出力後にログを表示する
                        if (BlnParamjyuni)
                        {
                            // ViewLog receives the completion message, the log text gathered over
                            // all seven passes, and the flag, which is true at this point.
                            Form frm = new ViewLog("CSVデータを保存しました。", DataUnit.LOGTEXT, BlnParamjyuni);
                            // ShowDialog blocks until the log window closes. Only then does the
                            // finally block restore the cursor.
                            frm.ShowDialog();
                        }
                    }
                }
                finally
                {
                    //使用メモリの解放
                    hasKyogiBetsuCount = null;
                    //読み込み中処理終了・カーソルをデフォルトに
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
    }
}
