/*
 * Builds the text rows of a record-application CSV, where every field ends in "*,", as methods of
 * the Timetable form. Road and ekiden rows combine an entry row, a result row and a table of lap
 * or segment rows. They also open a NANS database connection for comment symbols, lap names and
 * team members. A separate method builds a meet header. The rank-decider export is built from
 * CommonFormat_maga, HjFormat_maga and GetBestKirokuOfJyuniKetteisen, then sorted. Other helpers
 * load the comment list and timetable, derive a sex label and count entrants per group. Much
 * depends on the shared static DataUnit settings (TOUROKUTI, KAISAI, TAIKAINO, connection values)
 * and on the dgvTimeTable grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
public partial class Timetable : Form
{
    #region [競技記録のデータ（CSVフォーマット）変換メソッド]
    #region [□ マガジン形式 ] 
    /// <summary>
    /// マガジン形式
    /// 種目（トラック種目）
    /// </summary>
    /// <param name="dtrParamTargetRow"></param>
    /// <param name="dtbParamTargetTable"></param>
    /// <param name="dtrParamResultRow"></param>
    /// <returns></returns>
    private string RoadFormat_maga(
                                       DataRow dtrParamTargetRow
                                     , DataTable dtbParamTargetTable
                                     , DataRow dtrParamResultRow
                                     , bool blnParamIsTimeraceTotal
                                     )
    {
        // Builds one road-race row. dtrParamTargetRow supplies entry data such as bib, grade,
        // birth date and affiliation, and dtrParamResultRow supplies rank, names, IDs, record and
        // remarks. dtbParamTargetTable holds the lap rows. Fields are appended in a fixed order:
        // rank, an empty field, personal data, record, three remark fields and two fixed
        // timing-method fields. These are followed by two fields per checkpoint name in
        // m_Kanmon_Tbl.
        string strRet = string.Empty;

        //レコードのコンバーターを生成
        RecordConverter rcoRecordConverter = new RecordConverter();

        #region [ 総合成績 ]
        #region [ 総合成績[団体登録番号] ]
        // An open entrant (OPENFLG equal to OPEN) gets "OP". Otherwise a null or zero rank gives
        // an empty field and any other rank its number, so rank 3 yields "3*,". The DBNull test
        // must come before each int cast, because casting DBNull throws InvalidCastException.
        if (dtrParamResultRow["OPENFLG"] is DBNull == false && (int)dtrParamResultRow["OPENFLG"] == (int)OPENFLG_ENUM.OPEN)
        {
            strRet += "OP*,";
        }
        else
        {
            //0以上の場合の総合順位
            if (dtrParamResultRow["順位"] is DBNull == true || (int)dtrParamResultRow["順位"] == 0)
            {
                strRet += "*,";
            }
            else
            {
                strRet += Convert.ToString((int)dtrParamResultRow["順位"]) + "*,";
            }
        }

        // Every row gets this empty field right after the rank field, whichever rank branch was
        // taken.
        strRet += "*,";
        #endregion

        #region [ ナンバー ]
        strRet += RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,";
        #endregion

        #region [ 選手名／チーム名 ]
        strRet += RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
        #endregion

        #region [ よみ ]
        strRet += RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
        #endregion

        #region [ アルファベット ]
        strRet += RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";
        #endregion

        #region [ 学年 ]
        strRet += RowValueToString(dtrParamTargetRow["学年"]) + "*,";
        #endregion

        #region [ 生年月日 ]
        // gappi is read as a four-character MMDD value. Remove(2, 2) keeps the first two
        // characters (month) and Remove(0, 2) keeps the last two (day), so seinen plus "MMDD"
        // gives "seinen.MM.DD". An empty part, or a month or day of "00", leaves the date blank.
        // The "*," terminator below is appended either way, so the column always exists.
        string tmp_seinen = RowValueToString(dtrParamTargetRow["seinen"]);
        string tmp_gappi = RowValueToString(dtrParamTargetRow["gappi"]);

        if (!string.IsNullOrEmpty(tmp_seinen)
            && !string.IsNullOrEmpty(tmp_gappi)
            && tmp_gappi.Remove(2, 2) != "00"
            && tmp_gappi.Remove(0, 2) != "00")
        {
            strRet += tmp_seinen + "." + tmp_gappi.Remove(2, 2) + "." + tmp_gappi.Remove(0, 2);
        }

        strRet += "*,";
        #endregion

        #region [ JAAFID ]
        strRet += RowValueToString(dtrParamResultRow["JAAFID"]) + "*,";
        #endregion

        #region [ 登録都道府県・開催地 ]
        // The prefecture column depends on the global DataUnit.TOUROKUTI setting. KOJIN writes the
        // entrant's 登録都道府県, KAISAICHI_TUUJOU writes the host name DataUnit.KAISAI, and
        // YAKUIN_NASHI writes an empty field.
        switch (DataUnit.TOUROKUTI)
        {
            //個人登録
            case (int)TOUROKUTI_ENUM.KOJIN:
                strRet += RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
                break;
            //開催地（通常）
            case (int)TOUROKUTI_ENUM.KAISAICHI_TUUJOU:
                strRet += DataUnit.KAISAI + "*,";
                break;
            //役員なし
            case (int)TOUROKUTI_ENUM.YAKUIN_NASHI:
                strRet += "*,";
                break;
        }
        #endregion

        #region [ 国籍 ]
        strRet += RowValueToString(dtrParamResultRow["国籍"]) + "*,";
        #endregion

        #region [ 所属コード ]
        // 団体ID is cast straight to int, so in this format it must be non-null; a DBNull value
        // would throw here.
        strRet += Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";
        #endregion

        #region [ 所属名／所属略称 ]
        strRet += RowValueToString(dtrParamTargetRow["所属"]) + "*,";
        #endregion

        #region [ 記録 ]

        // A null keisokuhouhou becomes an empty string. covSokuteiKubun combines it with
        // ko_syumokukubun, and its result tells covResultRecord how to format the raw decimal
        // kiroku.
        string strTaikaiSokuteiKubun;
        if (dtrParamResultRow["keisokuhouhou"] is DBNull)
        {
            strTaikaiSokuteiKubun = string.Empty;
        }
        else
        {
            strTaikaiSokuteiKubun = (string)dtrParamResultRow["keisokuhouhou"];
        }

        // A null kiroku and a kiroku of zero both produce an empty record field, so zero is
        // treated as no record.
        if (dtrParamResultRow["kiroku"] is DBNull || (decimal)dtrParamResultRow["kiroku"] == 0)
        {
            strRet += "*,";
        }
        else
        {
            strRet += rcoRecordConverter.covResultRecord(
                                                            rcoRecordConverter.covSokuteiKubun(
                                                                                                   (int)dtrParamResultRow["ko_syumokukubun"]
                                                                                                 , strTaikaiSokuteiKubun
                                                                                                 )
                                                           , (decimal)dtrParamResultRow["kiroku"]
                                                           , (int)dtrParamResultRow["ko_syumokukubun"]
                                                           ) + "*,";
        }
        #endregion

        #region [ 備考 ]
        //コメント記号リスト
        NansDB_Connecter cmcCon = new NansDB_Connecter();
        // Each call opens a new connector with the DataUnit connection settings and reloads the
        // comment symbol list. The same connector is reused further down to fetch lap names.
        cmcCon.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
        DataSet dtsComment = cmcCon.GetCommentList();

        //備考(表示用)
        if (dtrParamResultRow["備考"] is DBNull)
        {
            strRet += "*,";
        }
        else
        {
            strRet += rcoRecordConverter.covCommentDispText(
                                                            dtsComment
                                                          , (string)dtrParamResultRow["備考"]
                                                          , (int)dtrParamResultRow["syukketu"]
                                                          , true
                                                          ) + "*,";
        }

        //　備考（マスター用）
        string tmpBikou = string.Empty;
        // Three remark columns are written. The display column uses covCommentDispText with true
        // and is empty when 備考 is null. The second column calls covCommentDispText with false even
        // when 備考 is null, passing an empty string instead. The third column combines two
        // covCommentText results.
        if (!(dtrParamResultRow["備考"] is DBNull))
        {
            tmpBikou = (string)dtrParamResultRow["備考"];
        }

        strRet += rcoRecordConverter.covCommentDispText(
                                                        dtsComment
                                                      , tmpBikou
                                                      , (int)dtrParamResultRow["syukketu"]
                                                      , false
                                                      ) + "*,";
                                                      
        //備考（記録マジック）
        if (dtrParamResultRow["備考"] is DBNull)
        {
            strRet += "*,";
        }
        else
        {
            // covCommentText is called once with true and once with false, and the non-empty
            // results are joined with a plain comma. Results "A" and "B" give "A,B", only "B"
            // gives "B", and two empty results leave the field empty before its "*," terminator.
            string strComment1 = rcoRecordConverter.covCommentText(
                                                                    dtsComment
                                                                  , (string)dtrParamResultRow["備考"]
                                                                  , (int)dtrParamResultRow["syukketu"]
                                                                  , true
                                                                  );

            string strComment2 = rcoRecordConverter.covCommentText(
                                                                    dtsComment
                                                                  , (string)dtrParamResultRow["備考"]
                                                                  , (int)dtrParamResultRow["syukketu"]
                                                                  , false
                                                                  );

            string strBikouJiDo = string.Empty;
            if (!string.IsNullOrEmpty(strComment1))
            {
                strBikouJiDo = strComment1;
            }

            if (!string.IsNullOrEmpty(strComment2))
            {
                if (!string.IsNullOrEmpty(strComment1))
                {
                    strBikouJiDo += "," + strComment2;
                }
                else
                {
                    strBikouJiDo += strComment2;
                }
            }

            if (!string.IsNullOrEmpty(strBikouJiDo))
            {
                strRet += strBikouJiDo;
            }

            strRet += "*,";
        }
        #endregion
        #endregion

        #region [ 計測方法1 ]
        // Both timing-method columns are fixed literals in this format and do not depend on any
        // row data.
        strRet += "手動1/1秒*,";
        #endregion

        #region [ 計測方法2 ]
        strRet += "Hand Timing*,";
        #endregion

        //-----[ 100m～800m ]-----

        if (0 < dtbParamTargetTable.Rows.Count)
        {
            //ラップ名称取得＜レーン名＞
            DataSet dtsLapnameTrack = cmcCon.GetLapmei(2);
                                                                  
            // Checkpoints are handled in the order of m_Kanmon_Tbl. For each one, the lap-name
            // list is scanned for a lapmei equal to it. The lap row is then found in
            // dtbParamTargetTable with kanmoncd equal to that lapno. A checkpoint with no matching
            // name, no lap row, or a null or zero time still writes two empty fields, so later
            // columns keep their positions. An empty lap table skips this loop, and a fixed run of
            // empty fields is written instead.
            for (int intLap = 0; intLap < m_Kanmon_Tbl.Length; intLap++)
            {
                // Set when any lap-name row matched the current checkpoint name. If it is still
                // false after the scan, the two empty fields below are written.
                bool blnTableFlg = false;

                foreach (System.Data.DataRow dtrTrackLapName in dtsLapnameTrack.Tables[0].Rows)
                {
                    if (m_Kanmon_Tbl[intLap].CompareTo(dtrTrackLapName["lapmei"]) == 0)
                    {
                        //ラップNOで比較（検索"列名"＝値）
                        DataRow[] arrLap = dtbParamTargetTable.Select("kanmoncd =" + dtrTrackLapName["lapno"]);
                        
                        if (0 < arrLap.Length)
                        {
                            if (arrLap[0]["kiroku"] is DBNull || (decimal)arrLap[0]["kiroku"] == 0)
                            {
                                //kiroku なし

                                strRet += "*,*,";
                            }
                            else
                            {
                                //kiroku あり

                                string strTuukaJyuni = string.Empty;
                                string strConverttedKeijiKiroku = string.Empty;

                                //通過順位データを格納
                                if (arrLap[0]["jyuni"] is DBNull)
                                {
                                    strTuukaJyuni = string.Empty;
                                }
                                // A DBNull jyuni gives an empty string from ToString, so a lap
                                // with no passing rank writes an empty rank field before its time.
                                strTuukaJyuni = arrLap[0]["jyuni"].ToString();

                                //記録変換後計時データに格納
                                //第1引数（固定指定）は「3」
                                strConverttedKeijiKiroku = rcoRecordConverter.covResultRecord("3", (decimal)arrLap[0]["kiroku"], 0);

                                // Each lap contributes the passing rank and then the time,
                                // converted with the same fixed "3" argument used for ekiden
                                // section times.
                                strRet += strTuukaJyuni + "*," + strConverttedKeijiKiroku + "*,";
                            }
                        }
                        else
                        {
                            strRet += "*,*,";
                        }

                        //ループメッセージ制御フラグ
                        blnTableFlg = true;
                    }
                } //foreach

                //該当ラップなしの場合は空データ
                if (!blnTableFlg)
                {
                    strRet += "*,*,";
                }
            }
        }
        else
        {
            //ラップ記録がない場合は空データの列を作成
            strRet += "*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*";
        }

        return strRet;
    }

    /// <summary>
    /// マガジン形式
    /// 種目（駅伝）
    /// </summary>
    /// <param name="dtrParamTargetRow"></param>
    /// <param name="dtbParamTargetTable"></param>
    /// <param name="dtrParamResultRow"></param>
    /// <returns></returns>
    private string EkidenFormat_maga(   System.Data.DataRow dtrParamTargetRow
                                      , System.Data.DataTable dtbParamTargetTable
                                      , System.Data.DataRow dtrParamResultRow
                                      )
    {
        // Builds one ekiden team row. The team fields are the same as in the road format but
        // without grade, birth date and JAAF ID, and the record and three remark fields follow.
        // Then come 12 runner slots built from the segment rows in dtbParamTargetTable, padded
        // with empty blocks. Finally there are six blocks for team members who have no segment
        // row, loaded from the database and also padded.
        string strRet = string.Empty;

        //レコードのコンバーターを生成
        RecordConverter rcoRecordConverter = new RecordConverter();


        // The competition date is written in every runner and member block. Slashes become dots,
        // so a value in "YYYY/MM/DD" form becomes "YYYY.MM.DD".
        string tmp_keisokubi = RowValueToString(dtrParamResultRow["競技実施月日"]);
        tmp_keisokubi = tmp_keisokubi.Replace("/", ".");

        #region [ 総合成績 ]
        #region [ 総合成績[団体登録番号] ]
        if (dtrParamResultRow["OPENFLG"] is DBNull == false && (int)dtrParamResultRow["OPENFLG"] == (int)OPENFLG_ENUM.OPEN)
        {
            strRet += "OP*,";
        }
        else
        {
            //0以上の場合の総合順位
            if (dtrParamResultRow["順位"] is DBNull == true || (int)dtrParamResultRow["順位"] == 0)
            {
                strRet += "*,";
            }
            else
            {
                strRet += Convert.ToString((int)dtrParamResultRow["順位"]) + "*,";
            }
        }

        strRet += "*,";
        #endregion

        #region [ ナンバー ]
        strRet += RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,";
        #endregion

        #region [ 選手名／チーム名 ]
        strRet += RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
        #endregion

        #region [ よみ ]
        strRet += RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
        #endregion

        #region [ アルファベット ]
        strRet += RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";
        #endregion

        #region [ 登録都道府県・開催地 ]
        switch (DataUnit.TOUROKUTI)
        {
            //個人登録
            case (int)TOUROKUTI_ENUM.KOJIN:
                strRet += RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
                break;
            //開催地（通常）
            case (int)TOUROKUTI_ENUM.KAISAICHI_TUUJOU:
                strRet += DataUnit.KAISAI + "*,";
                break;
            //役員なし
            case (int)TOUROKUTI_ENUM.YAKUIN_NASHI:
                strRet += "*,";
                break;
        }
        #endregion

        #region [ 国籍 ]
        strRet += RowValueToString(dtrParamResultRow["国籍"]) + "*,";
        #endregion

        #region [ 所属コード ]
        // A null 団体ID gives an empty affiliation-code field instead of reaching the int cast.
        if (dtrParamTargetRow["団体ID"] != System.DBNull.Value)
        {
            strRet += Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";
        }
        else
        {
            strRet += "*,";
        }
        #endregion

        #region [ 所属名／所属略称 ]
        strRet += RowValueToString(dtrParamTargetRow["所属"]) + "*,";
        #endregion

        #region [ 記録 ]
        string strTaikaiSokuteiKubun;
        if (dtrParamResultRow["keisokuhouhou"] is DBNull)
        {
            strTaikaiSokuteiKubun = string.Empty;
        }
        else
        {
            strTaikaiSokuteiKubun = (string)dtrParamResultRow["keisokuhouhou"];
        }

        if (dtrParamResultRow["kiroku"] is DBNull || (decimal)dtrParamResultRow["kiroku"] == 0)
        {
            strRet += "*,";
        }
        else
        {
            strRet += rcoRecordConverter.covResultRecord(
                                                            rcoRecordConverter.covSokuteiKubun(
                                                                                                   (int)dtrParamResultRow["ko_syumokukubun"]
                                                                                                 , strTaikaiSokuteiKubun
                                                                                                 )
                                                           , (decimal)dtrParamResultRow["kiroku"]
                                                           , (int)dtrParamResultRow["ko_syumokukubun"]
                                                           ) + "*,";
        }
        #endregion

        #region [ 備考 ]
        //コメント記号リスト
        NansDB_Connecter cmcCon = new NansDB_Connecter();
        // Opens its own connector and comment list on each call. The connector stays in use for
        // GetTeamMember_maga at the end of the method.
        cmcCon.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
        DataSet dtsComment = cmcCon.GetCommentList();

        //備考(表示用)
        if (dtrParamResultRow["備考"] is DBNull)
        {
            strRet += "*,";
        }
        else
        {
            strRet += rcoRecordConverter.covCommentDispText(
                                                            dtsComment
                                                          , (string)dtrParamResultRow["備考"]
                                                          , (int)dtrParamResultRow["syukketu"]
                                                          , true
                                                          ) + "*,";
        }

        //　備考（マスター用）
        string tmpBikou = string.Empty;
        if (!(dtrParamResultRow["備考"] is DBNull))
        {
            tmpBikou = (string)dtrParamResultRow["備考"];
        }

        strRet += rcoRecordConverter.covCommentDispText(
                                                        dtsComment
                                                      , tmpBikou
                                                      , (int)dtrParamResultRow["syukketu"]
                                                      , false
                                                      ) + "*,";

        //備考（記録マジック）
        if (dtrParamResultRow["備考"] is DBNull)
        {
            strRet += "*,";
        }
        else
        {
            string strComment1 = rcoRecordConverter.covCommentText(
                                                                    dtsComment
                                                                  , (string)dtrParamResultRow["備考"]
                                                                  , (int)dtrParamResultRow["syukketu"]
                                                                  , true
                                                                  );

            string strComment2 = rcoRecordConverter.covCommentText(
                                                                    dtsComment
                                                                  , (string)dtrParamResultRow["備考"]
                                                                  , (int)dtrParamResultRow["syukketu"]
                                                                  , false
                                                                  );

            string strBikouJiDo = string.Empty;
            if (!string.IsNullOrEmpty(strComment1))
            {
                strBikouJiDo = strComment1;
            }

            if (!string.IsNullOrEmpty(strComment2))
            {
                if (!string.IsNullOrEmpty(strComment1))
                {
                    strBikouJiDo += "," + strComment2;
                }
                else
                {
                    strBikouJiDo += strComment2;
                }
            }

            if (!string.IsNullOrEmpty(strBikouJiDo))
            {
                strRet += strBikouJiDo;
            }

            strRet += "*,";
        }
        #endregion
        #endregion
        //-----[ 区間1～12 ]-----
        string tmpIndiTyuKyougisyaInf = string.Empty;
        // These values carry timing state across the segment rows, with -1 meaning "not yet set".
        // decNowIndiTyukijikan holds the sigino 1 time. decZenIndiTyukijikan holds the latest
        // odd-row time. decComIndiTyukijikan is decNowIndiTyukijikan plus the latest even-row
        // kiroku. The two TuukaJikan values hold the section and cumulative time of the current
        // block.
        decimal decNowIndiTyukijikan = -1;
        decimal decZenIndiTyukijikan = -1;
        decimal decComIndiTyukijikan = -1;
        decimal decNowTuukaJikan = -1;
        decimal decComTuukaJikan = -1;
        //駅伝記録にセットされた競技者Noの一覧
        List<int> LstAlreSetKyougisyaNo = new List<int>();
        int intSetKyougisyaNo = 0;

        if (dtbParamTargetTable.Rows.Count > 0)
        {
            // Running sum of the differences between decComIndiTyukijikan and each later odd-row
            // time. It is added to every cumulative (通過) time.
            decimal decNowItemIndiKidounJikan = 0;

            //競技者数（12名以内を想定）
            foreach (DataRow dtrKyougisyaInf in dtbParamTargetTable.Rows)
            {
                //駅伝記録にセットされる記録でない記録の場合は飛ばす
                if (dtrKyougisyaInf["sigino"] is DBNull || (int)dtrKyougisyaInf["sigino"] == 0)
                {
                    // Rows with a null or zero sigino are not part of the ekiden record and
                    // produce no output or state change.
                    continue;
                }

                // Odd sigino rows only update the timing state, and even rows write a runner
                // block. Rows are taken in table order, so the arithmetic relies on them arriving
                // by ascending sigino. Example with sigino 1, 2, 3, 4 and times 100, 500, 590,
                // 1100: row 1 sets Now=Com=Zen=100 and adds 0. Row 2 gives section 100+500-100=500
                // and cumulative 500, then Com=600. Row 3 sets Zen=590 and adds 600-590=10. Row 4
                // gives section 100+1100-590=610 and cumulative 1100+10=1110.
                if ((int)dtrKyougisyaInf["sigino"] % 2 == 1)
                {
                    //sigino が1の場合
                    if ((int)dtrKyougisyaInf["sigino"] == 1 && dtrKyougisyaInf["kiroku"] is DBNull == false)
                    {
                        decNowIndiTyukijikan = (decimal)dtrKyougisyaInf["kiroku"];
                        decComIndiTyukijikan = decNowIndiTyukijikan;
                        decZenIndiTyukijikan = decNowIndiTyukijikan;
                    }

                    if (dtrKyougisyaInf["kiroku"] is DBNull == false && (decimal)dtrKyougisyaInf["kiroku"] != 0)
                    {
                        decZenIndiTyukijikan = (decimal)dtrKyougisyaInf["kiroku"];
                        decNowItemIndiKidounJikan += decComIndiTyukijikan - decZenIndiTyukijikan;
                    }
                }
                else
                {
                    // Each even row writes a 19-field runner block when TOUROKUTI matches one of
                    // its three cases. The block runs: segment name, blank, bib, sex, blank, name,
                    // reading, affiliation, prefecture, blank, grade, birth date, date, segment
                    // rank, segment time, blank, passing rank, cumulative time and blank.
                    LstAlreSetKyougisyaNo.Add(System.Convert.ToInt32(dtrKyougisyaInf["競技者No"]));

                    //区間名
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["区間名"]) + "*,";
                    
                    //空欄
                    tmpIndiTyuKyougisyaInf += "*,";
                    //ナンバー
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["ナンバー"]) + "*,";
                    //性別
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["性別"]) + "*,";
                    
                    //空欄
                    tmpIndiTyuKyougisyaInf += "*,";
                    
                    //選手
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["選手"]) + "*,";
                    //フリガナ
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["フリガナ"]) + "*,";
                    //所属
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["所属"]) + "*,";
                    
                    #region [ 登録都道府県・開催地 ]
                    switch (DataUnit.TOUROKUTI)
                    {
                        //個人登録
                        case (int)TOUROKUTI_ENUM.KOJIN:
                            tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["個人所属地名"]) + "*,";
                            break;
                        //開催地（通常）
                        case (int)TOUROKUTI_ENUM.KAISAICHI_TUUJOU:
                            tmpIndiTyuKyougisyaInf += DataUnit.KAISAI + "*,";
                            break;
                        //役員なし
                        case (int)TOUROKUTI_ENUM.YAKUIN_NASHI:
                            tmpIndiTyuKyougisyaInf += "*,";
                            break;
                    }
                    #endregion

                    //空欄
                    tmpIndiTyuKyougisyaInf += "*,";

                    //学年
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["学年"]) + "*,";
                    
                    //生年月日
                    string tmp_seinen = RowValueToString(dtrKyougisyaInf["seinen"]);
                    // The birth date uses the same MMDD split as the road format. A "00" month or
                    // day, or an empty part, leaves the field empty before its terminator.
                    string tmp_gappi = RowValueToString(dtrKyougisyaInf["gappi"]);

                    if (!string.IsNullOrEmpty(tmp_seinen)
                        && !string.IsNullOrEmpty(tmp_gappi)
                        && tmp_gappi.Remove(2, 2) != "00"
                        && tmp_gappi.Remove(0, 2) != "00")
                    {
                        tmpIndiTyuKyougisyaInf += tmp_seinen + "." + tmp_gappi.Remove(2, 2) + "." + tmp_gappi.Remove(0, 2);
                    }

                    tmpIndiTyuKyougisyaInf += "*,";
                    //競技実施月日
                    tmpIndiTyuKyougisyaInf += tmp_keisokubi + "*,";

                    //区間順位・区間記録
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["区間順位"]) + "*,";
                    if (dtrKyougisyaInf["kiroku"] is DBNull == false && (decimal)dtrKyougisyaInf["kiroku"] != 0)
                    {
                        // The section time is the sigino 1 time plus this row's kiroku minus the
                        // latest odd-row time. It is formatted with covResultRecord using the
                        // fixed "3" argument and 0. A null or zero kiroku leaves the field empty.
                        decNowTuukaJikan =
                                                decNowIndiTyukijikan
                                              + (decimal)dtrKyougisyaInf["kiroku"]
                                              - decZenIndiTyukijikan;
                                              
                        tmpIndiTyuKyougisyaInf +=
                                                    rcoRecordConverter.covResultRecord("3"
                                                  , decNowTuukaJikan, 0) + "*,";
                    }
                    else
                    {
                        tmpIndiTyuKyougisyaInf += "*,";
                    }

                    //空欄
                    tmpIndiTyuKyougisyaInf += "*,";
                    
                    //通過順位
                    tmpIndiTyuKyougisyaInf += RowValueToString(dtrKyougisyaInf["通過順位"]) + "*,";
                    if (dtrKyougisyaInf["kiroku"] is DBNull == false && (decimal)dtrKyougisyaInf["kiroku"] != 0)
                    {
                        // The cumulative time is this row's own kiroku plus the gaps accumulated
                        // from odd rows so far.
                        decComTuukaJikan = (decimal)dtrKyougisyaInf["kiroku"] + decNowItemIndiKidounJikan;
                                              
                        tmpIndiTyuKyougisyaInf +=
                                                    rcoRecordConverter.covResultRecord(
                                                                                          "3"
                                                                                        , decComTuukaJikan
                                                                                        , 0) + "*,";
                    }
                    else
                    {
                        tmpIndiTyuKyougisyaInf += "*,";
                    }
                    
                    //空欄
                    tmpIndiTyuKyougisyaInf += "*,";

                    // Counts written runner blocks; this count decides how many empty slots are
                    // padded after the loop.
                    intSetKyougisyaNo++;

                    // Prepares the state for the next segment. Zen returns to -1 until the next
                    // odd row arrives. Com becomes the sigino 1 time plus this row's kiroku, with
                    // null counted as 0, and the next odd row is compared against that value. Now
                    // is kept for the whole team.
                    decZenIndiTyukijikan = -1;
                    decComIndiTyukijikan =
                        decNowIndiTyukijikan + (dtrKyougisyaInf["kiroku"] is DBNull ? 0 : (decimal)dtrKyougisyaInf["kiroku"]);
                    decNowTuukaJikan = -1;
                    decComTuukaJikan = -1;

                }
            }
        }
        
        strRet += tmpIndiTyuKyougisyaInf;
        
        //記録のない選手分空白を記述
        string strBlkKkInf = "*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,*,";

        // Pads to 12 runner slots. For example, 8 written blocks get 4 empty blocks appended,
        // while 12 or more written blocks get none.
        for (int i = intSetKyougisyaNo; i < 12; i++)
        {
            strRet += strBlkKkInf;
        }

        #region [ メモ（記録のない選手用に空白記述） ]
        string tmpkkmg = string.Empty;

        // Loads the member rows for the team's 競技者No in meet DataUnit.TAIKAINO. It uses the
        // connector opened for the comment list.
        DataSet dtsTeamMenber = 
            cmcCon.GetTeamMember_maga(
                                             DataUnit.TAIKAINO
                                           , System.Convert.ToInt32(dtrParamResultRow["競技者No"])
                                           );

        int intTeamMenberCount = 0;

        //それぞれの列
        foreach (DataRow dtrTeamMenber in dtsTeamMenber.Tables[0].Rows)
        {
            //記録情報が有る競技者の場合は追加の記録行を生成しない
            int intSameIndex = 
                LstAlreSetKyougisyaNo.FindIndex(
                                                   intKyougishaNo =>
                                                   intKyougishaNo
                                                   == Convert.ToInt32(dtrTeamMenber["競技者No"])
                                               );

            // Only members not found in LstAlreSetKyougisyaNo are written. The counter is raised
            // before the limit check, so the seventh such member ends the loop and at most six
            // member blocks are produced.
            if (intSameIndex < 0)
            {
                intTeamMenberCount++;

                if (6 < intTeamMenberCount)
                {
                    break;
                }

                //空欄
                tmpkkmg += "*,";
                tmpkkmg += "*,";

                //ナンバー
                tmpkkmg += RowValueToString(dtrTeamMenber["ナンバー"]) + "*,";
                
                //マガジン形式
                tmpkkmg += RowValueToString(dtrTeamMenber["性別"]) + "*,";
                
                //マガジン形式
                tmpkkmg += "*,";
                
                //名前
                tmpkkmg += RowValueToString(dtrTeamMenber["競技者名"]) + "*,";
                //フリガナ
                tmpkkmg += RowValueToString(dtrTeamMenber["フリガナ"]) + "*,";
                
                //所属
                tmpkkmg += RowValueToString(dtrTeamMenber["所属"]) + "*,";

                #region [ マガジン対応 ]
                switch (DataUnit.TOUROKUTI)
                {
                    //個人登録
                    case (int)TOUROKUTI_ENUM.KOJIN:
                        tmpkkmg += RowValueToString(dtrTeamMenber["個人所属地名"]) + "*,";
                        break;
                    //開催地（通常）
                    case (int)TOUROKUTI_ENUM.KAISAICHI_TUUJOU:
                        tmpkkmg += DataUnit.KAISAI + "*,";
                        break;
                    //役員なし
                    case (int)TOUROKUTI_ENUM.YAKUIN_NASHI:
                        tmpkkmg += "*,";
                        break;
                }
                #endregion

                //国籍
                tmpkkmg += "*,";
                
                //学年
                tmpkkmg += RowValueToString(dtrTeamMenber["学年"]) + "*,";

                // 生年 and 月日 are cast directly to string, so these columns must hold strings rather
                // than DBNull. The formatting matches the runner blocks: "MMDD" becomes
                // "生年.MM.DD", and the date is skipped when the month or day is "00".
                if ((string)dtrTeamMenber["生年"] != String.Empty
                    && (string)dtrTeamMenber["月日"] != String.Empty
                    && ((string)dtrTeamMenber["月日"]).Remove(2, 2) != "00"
                    && ((string)dtrTeamMenber["月日"]).Remove(0, 2) != "00")
                {
                    tmpkkmg += 
                        (string)dtrTeamMenber["生年"] + "." 
                        + ((string)dtrTeamMenber["月日"]).Remove(2, 2) + "." 
                        + ((string)dtrTeamMenber["月日"]).Remove(0, 2);
                }

                tmpkkmg += "*,";

                //競技実施月日
                tmpkkmg += tmp_keisokubi + "*,";

                //区間順位・区間記録・通過順位・通過記録
                tmpkkmg += "*,";
                // The rank, time and trailing blank columns are written empty because these
                // members have no segment row.
                tmpkkmg += "*,";
                tmpkkmg += "*,";
                tmpkkmg += "*,";
                tmpkkmg += "*,";
                tmpkkmg += "*,";
            }
        }

        strRet += tmpkkmg;

        //6名に満たない分は空白を記述
        if (intTeamMenberCount < 6)
        {
            // Pads the member section to six blocks. For example, 2 written members get 4 empty
            // blocks appended.
            for (int i = intTeamMenberCount; i < 6; i++)
            {
                strRet += strBlkKkInf;
            }
        }
        #endregion

        return strRet;
    }
    #endregion

    #region [ □ 東和形式 ]
    /// <summary>
    /// 東和形式
    /// 種目（トラック競技、リレー、競歩、混成競技）
    /// </summary>
    /// <param name="dtrParamTaikousen"></param>
    /// <returns></returns>
    private string TaikousenCommonFormat_maga(System.Data.DataRow dtrParamTaikousen)
    {
        // Builds the meet header for a team-meet row from a single 競技会 row. The fields are meet
        // name, meet code, venue, venue code, host (DataUnit.KAISAI), year, period and end date,
        // followed by an empty series field and the fixed 種目 text "総合成績".
        string strRet = string.Empty;

        //-----[ HEADER ]-----
        //大会名
        strRet += RowValueToString(dtrParamTaikousen["競技会名"]) + "*,";
        //大会No
        if (dtrParamTaikousen["競技会コード"] is System.DBNull)
        {
            strRet += "*,";
        }
        else
        {
            // Both codes are read as decimal and written without formatting; a null code gives an
            // empty field.
            strRet += System.Convert.ToString((decimal)dtrParamTaikousen["競技会コード"]) + "*,";
        }
        //会場
        strRet += RowValueToString(dtrParamTaikousen["競技場"]) + "*,";
        //会場No
        if (dtrParamTaikousen["競技場コード"] is System.DBNull)
        {
            strRet += "*,";
        }
        else
        {
            strRet += System.Convert.ToString((decimal)dtrParamTaikousen["競技場コード"]) + "*,";
        }
        //主催者
        strRet += DataUnit.KAISAI + "*,";
        //開催年
        strRet += RowValueToString(dtrParamTaikousen["開催年"]) + "*,";
        //期間
        ////開始日＝終了日
        if ((string)dtrParamTaikousen["開始日"] == (string)dtrParamTaikousen["終了日"])
        {
            // 開始日 and 終了日 must be strings of at least eight characters in YYYYMMDD form. Remove(0,
            // 4) drops the year, then Remove(2, 2) keeps MM and Remove(0, 2) keeps DD, giving
            // "MM.DD". Equal start and end dates give one "MM.DD", and different dates give
            // "MM.DD-MM.DD".
            strRet +=
                ((string)dtrParamTaikousen["開始日"]).Remove(0, 4).Remove(2, 2) + '.'
                + ((string)dtrParamTaikousen["開始日"]).Remove(0, 4).Remove(0, 2) + "*,";
        }
        else
        {
            strRet +=
                ((string)dtrParamTaikousen["開始日"]).Remove(0, 4).Remove(2, 2) + '.'
                + ((string)dtrParamTaikousen["開始日"]).Remove(0, 4).Remove(0, 2) + "-"
                + ((string)dtrParamTaikousen["終了日"]).Remove(0, 4).Remove(2, 2) + '.'
                + ((string)dtrParamTaikousen["終了日"]).Remove(0, 4).Remove(0, 2) + "*,";
        }
        // An extra field always carries the end date alone in the same "MM.DD" form.
        strRet += 
            ((string)dtrParamTaikousen["終了日"]).Remove(0, 4).Remove(2, 2) + '.'
            + ((string)dtrParamTaikousen["終了日"]).Remove(0, 4).Remove(0, 2) + "*,";
        //シリーズ
        strRet += "*,";
        //種目
        strRet += "総合成績*,";

        return strRet;
    }
    #endregion
    #endregion
    
    #region [ ｺﾒﾝﾄ情報 ]
    /// <summary>
    /// ｺﾒﾝﾄ情報取得
    /// </summary>
    private void GetAdvancingCommentInf()
    {
        // Clears m_AdvancingCommentList first so that repeated calls do not duplicate entries.
        // Each row of the first returned table becomes one ADVANCING_COMMENT_INFO with its number,
        // abbreviation and meaning. A data set with no tables leaves the list empty.
        m_AdvancingCommentList.Clear();
        NansDB_Connecter NANSCon = new NansDB_Connecter();
        NANSCon.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
        DataSet ds = NANSCon.GetAdvancingCommentList();
        if (0 < ds.Tables.Count)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ADVANCING_COMMENT_INFO info = new ADVANCING_COMMENT_INFO();
                info.COMMENT_NO = Convert.ToInt32(dr["ｺﾒﾝﾄNo"]);
                info.COMMENT_RYAKU = dr["ｺﾒﾝﾄ略称"].ToString();
                info.COMMENT_IMI = dr["ｺﾒﾝﾄ意味"].ToString();
                m_AdvancingCommentList.Add(info);
            }
        }
    }
    #endregion

    #region [ NANS<=>結果集計ソフト⇒ギガデータ 共通 ]
    //競技会情報・競技情報の取得
    private void GetKyougiInf()
    {
        // DataUnit.SYUBETU_TAIKAI_FLG chooses which timetable query fills the shared
        // DataUnit.TIMETABLE_DS and how the form is laid out. SetKyougiInfForMultiTaikai or
        // SetKyougiInf is called only after that data set has been stored.
        if (DataUnit.SYUBETU_TAIKAI_FLG)
        {
            //種別大会
            NansDB_Connecter con = new NansDB_Connecter();
            con.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            DataUnit.TIMETABLE_DS = con.GetTimetable_forSyubetuTaikai(DataUnit.TAIKAINO);

            // For a 種別大会, the meet-name label is hidden and the grid is moved to (13, 30) and
            // resized to 848 by 400.
            lblTaikaiMei.Visible = false;
            dgvTimeTable.Location = new Point(13, 30);
            dgvTimeTable.Size = new Size(848, 400);

            SetKyougiInfForMultiTaikai();
        }
        else
        {
            //通常大会
            NansDB_Connecter con = new NansDB_Connecter();
            con.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            DataUnit.TIMETABLE_DS = con.GetTimetable(DataUnit.TAIKAINO);

            lblTaikaiMei.Visible = true;
            lblTaikaiMei.Text = m_TaikaiMei;
            // An empty English meet name shows a red notice in the English-name label, telling the
            // user to register it from the settings menu. Otherwise the name is shown in
            // RoyalBlue.
            if (string.IsNullOrEmpty(DataUnit.KYOGIKAIMEI_ENG))
            {
                lblTaikaiMeiEng.Text = "競技会名英字が未設定です。WRk申請の場合は設定メニューから登録してください。";
                lblTaikaiMeiEng.ForeColor = Color.Red;
            }
            else
            {
                lblTaikaiMeiEng.Text = DataUnit.KYOGIKAIMEI_ENG;
                lblTaikaiMeiEng.ForeColor = Color.RoyalBlue;
            }
            SetKyougiInf();
        }
    }
    #endregion


    #region [ NANS<=>種別大会 ]
    //対校戦の性別文字列の取得
    private string GetTaikousenSexString(int intParamTaikaiNo, int intParamTaikousenNo)
    {
        // Derives a sex label from the seibetuno of every row returned for the meet and team-meet
        // numbers. All rows with 1 give 男子 and all rows with 2 give 女子. Mixed values, no rows, or
        // any other value give 男女. For example, values 1, 1, 2 stop at the third row with 3, which
        // gives 男女.
        string strSex = string.Empty;

        //競技会
        NansDB_Connecter con;
        con = new NansDB_Connecter();
        con.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

        int intCnt = 0;
        DataSet dstTaikousen = con.GetTaikosenKyogiSeibetu(intParamTaikaiNo, intParamTaikousenNo);

        foreach (DataRow dtrTaikousen in dstTaikousen.Tables[0].Rows)
        {
            // intCnt == 0 means no value has been taken yet. A row whose seibetuno is 0 leaves it
            // at 0, so the next row is treated as the first one.
            if (intCnt == 0)
            {
                intCnt = Convert.ToInt32(dtrTaikousen["seibetuno"]);
            }
            else
            {
                if (intCnt != Convert.ToInt32(dtrTaikousen["seibetuno"]))
                {
                    intCnt = 3;
                    break;
                }
            }
        }

        if (intCnt == 1)
        {
            strSex = "男子";
        }
        else if (intCnt == 2)
        {
            strSex = "女子";
        }
        else
        {
            strSex = "男女";
        }

        return strSex;
    }
    #endregion

    #region [[競技会名]順位決定戦用のCSVを取得します。]
    /// <summary>
    /// [競技会名]順位決定戦用のCSVを取得します。
    /// </summary>
    /// <param name="blnParamSelectRowsFlg">true:選択行のみ、false:全行</param>
    /// <param name="intParamKyougiNo"></param>
    /// <param name="intParamRouondNo"></param>
    /// <param name="intParamKumiNo"></param>
    /// <returns></returns>
    private string GetJyuniKetteisenCsvText(bool blnParamSelectRowsFlg, int intParamKyougiNo, int intParamRouondNo, int intParamKumiNo, DataTable dtbRoundResult)
    {
        // Builds the CSV text for 順位決定戦 rows (ko_syumokukubun 5) of one 競技No, ラウンド and 組. Each
        // matching row with data gets a block of CommonFormat_maga, HjFormat_maga and CRLF. Blocks
        // are collected in a scratch table and returned sorted by the data's sort value. With
        // blnParamSelectRowsFlg true, only rows matching grid selections are emitted.
        int[] objDataRowKey = null;

        int intNo = 1;
        decimal decConvKiroku = 0;
        string strRet = string.Empty;
        string strKyogi = string.Empty;
        DataRow dtrAddDataRow;
        DataRow[] arrConvKiroku;
        DataSet dtsRecordInf = null;
        DataSet dtsLane = new DataSet();
        List<int[]> arrSelectRowsItem = new List<int[]>();

        NansDB_Connecter NANSCon = new NansDB_Connecter();
        RecordConverter rcoRecordConverter = new RecordConverter();
        try
        {
            //NANSDBへのコネクションを生成
            NANSCon.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            //テーブルの初期化
            dtsLane.Tables.Add();
            // The columns are added without a type, so both hold strings and SORT is ordered as
            // text. For example, "10" sorts before "9".
            dtsLane.Tables[0].Columns.Add("VALUE");
            dtsLane.Tables[0].Columns.Add("SORT");
            //順位決定戦を選択
            DataRow[] drArray = dtbRoundResult.Select("ko_syumokukubun = 5");

            // When no row has ko_syumokukubun 5, strKyogi stays empty and the method returns an
            // empty string.
            if (0 < drArray.Length)
            {
                //選択した行を配列に格納
                foreach (DataGridViewRow dgrSelectedRow in dgvTimeTable.SelectedRows)
                {
                    // Each selected grid row becomes a key of [競技No, サブNo, RCD, 組], and
                    // SelectedCheck later tests candidate rows against these keys.
                    objDataRowKey = new int[4];
                    objDataRowKey[0] = Convert.ToInt32(dgrSelectedRow.Cells["競技No"].Value); //競技NO
                    objDataRowKey[1] = Convert.ToInt32(dgrSelectedRow.Cells["サブNo"].Value); //サブNo
                    objDataRowKey[2] = Convert.ToInt32(dgrSelectedRow.Cells["RCD"].Value); //ラウンド
                    objDataRowKey[3] = Convert.ToInt32(dgrSelectedRow.Cells["組"].Value); //組
                    arrSelectRowsItem.Add(objDataRowKey);
                }

                foreach (DataRow objrow in drArray)
                {
                    #region [第 {0} ﾗｳﾝﾄﾞ {1} 組≒順位決定戦]
                    //選択条件と一致する場合、表示処理
                    if ((int)objrow["KYOGINO"] == intParamKyougiNo
                        && (int)objrow["ROUNDNO"] == intParamRouondNo
                        && (int)objrow["KUMINO"] == intParamKumiNo)
                    {
                        //該当順位決定戦データ取得
                        dtsRecordInf = NANSCon.GetHJ_JyuniKetteisen_maga(
                                                                             DataUnit.TAIKAINO
                                                                           , (int)objrow["KYOGINO"]
                                                                           , (int)objrow["SUBNO"]
                                                                           , (int)objrow["ROUNDNO"]
                                                                           , (int)objrow["KUMINO"]
                                                                           , (int)objrow["LANE"]
                                                                           );
                        //存在する場合のみcsv処理
                        if (0 < dtsRecordInf.Tables[0].Rows.Count)
                        {
                            // Unless EXTEND1 equals KYOUGIGAIBURECORD_KAISYO_OUTPUT, the row's
                            // KIROKU is overwritten with the value from
                            // GetBestKirokuOfJyuniKetteisen, which is 0 when none is found. This
                            // writes into the caller's dtbRoundResult and happens before the
                            // selection filter, so unselected rows are changed too.
                            if (
                                !Convert.ToInt32(dtsRecordInf.Tables[0].Rows[0]["EXTEND1"])
                                .Equals((int)KYOUGIEXTENDINDENTITY.KYOUGIGAIBURECORD_KAISYO_OUTPUT)
                            )
                            {
                                //最高記録取得
                                decConvKiroku = GetBestKirokuOfJyuniKetteisen(
                                                                                   NANSCon,
                                                                                   objrow
                                                                                 );

                                objrow["KIROKU"] = decConvKiroku;
                            }

                            //選択された行だけを処理する場合は処理対象の行を制限する
                            if (!blnParamSelectRowsFlg
                                || SelectedCheck(
                                                    (int)objrow["kyogino"]
                                                  , (int)objrow["subno"]
                                                  , (int)objrow["roundno"]
                                                  , (int)objrow["kumino"]
                                                  , arrSelectRowsItem
                                                  ))
                            {
                                //処理行数と選手数を登録
                                rcoRecordConverter.Log_row = Convert.ToString(intNo) + "行目 : ";

                                //順位決定情報（共通ヘッダー）
                                strKyogi = CommonFormat_maga(objrow);

                                //項目情報
                                strKyogi += HjFormat_maga(
                                                             dtsRecordInf.Tables[0].Rows[0]
                                                           , dtsRecordInf.Tables[0]
                                                           , objrow
                                                           );
                                // Every block ends in CRLF, so the blocks joined after sorting
                                // form separate lines.
                                strKyogi += "\r\n";

                                //段落を追加
                                dtrAddDataRow = dtsLane.Tables[0].Rows.Add();
                                dtrAddDataRow["VALUE"] = strKyogi;
                                // The sort value comes from the first row of the fetched 順位決定戦
                                // data and decides the block's final position.
                                dtrAddDataRow["SORT"] = dtsRecordInf.Tables[0].Rows[0]["sort"].ToString();//順位決定戦の人から引っ張り

                                // intNo counts emitted blocks only, so the Log_row prefix "N行目 : "
                                // numbers output lines rather than source rows.
                                intNo++;
                            }
                        }
                    }
                    #endregion
                }

                //ソートして戻り値にまとめる
                strKyogi = string.Empty;
                // strKyogi is reset here because it held the last block. The empty filter selects
                // all rows, ordered by SORT ascending, so the output follows SORT and not the
                // order of drArray.
                DataRow[] dtrResult =
                    dtsLane.Tables[0].Select(string.Empty, "SORT ASC");

                foreach (DataRow drResult in dtrResult)
                {
                    strKyogi += drResult["VALUE"].ToString();
                }
            }
        }
        finally
        {
            //メモリ解放
            dtsLane.Dispose();
            dtsLane = null;
            if (null != dtsRecordInf)
            {
                dtsRecordInf.Dispose();
                dtsRecordInf = null;
            }
            arrSelectRowsItem = null;
            NANSCon = null;
            rcoRecordConverter = null;
        }
        strRet += strKyogi;

        return strRet;
    }
    #endregion

    /// <summary>
    /// 競技No・ラウンド・組ごとに出場している選手数を求め、
    /// 取得した情報をHashtableへ登録する。
    /// ただし、重複競技No・ラウンド・組の配列は排除
    /// </summary>
    /// <param name="blnParamSelectRowsFlg">true:選択行のみ false:全行</param>
    /// <param name="lstParamSelectedKumiInf">選択行情報（競技No、サブNo,ラウンド,組）</param>
    /// <param name="dtrParamShumokuBetsuKyougishaInf">参照元データ</param>
    /// <param name="dtbParamRoundResult">中間生成データテーブル</param>
    /// <param name="htbParamKyougiBetsuCount">取得した競技者数のテーブル</param>
    void GetKyougiBetsuCount(bool blnParamSelectRowsFlg
                                   , List<int[]> lstParamSelectedKumiInf
                                   , DataRow[] dtrParamShumokuBetsuKyougishaInf  //競技者数
                                   , DataTable dtbParamRoundResult         //中間生成データテーブル（空ﾃｰﾌﾞ）
                                   , ref Hashtable htbParamKyougiBetsuCount)
    {
        // Copies the given rows into a table cloned from dtbParamRoundResult's schema so that
        // Select can filter them. It then counts rows per kyogino, roundno and kumino. Each count
        // is stored under a key made by joining the three numbers as text, so 12, 1 and 3 give
        // "1213". サブNo (index 1) is not part of the key, and existing keys in the shared Hashtable
        // are never overwritten.
        DataRow[] arrKyougisyaSuu;
        DataTable dtbRoundResultClone = new DataTable();
        try
        {
            //Clone() データ列の構造のみ複製
            dtbRoundResultClone = dtbParamRoundResult.Clone();

            //Import(DataRow) 指定した DataRow を現在の DataTable へコピー
            foreach (DataRow dtrCopyOriginalItem in dtrParamShumokuBetsuKyougishaInf)
            {
                dtbRoundResultClone.ImportRow(dtrCopyOriginalItem);
            }

            //-----[ Hashtableへ段落を格納 ]-----
            if (blnParamSelectRowsFlg)
            {
                //@選択された行だけを処理する場合
                for (int i = 0; i < lstParamSelectedKumiInf.Count; i++)
                {
                    arrKyougisyaSuu = 
                        dtbRoundResultClone.Select(
                                                      "kyogino = " + lstParamSelectedKumiInf[i][0].ToString()
                                                    + " AND roundno = " + lstParamSelectedKumiInf[i][2].ToString()
                                                    + " AND kumino = " + lstParamSelectedKumiInf[i][3].ToString()
                                                    + " "
                                                  );

                    // Groups with no matching rows add no key, so a missing key means zero
                    // entrants for that group.
                    if (0 < arrKyougisyaSuu.Length)
                    {
                        if (!htbParamKyougiBetsuCount.Contains(
                                                                  lstParamSelectedKumiInf[i][0].ToString()
                                                                + lstParamSelectedKumiInf[i][2].ToString()
                                                                + lstParamSelectedKumiInf[i][3].ToString()
                                                              )
                            )
                        {
                            htbParamKyougiBetsuCount.Add(
                                                            lstParamSelectedKumiInf[i][0].ToString()
                                                          + lstParamSelectedKumiInf[i][2].ToString()
                                                          + lstParamSelectedKumiInf[i][3].ToString()
                                                        , arrKyougisyaSuu.Length // 競技者数
                                                        );
                        }
                    }
                }
            }
            else
            {
                //@全件へ行う場合
                foreach (DataGridViewRow dgvrParamSelectKyogiRow in this.dgvTimeTable.Rows)
                {
                    // Uses the 競技No, RCD and 組 cells of every grid row. When several grid rows
                    // share a key, the first one adds the count and Contains skips the others.
                    arrKyougisyaSuu =
                        dtbRoundResultClone.Select(
                                                      "kyogino = " + dgvrParamSelectKyogiRow.Cells["競技No"].Value.ToString()
                                                    + " AND roundno = " + dgvrParamSelectKyogiRow.Cells["RCD"].Value.ToString()
                                                    + " AND kumino = " + dgvrParamSelectKyogiRow.Cells["組"].Value.ToString()
                                                    + " "
                                                  );

                    if (0 < arrKyougisyaSuu.Length)
                    {
                        if (!htbParamKyougiBetsuCount.Contains(
                                                                  dgvrParamSelectKyogiRow.Cells["競技No"].Value.ToString()
                                                                + dgvrParamSelectKyogiRow.Cells["RCD"].Value.ToString()
                                                                + dgvrParamSelectKyogiRow.Cells["組"].Value.ToString()
                                                              )
                            )
                        {
                            htbParamKyougiBetsuCount.Add(
                                                             dgvrParamSelectKyogiRow.Cells["競技No"].Value.ToString()
                                                           + dgvrParamSelectKyogiRow.Cells["RCD"].Value.ToString()
                                                           + dgvrParamSelectKyogiRow.Cells["組"].Value.ToString()
                                                        , arrKyougisyaSuu.Length
                                                        );
                        }
                    }
                }
            }
        }
        finally
        {
            // The clone is disposed in finally, so it is released even when a Select filter or Add
            // throws.
            dtbRoundResultClone.Dispose();
            dtbRoundResultClone = null;
            arrKyougisyaSuu = null;
        }
    }

    //最高記録を取得
    /// <summary>
    /// 順位決定戦から最高記録を取得する
    /// </summary>
    /// <param name="ndbcParamCon"></param>
    /// <param name="dtrParamJyuniKetteisenInf"></param>
    /// <returns></returns>
    private decimal GetBestKirokuOfJyuniKetteisen(
                                                         NansDB_Connecter ndbcParamCon
                                                       , DataRow dtrParamJyuniKetteisenInf
                                                       )
    {
        // Looks up the best record for one 順位決定戦 row. The key is DataUnit.TAIKAINO plus the row's
        // KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE, and the query runs on the caller's already
        // connected connector. It returns the first row's KIROKU, or 0 when there is no row or its
        // KIROKU is null, so callers cannot tell a zero record from none.
        decimal decRet = 0;

        int intTaikaiNo = DataUnit.TAIKAINO;
        int intKyogiNo = Convert.ToInt32(dtrParamJyuniKetteisenInf["KYOGINO"]);
        int intSubNo = Convert.ToInt32(dtrParamJyuniKetteisenInf["SUBNO"]);
        int intRoundNo = Convert.ToInt32(dtrParamJyuniKetteisenInf["ROUNDNO"]);
        int intKumiNo = Convert.ToInt32(dtrParamJyuniKetteisenInf["KUMINO"]);
        int intLane = Convert.ToInt32(dtrParamJyuniKetteisenInf["LANE"]);

        DataSet dtsKirokuInf = ndbcParamCon.GetHJ_JyuniKetteisen_BestKiroku(
                                                                              intTaikaiNo
                                                                            , intKyogiNo
                                                                            , intSubNo
                                                                            , intRoundNo
                                                                            , intKumiNo
                                                                            , intLane
                                                                            );

        if (0 < dtsKirokuInf.Tables[0].Rows.Count
            && !(dtsKirokuInf.Tables[0].Rows[0]["KIROKU"] is DBNull))
        {
            decRet = Convert.ToDecimal(dtsKirokuInf.Tables[0].Rows[0]["KIROKU"]);
        }

        return decRet;
    }
}
}
