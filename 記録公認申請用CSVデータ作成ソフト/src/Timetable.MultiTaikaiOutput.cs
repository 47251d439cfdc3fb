/*
 * Exports meet results as CSV files, one file per 種別 and event category, taken either from every
 * row of the timetable grid or only from its selected rows. The 種別 codes and names are collected
 * from the grid first, then a save location is chosen and the meet's result rows and the
 * any-time-race aggregation list are loaded from the database once. Each 種別 then passes through
 * seven categories: the shared rows are filtered with DataTable.Select and formatted by
 * CommonFormat_maga and Format_RikuMaga, and aggregated rows are added after the last row of a
 * competition. Combined events come from separate per-athlete queries and are written only when
 * exporting all rows. Each category's text goes to OutputCSV, and a log dialog closes the run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace 記録公認申請用CSVデータ作成ソフト
{
    public partial class Timetable : Form
    {
        /// <summary>
        /// When blnParamIsSelect is true, only selected grid rows define the 種別 to export, and each
        /// result row must also pass SelectedCheck_SyubetuTaikai against those rows' keys; when
        /// false, every grid row counts and the combined-events files are produced as well.
        /// </summary>
        private void OutputCSV_ForMultiTaikai(bool blnParamIsSelect)
        {
            #region データ取得
            bool flag = false; //Add 2020/12/20
            // Holds the 種別 code of the current outer-loop pass; the FindIndex lambda below reads
            // it, so it must be set before that call.
            int intSyumoku = 0;
            // Index into m_TaikaiInfoList found for the current 種別; FindIndex leaves -1 when no
            // entry matches.
            int i = 0;
            // kyogino of the combined-events competition being written; it is passed to each
            // per-competition combined-events query.
            int intLastKyogino = 0;
            // Despite its prefix this is an int counter, starting at 1, of rows written within one
            // high-jump group; it is compared with the group size stored in SyubetuList.
            int blnHeaderAdd = 1;
            // Group size read from SyubetuList for the current high-jump row.
            int intCheckBetsuCount = 0;

            // Cleared at entry so the ViewLog shown at the end displays only text added to LOGTEXT
            // during this export.
            DataUnit.LOGTEXT = string.Empty;
            string strSyumoku = string.Empty;
            string strSyumokuName = string.Empty;
            string strFilename = string.Empty;
            string strSavePath = string.Empty;
            string strTaikaimei = string.Empty;
            string strCSVout = string.Empty;
            string strHeader = string.Empty;
            string strDatatime = string.Empty;
            string strTemp = string.Empty;
            string strKyougimei = string.Empty;//追加2023/07/12
            string strKyougimei_E = string.Empty;


            // Filled once by GetKyougiBetsuCount on the first pass through category 2 and then
            // kept for every later 種別, because the Count check skips refilling it. Its keys are
            // kyogino, roundno and kumino concatenated as strings.
            Hashtable SyubetuList = new Hashtable();
            // Each entry holds one selected row's keys in the order syubetuno, 競技No, サブNo, RCD, 組,
            // the same order in which SelectedCheck_SyubetuTaikai later receives syubetuno,
            // kyogino, subno, roundno and kumino.
            List<int[]> SelectedTime = new List<int[]>();
            // RecKaiminei and RecKaimCd are parallel lists: index n in both refers to the same 種別,
            // and the export loop walks them together.
            List<string> RecKaiminei = new List<string>();
            List<int> RecKaimCd = new List<int>();
            // Its Log_row is set before each formatted row, and its conversion helpers build the
            // combined-events fields.
            RecordConverter ASVALUE = new RecordConverter();
            // A single connection object, connected once after the save dialog and used for every
            // query of the export.
            NansDB_Connecter NER = new NansDB_Connecter();

            // Selection mode records both the row keys used for filtering and the 種別 list; the
            // else branch records only the 種別 list.
            if (blnParamIsSelect)
            {
                for (int selectedrow = 0; selectedrow < dgvTimeTable.Rows.Count; selectedrow++)
                {
                    if (dgvTimeTable.Rows[selectedrow].Selected == true)
                    {
                        int[] selecttime = new int[5];
                        selecttime[0] = System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["syubetuno"].Value);
                        selecttime[1] = System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["競技No"].Value);
                        selecttime[2] = System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["サブNo"].Value);
                        selecttime[3] = System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["RCD"].Value);
                        selecttime[4] = System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["組"].Value);
                        SelectedTime.Add(selecttime);

                        // strDatatime is reused here as a scratch value for the 種別 name; later it
                        // holds the combined-events start time.
                        strDatatime = dgvTimeTable.Rows[selectedrow].Cells["種別名"].Value.ToString();
                        // Only consecutive repeats are collapsed, because each name is compared
                        // with the last recorded one: names A, A, B give [A, B], but A, B, A give
                        // [A, B, A].
                        if (strSyumokuName.CompareTo(strDatatime) != 0)
                        {
                            RecKaiminei.Add(strDatatime);
                            strSyumokuName = strDatatime;
                            RecKaimCd.Add(System.Convert.ToInt32(dgvTimeTable.Rows[selectedrow].Cells["syubetuno"].Value));
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow TimeTableRow in dgvTimeTable.Rows)
                {
                    // Value.ToString() needs a non-null 種別名 in every row; an empty cell raises an
                    // exception here.
                    strDatatime = TimeTableRow.Cells["種別名"].Value.ToString();
                    if (strSyumokuName.CompareTo(strDatatime) != 0)
                    {
                        RecKaiminei.Add(strDatatime);
                        strSyumokuName = strDatatime;
                        RecKaimCd.Add(System.Convert.ToInt32(TimeTableRow.Cells["syubetuno"].Value));
                    }
                }
            }

            // Label placed in the converter's Log_row before file names are built; it is replaced
            // with "n行目 : " before each data row.
            ASVALUE.Log_row = "ﾌｧｲﾙ名作成 : ";

            // With no 種別 collected, the method returns before the dialog appears, so nothing is
            // connected or written.
            if (RecKaiminei.Count == 0) { return; }

            // TAIKAINO set here is passed to every database query in the export.
            DataUnit.KYOGIKAIMEI = this.m_TaikaiMei;
            DataUnit.TAIKAINO = this.m_TaikaiNo;

            sfdSaveDialog.Filter = "CSV files (*.csv)|*.csv";
            sfdSaveDialog.FileName = "result";

            // Cancelling the dialog skips the whole export; no connection is made and no file is
            // written.
            if (sfdSaveDialog.ShowDialog() == DialogResult.OK)
            {
                // The wait cursor is restored in the finally block even when a query or file write
                // throws; exceptions are not caught here and reach the caller.
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    NER.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

                    #region データ取得
                    DataSet dsSyubetsuTaikaiInf;
                    // Loaded once and shared by every 種別 and category; each category below filters
                    // it with Select rather than querying again.
                    dsSyubetsuTaikaiInf = NER.GetCommonData_maga_SyubetuTaikai(DataUnit.TAIKAINO);

                    // m_AnyTimeRaceInfoList is a form field, so it is cleared here to drop entries
                    // left from an earlier export before it is filled again.
                    m_AnyTimeRaceInfoList.Clear();
                    DataSet dsAnyTimeRace = NER.GetAnyTimeRaceInfo(DataUnit.TAIKAINO);
                    if (0 < dsAnyTimeRace.Tables.Count)
                    {
                        foreach (DataRow dr in dsAnyTimeRace.Tables[0].Rows)
                        {
                            int intSyukeiNo = System.Convert.ToInt32(dr["集計NO"]);
                            // Only the first row of each 集計NO creates an entry; later rows with
                            // the same number are ignored, so the name, LAST_KYOGINO, LAST_SUBNO
                            // and MULTIPLE_FLG all come from that first row.
                            int _index = m_AnyTimeRaceInfoList.FindIndex(info => info.SYUKEINO == intSyukeiNo);
                            if (_index < 0)
                            {
                                ANY_TIMERACE_INFO _info = new ANY_TIMERACE_INFO();
                                _info.SYUKEINO = intSyukeiNo;
                                _info.SYUKEIMEI = dr["集計名"].ToString();
                                _info.SYUKEIMEI_E = dr["集計名英字"].ToString();
                                _info.LAST_KYOGINO = System.Convert.ToInt32(dr["競技NO"]);
                                _info.LAST_SUBNO = System.Convert.ToInt32(dr["SUBNO"]);
                                if (1 < System.Convert.ToInt32(dr["ID"]))
                                {
                                    _info.MULTIPLE_FLG = true;
                                }
                                m_AnyTimeRaceInfoList.Add(_info);
                            }
                        }
                    }
                    #endregion

                    // Only the directory and base name of the chosen path are used. For example,
                    // "out\result.csv" under the header "県大会" yields "out\県大会_result_トラック.csv",
                    // and no file is written under the plain chosen name.
                    strSavePath = Path.GetDirectoryName(sfdSaveDialog.FileName);
                    strFilename = Path.GetFileNameWithoutExtension(sfdSaveDialog.FileName);

                    // One pass per collected 種別; each pass writes up to seven files, one per
                    // category.
                    for (int loop = 0; loop < RecKaimCd.Count; loop++)
                    {
                        intSyumoku = RecKaimCd[loop];
                        // The header starts as the grid's 種別名 and is used in the file names below.
                        strHeader = RecKaiminei[loop];
                        
                        //種別大会名 変更対応 2021/11/16
                        i = m_TaikaiInfoList.FindIndex(info => info.SYUBETU_NO == intSyumoku);
                        // A matching entry replaces the header only when its TAIKAI_MEI is not
                        // empty; otherwise the grid name stays.
                        if (0 <= i && !string.IsNullOrEmpty(m_TaikaiInfoList[i].TAIKAI_MEI))
                        {
                            strHeader = m_TaikaiInfoList[i].TAIKAI_MEI;
                        }

                        // Reset per 種別 so each category sets its own target path.
                        strSyumoku = string.Empty;
                        // Category values: 0 track, 1 relay, 2 vertical jumps, 3 horizontal jumps
                        // and throws, 4 road, 5 combined events (handled in the else branch), 6
                        // ekiden.
                        for (int syumokukubun = 0; syumokukubun < 7; syumokukubun++)
                        {
                            strCSVout = string.Empty;
                            strTemp = string.Empty;
                            // Becomes 1 once the header is added, then rises by one per main data
                            // row written. Aggregated and GetJyuniKetteisenCsvText rows do not
                            // count, and it is passed to OutputCSV.
                            int aDataRow = 0;

                            DataRow[] getDataRow;

                            // Category 5 uses separate combined-events queries instead of the
                            // shared DataSet, so it is split off here.
                            if (syumokukubun != 5)
                            {
                                switch (syumokukubun)
                                {
                                    case 0:     //トラック
                                        // Categories 0, 2 and 3 filter on ko_syumokukubun, while
                                        // 1, 4 and 6 filter on syumokukubun.
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("ko_syumokukubun in (1,2,3,12)");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ハードルの規格,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,レーン(Lanes/Order),順位(Place),選手区分,ナンバー(Bib),氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),記録1/1000,リアクションタイム,風速(Wind),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,通過タイム：400ｍ,通過タイム：800ｍ,通過タイム：1000ｍ,通過タイム：1200ｍ,通過タイム：1600ｍ,通過タイム：2000ｍ,通過タイム：2400ｍ,通過タイム：2800ｍ,通過タイム：3000ｍ,通過タイム：3200ｍ,通過タイム：3600ｍ,通過タイム：4000ｍ,通過タイム：4400ｍ,通過タイム：4800ｍ,通過タイム：5000ｍ,通過タイム：5200ｍ,通過タイム：5600ｍ,通過タイム：6000ｍ,通過タイム：6400ｍ,通過タイム：6800ｍ,通過タイム：7000ｍ,通過タイム：7200ｍ,通過タイム：7600ｍ,通過タイム：8000ｍ,通過タイム：8400ｍ,通過タイム：8800ｍ,通過タイム：9000ｍ,通過タイム：9200ｍ,通過タイム：9600ｍ\r\n";
                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_トラック.csv");
                                        break;

                                    case 1:     //リレー
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("syumokukubun = 4");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,レーン(Lanes),順位(Place),選手区分,チーム名,チーム名フリガナ,チーム名英字(Team Name),登録都道府県,国籍(NAT.),記録(Result),記録1/1000,リアクションタイム,ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,1走:ナンバー,1走:性別,1走:選手区分,1走:選手名,1走:選手名フリガナ,1走(First Leg):選手名英字(Athlete Name),1走:JAAF-ID,1走:団体ID,1走:所属,1走:登録都道府県,1走:ふるさと都道府県,1走(First Leg):国籍(NAT.),1走:学年,1走(First Leg):生年月日(DOB),2走:ナンバー,2走:性別,2走:選手区分,2走:選手名,2走:選手名フリガナ,2走(Second Leg):選手名英字(Athlete Name),2走:JAAF-ID,2走:団体ID,2走:所属,2走:登録都道府県,2走:ふるさと都道府県,2走(Second Leg):国籍(NAT.),2走:学年,2走(Second Leg):生年月日(DOB),3走:ナンバー,3走:性別,3走:選手区分,3走:選手名,3走:選手名フリガナ,3走(Third Leg):選手名英字(Athlete Name),3走:JAAF-ID,3走:団体ID,3走:所属,3走:登録都道府県,3走:ふるさと都道府県,3走(Third Leg):国籍(NAT.),3走:学年,3走(Third Leg):生年月日(DOB),4走:ナンバー,4走:性別,4走:選手区分,4走:選手名,4走:選手名フリガナ,4走(Fourth Leg):選手名英字(Athlete Name),4走:JAAF-ID,4走:団体ID,4走:所属,4走:登録都道府県,4走:ふるさと都道府県,4走(Fourth Leg):国籍(NAT.),4走:学年,4走(Fourth Leg):生年月日(DOB),補欠1:ナンバー,補欠1:性別,補欠1:選手区分,補欠1:選手名,補欠1:選手名フリガナ,補欠1(Reserve 1):選手名英字(Athlete Name),補欠1:JAAF-ID,補欠1:団体ID,補欠1:所属,補欠1:登録都道府県,補欠1:ふるさと都道府県,補欠1(Reserve 1):国籍(NAT.),補欠1:学年,補欠1(Reserve 1):生年月日(DOB),補欠2:ナンバー,補欠2:性別,補欠2:選手区分,補欠2:選手名,補欠2:選手名フリガナ,補欠2(Reserve 2):選手名英字(Athlete Name),補欠2:JAAF-ID,補欠2:団体ID,補欠2:所属,補欠2:登録都道府県,補欠2:ふるさと都道府県,補欠2(Reserve 2):国籍(NAT.),補欠2:学年,補欠2(Reserve 2):生年月日(DOB)\r\n";
                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_リレー.csv");
                                        break;

                                    case 2:     //高さの跳躍
                                        // The sort keeps each kyogino, round and heat group
                                        // contiguous. The blnHeaderAdd counter below depends on
                                        // this, because it counts rows of one group in sequence.
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("ko_syumokukubun = 5", "kyogino ASC, subno, roundno, kumino");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,試技順(Order),順位(Place),選手区分,ナンバー,氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark,1回目:高さ(Attempt1:Height),1回目:判定(Attempt1:Mark),2回目:高さ(Attempt2:Height),2回目:判定(Attempt2:Mark),3回目:高さ(Attempt3:Height),3回目:判定(Attempt3:Mark),4回目:高さ(Attempt4:Height),4回目:判定(Attempt4:Mark),5回目:高さ(Attempt5:Height),5回目:判定(Attempt5:Mark),6回目:高さ(Attempt6:Height),6回目:判定(Attempt6:Mark),7回目:高さ(Attempt7:Height),7回目:判定(Attempt7:Mark),8回目:高さ(Attempt8:Height),8回目:判定(Attempt8:Mark),9回目:高さ(Attempt9:Height),9回目:判定(Attempt9:Mark),10回目:高さ(Attempt10:Height),10回目:判定(Attempt10:Mark),11回目:高さ(Attempt11:Height),11回目:判定(Attempt11:Mark),12回目:高さ(Attempt12:Height),12回目:判定(Attempt3:Mark),13回目:高さ(Attempt13:Height),13回目:判定(Attempt13:Mark),14回目:高さ(Attempt14:Height),14回目:判定(Attempt14:Mark),15回目:高さ(Attempt15:Height),15回目:判定(Attempt15:Mark),16回目:高さ(Attempt16:Height),16回目:判定(Attempt16:Mark),17回目:高さ(Attempt17:Height),17回目:判定(Attempt17:Mark),18回目:高さ(Attempt18:Height),18回目:判定(Attempt18:Mark),19回目:高さ(Attempt19:Height),19回目:判定(Attempt19:Mark),20回目:高さ(Attempt20:Height),20回目:判定(Attempt20:Mark),21回目:高さ(Attempt21:Height),21回目:判定(Attempt21:Mark),22回目:高さ(Attempt22:Height),22回目:判定(Attempt22:Mark),23回目:高さ(Attempt23:Height),23回目:判定(Attempt23:Mark),24回目:高さ(Attempt24:Height),24回目:判定(Attempt24:Mark),25回目:高さ(Attempt25:Height),25回目:判定(Attempt25:Mark),26回目:高さ(Attempt26:Height),26回目:判定(Attempt26:Mark),27回目:高さ(Attempt27:Height),27回目:判定(Attempt27:Mark),28回目:高さ(Attempt28:Height),28回目:判定(Attempt28:Mark),29回目:高さ(Attempt29:Height),29回目:判定(Attempt29:Mark),30回目:高さ(Attempt30:Height),30回目:判定(Attempt30:Mark)\r\n";
                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_高さの跳躍.csv");
                                        break;

                                    case 3:     //長さ上げ・投てき
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("ko_syumokukubun in (6,7)");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,投てきの規格,ラウンド(予選など),Round,ラウンド通過条件,組(Heat),組名,試技順(Order),順位(Place),選手区分,ナンバー,氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),風速(Wind),ラウンド通過(Ｑ、ｑ等),新記録(大会新など),備考,Remark ,1回目:記録(Attempt1:Result),1回目:風速(Attempt1:Wind),2回目:記録(Attempt2:Result),2回目:風速(Attempt2:Wind),3回目:記録(Attempt3:Result),3回目:風速(Attempt3:Wind),4回目:記録(Attempt4:Result),4回目:風速(Attempt4:Wind),5回目:記録(Attempt5:Result),5回目:風速(Attempt5:Wind),6回目:記録(Attempt6:Result),6回目:風速(Attempt6:Wind)\r\n";
                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_長さ・投てき.csv");
                                        break;

                                    case 4:     //ロード
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("syumokukubun in (9,10)");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,総合順位(Place),選手区分,ナンバー(Bib),氏名,氏名フリガナ,氏名英字(Athlete Name),学年,生年月日(DOB),JAAF-ID,登録都道府県,国籍(NAT.),団体ID,所属名,記録(Result),新記録,備考,Remark,時計,Time Device,通過順位(Place)：5km,通過タイム(Split Time)：5km,通過順位(Place)：10km,通過タイム(Split Time)：10km,通過順位(Place)：15km,通過タイム(Split Time)：15km,通過順位(Place)：10マイル(10 miles),通過タイム(Split Time)：10マイル(10 miles),通過順位(Place)：20km,通過タイム(Split Time)：20km,通過順位(Place)：中間点(half),通過タイム(Split Time)：中間点(half),通過順位(Place)：25km,通過タイム(Split Time)：25km,通過順位(Place)：30km,通過タイム(Split Time)：30km,通過順位(Place)：35km,通過タイム(Split Time)：35km,通過順位(Place)：40km,通過タイム(Split Time)：40km,通過順位(Place)：45km,通過タイム(Split Time)：45km,通過順位(Place)：50km,通過タイム(Split Time)：50km,通過順位(Place)：55km,通過タイム(Split Time)：55km,通過順位(Place)：60km,通過タイム(Split Time)：60km,通過順位(Place)：65km,通過タイム(Split Time)：65km,通過順位(Place)：70km,通過タイム(Split Time)：70km,通過順位(Place)：75km,通過タイム(Split Time)：75km,通過順位(Place)：80km,通過タイム(Split Time)：80km,通過順位(Place)：85km,通過タイム(Split Time)：85km,通過順位(Place)：90km,通過タイム(Split Time)：90km,通過順位(Place)：95km,通過タイム(Split Time)：95km,通過順位(Place)：100km,通過タイム(Split Time)：100km\r\n";
                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_ロード.csv");
                                        break;

                                    case 6:     //駅伝
                                        getDataRow = dsSyubetsuTaikaiInf.Tables[0].Select("syumokukubun = 11");
                                        //CSVヘッダ生成
                                        strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,順位(Place),選手区分,ナンバー(Bib),チーム名,チーム名フリガナ,チーム名英字(Team Name),登録都道府県,国籍(NAT.),団体ID,所属,記録(Result),新記録(大会新など),備考,Remark";

                                        // Each of the 12 legs adds 19 columns, and the loop below
                                        // adds 19 for each of 6 reserves. With the 31 fixed
                                        // columns, the header has 31 + 228 + 114 = 373 columns;
                                        // leg 3, for example, begins with ",3区:区間名".
                                        for (int lop = 1; lop <= 12; lop++)
                                        {
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:区間名";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:距離";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:ナンバー";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:性別";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:選手区分";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:選手名";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:選手名フリガナ";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:所属";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:登録都道府県";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:ふるさと都道府県";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:学年";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:生年月日";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:競技実施月日";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:区間順位";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:区間記録";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:区間備考";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:通過順位";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:通過記録";
                                            strTemp = strTemp + "," + Convert.ToString(lop) + "区:通過備考";
                                        }

                                        for (int lop = 1; lop <= 6; lop++)
                                        {
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":区間名";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":距離";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":ナンバー";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":性別";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":選手区分";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":選手名";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":選手名フリガナ";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":所属";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":登録都道府県";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":ふるさと都道府県";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":学年";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":生年月日";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":競技実施月日";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":区間順位";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":区間記録";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":区間備考";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":通過順位";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":通過記録";
                                            strTemp = strTemp + ",補欠" + Convert.ToString(lop) + ":通過備考";
                                        }
                                        // The line break is added only after both loops, so the
                                        // header ends with the last reserve column.
                                        strTemp += "\r\n";

                                        strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_駅伝.csv");
                                        // This is the only place flag is set. Every outer pass
                                        // reaches category 6, so the closing dialog appears
                                        // whenever at least one 種別 is exported and no exception
                                        // occurs.
                                        flag = true;
                                        break;

                                    default:
                                        // This assignment makes getDataRow definitely assigned.
                                        // The loop covers 0–6, and 5 goes to the else branch, so
                                        // no category value reaches this case.
                                        getDataRow = null;
                                        break;
                                }
                                // The file text always starts with the category's header line,
                                // even when no rows follow.
                                strCSVout = strCSVout + strTemp;
                                aDataRow = 1;
                                if (syumokukubun == 2 && SyubetuList.Count <= 0)
                                {
                                    // getDataRow here holds category 2 rows for all 種別, since the
                                    // Select filter does not include syubetuno, so the counts stay
                                    // valid for later passes.
                                    GetKyougiBetsuCount(blnParamIsSelect, SelectedTime, getDataRow, dsSyubetsuTaikaiInf.Tables[0], ref SyubetuList);
                                }
                                // Tracks the position of dr within getDataRow. It rises for every
                                // row, filtered or not, so getDataRow[dayCount + 1] is always the
                                // row after dr.
                                int dayCount = 0;
                                foreach (DataRow dr in getDataRow)
                                {
                                    // In export-all mode every row passes this test; in selection
                                    // mode the row's five keys must match a selected grid row.
                                    if (blnParamIsSelect == false || (blnParamIsSelect == true &&
                                            SelectedCheck_SyubetuTaikai(System.Convert.ToInt32(dr["syubetuno"]), System.Convert.ToInt32(dr["kyogino"]), System.Convert.ToInt32(dr["subno"]),
                                                System.Convert.ToInt32(dr["roundno"]), System.Convert.ToInt32(dr["kumino"]), SelectedTime) == true))
                                    {
                                        // The shared DataSet holds every 種別, so rows of other 種別
                                        // are skipped here.
                                        if (System.Convert.ToInt32(dr["syubetuno"]) == RecKaimCd[loop])
                                        {
                                            // A row is skipped only when both gattaiflg is 1 and
                                            // roundno is 6; any other combination is written.
                                            if ((int)dr["gattaiflg"] != 1 || (int)dr["roundno"] != 6)
                                            {
                                                ASVALUE.Log_row = Convert.ToString(aDataRow) + "行目 : ";
                                                strCSVout = strCSVout + CommonFormat_maga(dr);

                                                strCSVout = strCSVout + Format_RikuMaga(dr, false, false);

                                                strCSVout = strCSVout + "\r\n";

                                                if (syumokukubun == 2)
                                                {
                                                    // A missing key returns null from the Hashtable, and
                                                    // Convert.ToInt32(null) gives 0. Because
                                                    // blnHeaderAdd is never below 1, such rows never
                                                    // trigger the extra text.
                                                    intCheckBetsuCount = System.Convert.ToInt32(SyubetuList[dr["kyogino"].ToString() + dr["roundno"].ToString() + dr["kumino"].ToString()]);
                                                    // Triggers after the last row of a group. For a
                                                    // group of 3, rows one and two raise the counter to
                                                    // 2 and 3; on row three it equals 3, so the text is
                                                    // appended and the counter resets to 0, then to 1.
                                                    if (blnHeaderAdd == intCheckBetsuCount)
                                                    {
                                                        strCSVout = strCSVout + GetJyuniKetteisenCsvText(blnParamIsSelect, (int)dr["kyogino"], (int)dr["roundno"], (int)dr["kumino"], dsSyubetsuTaikaiInf.Tables[0]);
                                                        blnHeaderAdd = 0;
                                                    }
                                                    blnHeaderAdd++;
                                                }

                                                aDataRow++;

                                                //競技会情報毎に決勝まで1度だけ取得する。
                                                if (syumokukubun == 0 || syumokukubun == 1)
                                                {
                                                    // Equals(6) compares the boxed value, so it matches
                                                    // only when roundno is stored as an Int32 6.
                                                    if (dr["roundno"].Equals(6))
                                                    {
                                                        // The aggregated rows are written once, after the
                                                        // last row of a kyogino. If the next row in
                                                        // getDataRow has the same kyogino, nothing is done
                                                        // yet. This requires rows of one kyogino to be
                                                        // adjacent, which for these unsorted categories
                                                        // follows the table's order.
                                                        if (dayCount < (getDataRow.Length - 1) &&
                                                            Convert.ToInt32(getDataRow[dayCount + 1]["kyogino"]) == Convert.ToInt32(dr["kyogino"]))
                                                        {
                                                        }
                                                        else
                                                        {
                                                            //飛び決勝記録会取得対応 2017/06/05
                                                            if (this.m_AnyTimeRaceInfoList.Count > 0)
                                                            {
                                                                // Every list entry whose LAST_KYOGINO and LAST_SUBNO
                                                                // match this final row adds its aggregated rows, so
                                                                // several entries can add rows after the same
                                                                // competition.
                                                                for (int getDataLoop = 0; getDataLoop < this.m_AnyTimeRaceInfoList.Count; getDataLoop++)
                                                                {
                                                                    int intKyogino = Convert.ToInt32(dr["kyogino"]);
                                                                    int intSubno = Convert.ToInt32(dr["subno"]);
                                                                    if (this.m_AnyTimeRaceInfoList[getDataLoop].LAST_KYOGINO == intKyogino
                                                                        && this.m_AnyTimeRaceInfoList[getDataLoop].LAST_SUBNO == intSubno)
                                                                    {
                                                                        int intSyukeiNo = this.m_AnyTimeRaceInfoList[getDataLoop].SYUKEINO;
                                                                        strKyougimei = this.m_AnyTimeRaceInfoList[getDataLoop].SYUKEIMEI;
                                                                        strKyougimei_E = this.m_AnyTimeRaceInfoList[getDataLoop].SYUKEIMEI_E;
                                                                        DataSet getNansDB = NER.GetAnyTimeRaceShuukeiInf(DataUnit.TAIKAINO, intSyukeiNo);
                                                                        foreach (DataRow dr2 in getNansDB.Tables[0].Rows)
                                                                        {
                                                                            // The fetched rows' 競技名 and Event are overwritten
                                                                            // with the aggregation's names before formatting, so
                                                                            // the output shows the aggregation's name instead of
                                                                            // the single race's.
                                                                            dr2["競技名"] = strKyougimei;
                                                                            dr2["Event"] = strKyougimei_E;
                                                                            strCSVout = strCSVout + CommonFormat_maga(dr2);
                                                                            strCSVout = strCSVout + Format_RikuMaga(dr2, false, true);
                                                                            strCSVout = strCSVout + "\r\n";
                                                                        }

                                                                    }
                                                                }

                                                            }
                                                        }
                                                    }
                                                }

                                                // Round 7 applies to every category in this branch,
                                                // not only track and relay.
                                                if (dr["roundno"].Equals(7))
                                                {
                                                    // Only the last row of a round-7 kyogino brings in
                                                    // the time-race totals. Earlier rows advance
                                                    // dayCount themselves because continue skips the
                                                    // increment at the loop's end; the current row has
                                                    // already been written at this point.
                                                    if (dayCount < (getDataRow.Length - 1) &&
                                                        Convert.ToInt32(getDataRow[dayCount + 1]["kyogino"]) == Convert.ToInt32(dr["kyogino"]))
                                                    {
                                                        dayCount++;
                                                        continue;
                                                    }

                                                    // The query is made per kyogino and round, and its
                                                    // rows are formatted with the first flag set.
                                                    DataSet getJyunijyusi = NER.GetTimelaceShuukeiInf(DataUnit.TAIKAINO,
                                                                                                            Convert.ToInt32(dr["kyogino"]), Convert.ToInt32(dr["roundno"]));
                                                    foreach (DataRow dr2 in getJyunijyusi.Tables[0].Rows)
                                                    {
                                                        strCSVout = strCSVout + CommonFormat_maga(dr2);
                                                        strCSVout = strCSVout + Format_RikuMaga(dr2, true, false);
                                                        strCSVout = strCSVout + "\r\n";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Runs for every row, including rows rejected by the filters,
                                    // which keeps dayCount aligned with getDataRow.
                                    dayCount++;
                                }
                            }
                            else if (blnParamIsSelect == false)
                            {
                                // Every combined-events field written below ends with "*,". The
                                // column order is ten events with record, wind, date and score
                                // each, then three long-jump attempts with result and wind.
                                strTemp = "競技会名,競技会コード,Name of Competition,競技場,競技場コード,Venue,開催都道府県,開催年,開催期間(Period),競技実施月日(Date),競技開始時間,競技名,Event,クラス(○○の部),性別,種目,Discipline,順位,選手区分,ナンバー,選手名／チーム名,（未使用）,氏名フリガナ,団体ID,所属,氏名アルファベット,学年,JAAF-ID,登録都道府県,国籍,記録,新記録（大会新など）,備考,生年月日,１種目：記録,１種目：風速,１種目：実施日,１種目：得点,２種目：記録,２種目：風速,２種目：実施日,２種目：得点,３種目：記録,３種目：風速,３種目：実施日,３種目：得点,４種目：記録,４種目：風速,４種目：実施日,４種目：得点,５種目：記録,５種目：風速,５種目：実施日,５種目：得点,６種目：記録,６種目：風速,６種目：実施日,６種目：得点,７種目：記録,７種目：風速,７種目：実施日,７種目：得点,８種目：記録,８種目：風速,８種目：実施日,８種目：得点,９種目：記録,９種目め：風速,９種目：実施日,９種目：得点,１０種目：記録,１０種目：風速,１０種目：実施日,１０種目：得点,走幅跳１回目：記録,走幅跳１回目：風速,走幅跳２回目：記録,走幅跳２回目：風速,走幅跳３回目：記録,走幅跳３回目：風速\r\n";
                                strSyumoku = Path.Combine(strSavePath, strHeader + "_" + strFilename + "_混成.csv");
                                strCSVout = strCSVout + strTemp;
                                aDataRow = 1;
                                // The combined-events list is loaded into its own DataSet, so the
                                // shared meet data stays intact for the later groups and
                                // categories.
                                DataSet dsKonseiList = NER.GetKonseiList_maga(DataUnit.TAIKAINO);
                                // Only competitions whose syubetuno matches the current 種別 are
                                // written to this 種別's file.
                                foreach (DataRow dr18 in dsKonseiList.Tables[0].Rows)
                                {
                                    if ((int)dr18["syubetuno"] == RecKaimCd[loop])
                                    {
                                        intLastKyogino = (int)dr18["kyogino"];
                                        DataSet hiyouma = NER.GetKonseiDate_maga(DataUnit.TAIKAINO, intLastKyogino);
                                        string mddHidukedatetime = string.Empty;
                                        string strDayInter = string.Empty;
                                        strDatatime = string.Empty;
                                        // Rows[0] requires the query to return at least one row;
                                        // an empty result throws here.
                                        if (!(hiyouma.Tables[0].Rows[0]["kaisi"] is System.DBNull))
                                        {
                                            strDayInter = (string)hiyouma.Tables[0].Rows[0]["kaisi"];
                                            // kaisi must be at least 8 characters. For "20230715",
                                            // Remove(0,4) leaves "0715", Remove(2,2) gives "07"
                                            // and Remove(0,2) gives "15", so the date becomes
                                            // "07.15".
                                            mddHidukedatetime = strDayInter.Remove(0, 4).Remove(2, 2) + "." + strDayInter.Remove(0, 4).Remove(0, 2);
                                        }

                                        strDatatime = string.Empty;
                                        DataSet timetable = NER.GetKonseiStarttime_maga(DataUnit.TAIKAINO, intLastKyogino);
                                        if (!(timetable.Tables[0].Rows[0]["kaisi"] is System.DBNull))
                                        {
                                            strDatatime = (string)timetable.Tables[0].Rows[0]["kaisi"];
                                            // A four-digit start time such as "0930" becomes
                                            // "09:30".
                                            strDatatime = strDatatime.Insert(2, ":");
                                        }

                                        //Add 2020/08/18 競技会日の複数対応
                                        Dictionary<int, string> dicHiduke = new Dictionary<int, string>();
                                        // Maps each subno to its date in the same "MM.DD" form, so
                                        // that each event of a multi-day competition can show its
                                        // own date.
                                        foreach (DataRow drTimeTable in timetable.Tables[0].Rows)
                                        {
                                            string strHiduke = drTimeTable["hiduke"].ToString();
                                            // The same 8-character requirement applies to hiduke;
                                            // a DBNull value becomes an empty string, and Remove
                                            // then throws.
                                            strHiduke = strHiduke.Remove(0, 4).Remove(2, 2) + "." + strHiduke.Remove(0, 4).Remove(0, 2);
                                            // Dictionary.Add throws when two rows share a subno.
                                            dicHiduke.Add(Convert.ToInt32(drTimeTable["subno"]), strHiduke);
                                        }


                                        // One row per athlete. Each row yields one CSV line, whose
                                        // common fields come from CommonFormatKonsei_maga with the
                                        // date and start time found above.
                                        DataSet mddRikkou = NER.GetKonsei_maga(DataUnit.TAIKAINO, intLastKyogino);
                                        foreach (DataRow dr5 in mddRikkou.Tables[0].Rows)
                                        {
                                            ASVALUE.Log_row = Convert.ToString(aDataRow) + "行目 : ";
                                            strCSVout = strCSVout + CommonFormatKonsei_maga(dr5, mddHidukedatetime, strDatatime);
                                            // strTemp collects the long-jump attempt fields during
                                            // the event loop and is appended only after all ten
                                            // events, which matches their place at the end of the
                                            // header.
                                            strTemp = string.Empty;
                                            // Per-athlete breakdown rows, looked up below by their
                                            // id 1–10.
                                            DataSet dSet2 = NER.GetKonsei_uchiwake_maga(DataUnit.TAIKAINO, intLastKyogino, (int)dr5["kyogisyano"]);
                                            // With the exclusive bound of 11, the loop covers ids
                                            // 1 to 10, matching the ten event column groups in the
                                            // header.
                                            int intSaikoTen = 11;
                                            for (int lop2 = 1; lop2 < intSaikoTen; lop2++)
                                            {
                                                DataRow[] dr11 = dSet2.Tables[0].Select("id = " + lop2.ToString());
                                                if (dr11.Length == 0)
                                                {
                                                    // An event with no breakdown row still fills its
                                                    // four columns, which keeps later columns aligned.
                                                    strCSVout = strCSVout + "*,*,*,*,";
                                                }
                                                else
                                                {

                                                    // Converts the event type and the kirokuflg value
                                                    // into the measurement type passed to
                                                    // covResultRecord.
                                                    string kubun = ASVALUE.covSokuteiKubun(
                                                        (int)dr11[0]["syumokukubun"], (string)dr11[0]["kirokuflg"]);

                                                    // A record that is null or zero is written only as
                                                    // the placeholder. The wind check below also writes
                                                    // only the placeholder for a null or zero 記録.
                                                    if (dr11[0]["記録"] is System.DBNull || (decimal)dr11[0]["記録"] == 0)
                                                    {
                                                        strCSVout = strCSVout + "*,";
                                                    }
                                                    else
                                                    {
                                                        strCSVout = strCSVout + ASVALUE.covResultRecord(kubun,
                                                            (decimal)dr11[0]["記録"], (int)dr11[0]["syumokukubun"]);

                                                        if ((int)dr11[0]["syumokukubun"] == 1
                                                            || (int)dr11[0]["syumokukubun"] == 2
                                                            || (int)dr11[0]["syumokukubun"] == 3
                                                            || (int)dr11[0]["syumokukubun"] == 4
                                                            || (int)dr11[0]["syumokukubun"] == 12
                                                            )
                                                        {
                                                            strCSVout = strCSVout + "*,";
                                                        }
                                                        else
                                                        {
                                                            strCSVout = strCSVout + "*,";
                                                        }
                                                    }

                                                    // The wind is written only when 風 is non-empty and a
                                                    // nonzero 記録 exists.
                                                    if (dr11[0]["風"] is System.DBNull || (string)dr11[0]["風"] == string.Empty ||
                                                        dr11[0]["記録"] is System.DBNull || (decimal)dr11[0]["記録"] == 0)
                                                    {
                                                        strCSVout = strCSVout + "*,";
                                                    }
                                                    else
                                                    {
                                                        strCSVout = strCSVout + (string)dr11[0]["風"] + "*,";
                                                    }

                                                    // Add 2020/08/18 競技会の複数日対応
                                                    int intSyumokuNo = Convert.ToInt32(dr11[0]["syumokuno"]);
                                                    // The event's syumokuno is looked up among the
                                                    // timetable subnos; events with no timetable row get
                                                    // the placeholder instead of a date.
                                                    if(dicHiduke.ContainsKey(intSyumokuNo))
                                                    {
                                                        strCSVout = strCSVout + dicHiduke[intSyumokuNo] + "*,";
                                                    }
                                                    else
                                                    {
                                                        strCSVout = strCSVout + "*,";
                                                    }
                                                    // The (string) cast requires 内訳得点 to hold a string;
                                                    // DBNull there throws InvalidCastException.
                                                    strCSVout = strCSVout + (string)dr11[0]["内訳得点"] + "*,";
                                                }

                                                //走り幅の時
                                                if (dr11.Length != 0 && (int)dr11[0]["syumokukubun"] == 6)
                                                {
                                                    DataSet hsj = NER.GetKonseiLjSigi_maga(DataUnit.TAIKAINO, intLastKyogino,
                                                        (int)dr11[0]["syumokuno"], (int)dr5["kyogisyano"]);

                                                    // Attempts 1 to 3 each add a result and a wind
                                                    // field, six fields in total, matching the header's
                                                    // last six columns.
                                                    for (int dt_siginoLoop = 1; dt_siginoLoop < 4; dt_siginoLoop++)
                                                    {
                                                        DataRow[] dr333 = hsj.Tables[0].Select("sigino =" + dt_siginoLoop);
                                                        if (dr333.Length > 0)
                                                        {
                                                            // The record is converted with a second argument of
                                                            // 0; the wind is handled separately below.
                                                            strTemp = strTemp + ASVALUE.covResultSigi_LongJump(
                                                                (decimal)dr333[0]["kiroku"], 0) + "*,";

                                                            // A null and an empty attempt wind both write only
                                                            // the placeholder.
                                                            if (dr333[0]["sigi_wind"] is System.DBNull)
                                                            {
                                                                strTemp = strTemp + "*,";
                                                            }
                                                            else if ((string)dr333[0]["sigi_wind"] == string.Empty)
                                                            {
                                                                strTemp = strTemp + "*,";
                                                            }
                                                            else
                                                            {
                                                                strTemp = strTemp + (string)dr333[0]["sigi_wind"] + "*,";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A missing attempt still writes two placeholders,
                                                            // so later attempts keep their columns.
                                                            strTemp = strTemp + "*,*,";
                                                        }

                                                    }
                                                }

                                            }
                                            // The long-jump fields follow the 40 event fields on
                                            // the same line, and the line is then ended.
                                            strCSVout = strCSVout + strTemp;
                                            strCSVout = strCSVout + "\r\n";
                                            aDataRow++;
                                        }
                                    }
                                }
                            }
                            // Called once per category for each 種別 with the finished text, the
                            // target path and the row counter. In selection mode category 5 adds
                            // nothing, so strCSVout is empty and aDataRow is 0 on that call.
                            OutputCSV(strCSVout, strSyumoku, aDataRow);
                        }
                    }
                    if (flag)
                    {
                        // Shows the log text gathered during the run, passing flag along to
                        // ViewLog.
                        var f = new ViewLog("CSVデータを保存しました。", DataUnit.LOGTEXT, flag);
                        f.ShowDialog();
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            #endregion
        }
    }
}
