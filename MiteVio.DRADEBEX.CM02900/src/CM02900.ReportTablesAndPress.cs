/*
 * Builds the report tables, CSV import and export, and fixed-format press files for one heat's
 * results, plus the handler that saves the heat's wind. The screen's shared state ties these
 * together: m_Data identifies the heat, m_List holds one unit per athlete, m_CommentStrList holds
 * comment text keyed by lane, and inputWind holds the heat's wind. OnClickButtonInputCSV rebuilds
 * m_List and m_CommentStrList together, so every lane in m_List has a comment entry. The table
 * builder and both press writers rely on that entry existing. Press output runs through
 * ExecutePress, which picks the before- or after-confirmation format and passes the finished text
 * to PressRegister.
 */
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;


namespace MiteVio.DRADEBEX.CM02900
{
    public partial class CM02900 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// ラップ用データテーブル作成
        /// </summary>
        private DataTable GetDataTableForTrackLap()
        {
            // Columns added without a type are string columns, so every value below is stored as
            // text; the column order must match the order of the object array given to Rows.Add.
            DataTable dtab = new DataTable();
            dtab.Columns.Add("ROUNDMEI");
            dtab.Columns.Add("KUMINO");
            dtab.Columns.Add("LAPMEI");
            dtab.Columns.Add("NUMBER");
            dtab.Columns.Add("KIROKU");
            dtab.Columns.Add("SYUMOKUKUBUN");
            dtab.Columns.Add("KIROKUKUBUN");
            dtab.Columns.Add("KIROKUFLG");

            // One row per lap record in dataSEL0606. The round name, group number and
            // classification codes come from m_Data and repeat on every row, so the table has no
            // rows when dataSEL0606 is empty.
            foreach (SQL_SEL0606Unit unit in dataSEL0606)
            {
                // The KIROKUFLG column is filled from the lap unit's KYOGIFLG2, not from a field
                // of the same name.
                dtab.Rows.Add(new object[]
                     {
                         m_Data.ROUNDMEI,
                         m_Data.KUMINO,
                         unit.LAPMEI,
                         unit.NUMBER,
                         unit.KIROKU,
                         m_Data.SYUMOKUKUBUN,
                         m_Data.KIROKUKUBUN,
                         unit.KYOGIFLG2
                     }
                 );
            }
            return dtab;
        }

        /// <summary>
        /// 複合種目用
        /// </summary>
        private DataTable GetDataTableForMixedTrack()
        {
            DataTable dtab = new DataTable();
            dtab.Columns.Add("KUMINO");
            dtab.Columns.Add("KAZE");
            // JYUNI and LANE are typed Int32 so that ordering on them is numeric rather than
            // textual; all other columns stay strings.
            dtab.Columns.Add("JYUNI", Type.GetType("System.Int32"));
            dtab.Columns.Add("LANE", Type.GetType("System.Int32"));
            dtab.Columns.Add("NUMBER");
            dtab.Columns.Add("KYOGISYAMEI");
            dtab.Columns.Add("GAKUNEN");
            dtab.Columns.Add("SEINEN");
            dtab.Columns.Add("KYOGISYAKANA");
            dtab.Columns.Add("SYOZOKUTIMEI");
            dtab.Columns.Add("SYOZOKUMEI");
            dtab.Columns.Add("KIROKU");
            dtab.Columns.Add("SYUMOKUKUBUN");
            dtab.Columns.Add("KIROKUKUBUN");
            dtab.Columns.Add("KIROKUFLG");
            dtab.Columns.Add("TOKUTEN");
            dtab.Columns.Add("COMMENT");
            dtab.Columns.Add("REACTIONTIME");
            dtab.Columns.Add("SYOZOKUKANA");

            foreach (CM02900DataUnit unit in m_List)
            {
                // jyuni is a sort key for units without a final place, not a displayed rank.
                // Ascending order gives ranked units first, then OPENFLG 1 with a record
                // (MaxValue-3), then OPENFLG 0 without a record (MaxValue-2), then OPENFLG 1
                // without a record (MaxValue-1), and absent units last (MaxValue). Example: an
                // absent unit whose JYUNI is 1 still gets Int32.MaxValue.
                int jyuni;
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = Int32.MaxValue;
                }
                else
                {
                    // Only units reaching the final else keep their own JYUNI, including an
                    // OPENFLG 0 unit with a positive KIROKU.
                    if (unit.OPENFLG == 1 && unit.KIROKU == 0)
                    {
                        jyuni = Int32.MaxValue - 1;
                    }
                    else if (unit.OPENFLG == 0 && unit.KIROKU == 0)
                    {
                        jyuni = Int32.MaxValue - 2;
                    }
                    else if (unit.OPENFLG == 1 && unit.KIROKU > 0)
                    {
                        jyuni = Int32.MaxValue - 3;
                    }
                    else
                    {
                        jyuni = unit.JYUNI;
                    }
                }

                // Points stay blank when both record and points are zero, so an athlete with no
                // result shows an empty cell rather than 0.
                string tokutenStr = string.Empty;
                if (unit.KIROKU > 0 || unit.TOKUTEN > 0)
                {
                    tokutenStr = unit.TOKUTEN.ToString();
                }

                // 次の行は、Excel で通用していたマクロの仕様に対応するために追加しているが、
                // CommentStr それ自体に相当の成約をかけた後ででもなければ実行できない。
                // もし、かけられていない場合には、SQL_SEL0601 や SQL_SEL201のあたりで手を入れなければならない。
                string commentStr = string.Empty;
                // Absent units get m_CommentStr followed by their lane's own comments after a
                // comma. The lookup is by LANE because m_CommentStrList is filled under lane keys
                // in OnClickButtonInputCSV.
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_CommentStrList[unit.LANE].Length > 0)
                    {
                        commentStr = MakeString(new string[] { m_CommentStr, ",", m_CommentStrList[unit.LANE] }, false);
                    }
                    else
                    {
                        commentStr = m_CommentStr;
                    }
                }
                else
                {
                    commentStr = m_CommentStrList[unit.LANE];
                }

                // A comment containing m_CommentStr2 or m_CommentStr3 forces the points to be
                // written even when zero, overriding the blank above. Example: KIROKU 0 and
                // TOKUTEN 0 with such a comment give "0".
                if (commentStr.Contains(m_CommentStr2) || commentStr.Contains(m_CommentStr3))
                {
                    tokutenStr = unit.TOKUTEN.ToString();
                }

                // KAZE takes inputWind.Text, the single wind value for the whole heat. NUMBER
                // joins NUMBER1 and NUMBER2 as text because the right operand is a string, so the
                // values are not added.
                dtab.Rows.Add(new object[]
                    {
                        m_Data.KUMINO,
                        inputWind.Text,
                        jyuni,
                        unit.LANE,
                        unit.NUMBER1 + unit.NUMBER2.ToString(),
                        unit.KYOGISYAMEI,
                        unit.GAKUNEN,
                        unit.SEINEN,
                        unit.KYOGISYAKANA,
                        unit.KOJINSYOZOKUTIMEI,
                        unit.SYOZOKUMEI,
                        unit.KIROKU,
                        m_Data.SUBSYUMOKUKUBUN,
                        m_Data.SUBKIROKUKUBUN,
                        unit.KIROKUFLG,
                        tokutenStr,
                        unit.COMMENT,
                        unit.REACTIONTIME,
                        unit.SYOZOKUKANA
                    }
                );
            }

            return dtab;
        }

        /// <summary>
        /// 複合種目ラップ用データテーブル作成
        /// </summary>
        private DataTable GetDataTableForMixedTrackLap()
        {
            // Same layout as GetDataTableForTrackLap, but the classification columns use the SUB
            // codes of the mixed event's component instead of the main event's codes.
            DataTable dtab = new DataTable();
            dtab.Columns.Add("ROUNDMEI");
            dtab.Columns.Add("KUMINO");
            dtab.Columns.Add("LAPMEI");
            dtab.Columns.Add("NUMBER");
            dtab.Columns.Add("KIROKU");
            dtab.Columns.Add("SYUMOKUKUBUN");   // 万歩計用
            dtab.Columns.Add("KIROKUKUBUN");
            dtab.Columns.Add("KIROKUFLG");

            foreach (SQL_SEL0606Unit unit in dataSEL0606)
            {
                dtab.Rows.Add(new object[]
                    {
                        m_Data.ROUNDMEI,
                        m_Data.KUMINO,
                        unit.LAPMEI,
                        unit.NUMBER,
                        unit.KIROKU,
                        m_Data.SUBSYUMOKUKUBUN, // 万歩計用 種目区分コードは単一（万歩付き110mHのとき）か、複合（やり投げのとき）で区別する。
                        m_Data.SUBKIROKUKUBUN,
                        unit.KYOGIFLG2  // 万歩計で使用する場合は、ラップ記録で定義されている競技本記録を使用する。
                    }
                );
            }

            return dtab;
        }

        #region CSVボタン押下処理
        /// <summary>
        /// CSV読込ボタン押下処理
        /// </summary>
        private void OnClickButtonInputCSV()
        {
            // Any failure in import, reload or redisplay is sent to LogSender and not rethrown.
            // Because m_List is cleared before refilling, a failure during the rebuild leaves only
            // the units added so far.
            try
            {
                // ファイル選択処理。内部でファイルの読み込み、表示管理テーブルへの登録も行う
                CSVDataAccess.InputResult(m_Taikaino
                    , m_Data.KYOGINO
                    , m_Data.SUBNO
                    , m_Data.ROUNDNO
                    , m_Data.KUMINO
                    , m_Data.SYUMOKUKUBUN);

                // 更新の終わったデータを再度取得
                SQL_SEL0601Parameters param = new SQL_SEL0601Parameters();
                // The reload uses the same tournament, event, sub number, round and group passed
                // to CSVDataAccess.InputResult, so it reads back what the import stored.
                param.TAIKAINO = m_Taikaino;
                param.KYOGINO = m_Data.KYOGINO;
                param.SUBNO = m_Data.SUBNO;
                param.ROUNDNO = m_Data.ROUNDNO;
                param.KUMINO = m_Data.KUMINO;

                //開催要綱にてリレー種目が個人組み合わせタイプになったので、
                //リレー種目の時だけKYOGISYAFLGを"1”で設定することにした。
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    // KYOGISYAFLG 1 is requested only for relay events; every other event uses 0.
                    param.KYOGISYAFLG = 1;
                }
                else
                {
                    param.KYOGISYAFLG = 0;
                }
                SQL_SEL0601 data = ResultRegistration.ExecuteSQL_SEL0601( param );

                // Both collections are cleared and refilled in one loop so each unit gets a
                // comment entry under its LANE. The table builder and both press writers look this
                // entry up.
                m_List.Clear();
                m_CommentStrList.Clear();
                foreach (SQL_SEL0601Unit unit in data)
                {
                    m_List.Add(new CM02900DataUnit(unit));
                    string[] tmp;
                    if (unit.RCOMMENT != null && unit.RCOMMENT.Length > 0)
                    {
                        // RCOMMENT holds comma-separated comment numbers. Each number is matched
                        // against dataSEL060a and replaced by that entry's COMMENTRYAKU; empty
                        // tokens and unmatched numbers are dropped. A non-numeric token makes
                        // Convert.ToInt32 throw into the outer catch. Example: "3,,7" where 3 maps
                        // to A and 7 to B builds ",A,B".
                        tmp = unit.RCOMMENT.Split(',');
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < tmp.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(tmp[i]))
                            {
                                foreach (SQL_SEL060aUnit unit1 in dataSEL060a)
                                {
                                    if (unit1.COMMENTNO == Convert.ToInt32(tmp[i]))
                                    {
                                        sb.Append(",");
                                        sb.Append(unit1.COMMENTRYAKU);
                                        break;
                                    }
                                }
                            }
                        }
                   
                        string tmp1 = sb.ToString();
                        // Drops the comma that was appended before the first abbreviation, so
                        // ",A,B" becomes "A,B". An empty result stays empty.
                        if (tmp1.Length != 0) tmp1 = tmp1.Remove(0, 1);
                        m_CommentStrList.Add(unit.LANE, tmp1);
                    }
                    else
                    {
                        m_CommentStrList.Add(unit.LANE, string.Empty);
                    }
                }

                // 風の更新処理は、トラック種目（風あり）と、種目区分：風あり（複合で風あり）のときのみ。
                // 風なし種目のときに、選手の風をクリアしてしまう。（選手の情報をCSVのと差し替えているため）
                // 種目区分：風あり（複合で風あり）のときは、選手の跳躍記録・跳躍風ということになるので、更新する。
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                    m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code)
                {
                    // The box is cleared, then takes the KAZE of the first unit in m_List that has
                    // one. If no unit has a wind, the box stays empty.
                    inputWind.Text = string.Empty;
                    // 仕方ないので、とりあえず2年前のコードをそのまま移植
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(m_List[ i ].KAZE))
                        {
                            this.inputWind.Text = m_List[ i ].KAZE;
                            break;
                        }
                    }
                }

                // Runs only after m_List, m_CommentStrList and the wind box are refreshed, so the
                // display shows the imported data.
                DispMain();

                // WithLap（万歩計付き） のとき、（結果情報の読込があったときに）ラップ結果を一覧を取得する処理を実行する。
                // 万歩計から直接取得するが万が一できなかったときのために、手動取得の処理も実行する。
                // 種目区分：万歩計付き（複合で万歩付き）も WithLap（万歩計付き）と同様の処理にする。
                if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackWithLap" ).Code ||
                     m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackWithLap" ).Code )
                {
                    // ラップ記録一覧を取得する処理を呼び出す
                    // 取得処理を取得ボタンと共通にしたので、ボタンの押下イベントを起動する
                    // 万歩計から直接取得するが万が一できなかったときのために、手動取得の処理も実行する。
                    OnClickButtonReloadLap( this.buttonReloadLap , new EventArgs() );
                }

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog( TraceType.Error , ex );
            }

        }
        /// <summary>
        /// CSV出力ボタン押下処理
        /// </summary>
        private void OnClickButtonOutputCSV()
        {
            try
            {
                // Export is identified by tournament, event, sub number, round and group only;
                // SYUMOKUKUBUN is not passed to OutputResult. Errors are only logged.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // ファイル出力処理。内部で表示管理テーブルから取得したデータのCSV出力を行う
                    CSVDataAccess.OutputResult(m_Taikaino
                        , m_Data.KYOGINO
                        , m_Data.SUBNO
                        , m_Data.ROUNDNO
                        , m_Data.KUMINO);
                }
                else
                {
                    // ファイル出力処理。内部で表示管理テーブルから取得したデータのCSV出力を行う
                    CSVDataAccess.OutputResult(m_Taikaino
                            , m_Data.KYOGINO
                            , m_Data.SUBNO
                            , m_Data.ROUNDNO
                            , m_Data.KUMINO);

                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog( TraceType.Error , ex );
            }
        }
        #endregion

        #region 直プレス関連


        /// <summary>
        /// Each member's numeric value and CodedValue string match ("0" and "1"). ExecutePress
        /// dispatches on this value.
        /// </summary>
        private enum PressType
        {
            [CodedValue("0")]
            BeforeRegist = 0,
            [CodedValue("1")]
            AfterRegist = 1,
        }
        /// <summary>
        /// プレス種類区分及びファイル名判別
        /// </summary>
        /// <param name="prtParamType"></param>
        private void ExecutePress(PressType prtParamType)
        {
            // Press text is produced only while PrimaryGears.IsUnderObservationForPressWriting is
            // true; otherwise nothing happens.
            if (!PrimaryGears.IsUnderObservationForPressWriting)
            {
                return;
            }

            switch (prtParamType)
            {
                case PressType.BeforeRegist:
                    //確定前
                    BeforeRegistPress();
                    break;
                case PressType.AfterRegist:
                    //確定後
                    AfterRegistPress();
                    break;
                // A value outside the two members writes nothing.
                default:
                    return;
            }
        }
        /// <summary>
        /// プレス登録
        /// </summary>
        /// <param name="strParamFileName"></param>
        /// <param name="strParamBody"></param>
        private void PressRegister(string strParamFileName, string strParamBody)
        {
            // Packs the file name and the whole body into a press save request and hands it to
            // ExtraImageRecorder.Register. This method does not write the file itself.
            ExtraImageData exdata = new ExtraImageData(); 
            exdata.DataType = DataType.Press;
            exdata.RequestType = RequestType.Save;
            exdata.TargetFilePath = strParamFileName;
            exdata.OptionalData = strParamBody;
            ExtraImageRecorder.Register(exdata);

        }
        /// <summary>
        /// 確定前資料プレス
        /// </summary>
        private void BeforeRegistPress()
        {
            //プレスログ用
            StringBuilder prss = new StringBuilder();
            //デバックログ用
            StringBuilder deb = new StringBuilder();

            //ファイル名取得（件名・走高跳種別・プレス区分）
            string strName = GetPressFileName("C", "P");

            // Only units with a non-zero record appear in the before-confirmation press. Sorting
            // applies to this filtered copy, so m_List keeps its order.
            List<CM02900DataUnit> list = m_List.FindAll(n => n.KIROKU != new decimal(0));
            list.Sort((x, y) =>
            {
                int result = 0;
                // Rank 0 means unranked and sorts after every ranked unit, with ties broken by
                // lane. Example: (rank 2, lane 4), (rank 0, lane 5), (rank 1, lane 3) come out as
                // lane 3, lane 4, lane 5.
                int xJyuni = x.JYUNI == 0 ? Int32.MaxValue : x.JYUNI;
                int yJyuni = y.JYUNI == 0 ? Int32.MaxValue : y.JYUNI;

                result = xJyuni - yJyuni;

                if (result != 0) { return result; }

                return x.LANE - y.LANE;
            });

            //ヘッダ出力
            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト　プレス開始▼▼▼");
            deb.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト　プレス開始▼▼▼");
            deb.AppendLine("FileName:" + strName);

            //競技本記録区分を決定する。一人のトラックとき、空の場合は競技本記録を使用、設定がある場合は設定に基づいた記録区分を使用。複合おトラックのときは、複合種目の記録区分を使用。
            int KirokuKubun = m_Data.KIROKUKUBUN;
            // Mixed events format records with the component's record classification; all other
            // events use KIROKUKUBUN.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                KirokuKubun = m_Data.SUBKIROKUKUBUN;

            //本文出力
            foreach (CM02900DataUnit unit in list)
            {
                //特点取得
                string tokutenStr = string.Empty;
                // Points are written only for mixed events, and only when record or points is
                // positive; otherwise the field is empty.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    if (unit.KIROKU > 0 || unit.TOKUTEN > 0)
                    {
                        tokutenStr = unit.TOKUTEN.ToString();
                    }
                }
                StringBuilder sb = new StringBuilder();

                //リレー種目は、所属番号（6ケタ）にチーム内の番号を付けて出力する。
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    // A relay ID is the affiliation number zero-padded to six digits followed by
                    // the 1-based position from GetTeamIndex. Example: SYOZOKUNO 123 at position 2
                    // gives "0001232".
                    sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0')
                        + GetTeamIndex(m_Taikaino, unit.SYOZOKUNO, unit.KYOGISYANO).ToString());
                }
                else
                {
                    sb.Append(unit.KYOGISYANO);
                }
                
                sb.Append(",");
                sb.Append(unit.LANE);
                sb.Append(",");
                //通常、記録なし種目の条件でも順位を出力する。
                sb.Append(unit.JYUNI == 0 ? string.Empty : unit.JYUNI.ToString());
                sb.Append(",");

                // An empty KIROKUFLG counts as 0. A non-numeric one makes Convert.ToInt32 throw,
                // and this method does not catch it.
                int KirokuFlg = 0;
                if (!string.IsNullOrEmpty(unit.KIROKUFLG))
                {
                    KirokuFlg = Convert.ToInt32(unit.KIROKUFLG);
                }

                // Each part from RecordConverter is left-padded to two digits. The parts are then
                // joined, cut to their last seven characters and left-padded with zeros to seven.
                // Example: "1","2","34" gives "010234", then "0010234". "12","34","56","78" gives
                // "12345678", then "2345678".
                string[] recordStrs = RecordConverter.ConvertToStringArray(KirokuKubun, KirokuFlg, unit.KIROKU);
                for (int i = 0; i < recordStrs.Length; i++)
                {
                    recordStrs[i] = recordStrs[i].PadLeft(2, '0');
                }

                string tmp = string.Join(string.Empty, recordStrs);
                // 記録の長さが7文字を超えるときは、7文字に収まるように切り捨てる。File出力文字数が固定長に収まるように、超えたぶんは切り捨てる。
                if (tmp.Length > 7) { tmp = tmp.Substring(tmp.Length - 7); }

                tmp = tmp.PadLeft(7, '0');
                sb.Append(tmp);
                sb.Append(",");
                sb.Append(MakeKazeString(unit.KAZE));
                sb.Append(",");
                sb.Append(tokutenStr);
                sb.Append(",");
                //コメント作成
                string commentStr;
                // Same comment rule as the table builder: absent units get m_CommentStr ahead of
                // their lane's comments.
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_CommentStrList[unit.LANE].Length > 0)
                    {
                        commentStr = MakeString(new string[] { m_CommentStr, ",", m_CommentStrList[unit.LANE] }, false);
                    }
                    else
                    {
                        commentStr = m_CommentStr;
                    }
                }
                else
                {
                    commentStr = m_CommentStrList[unit.LANE];
                }
                //プレス出力用括弧対応
                commentStr = RemakeCommentString(commentStr);
                //プレス出力用コンマ対応
                commentStr = commentStr.Replace(",", "");

                // By this point RemakeCommentString has padded each piece to three characters and
                // the commas are gone, so comments occupy fixed-width slots inside one field.
                sb.Append(commentStr);
                // Each line goes to Trace and into prss; only prss reaches the registered press
                // text.
                Trace.WriteLine(sb.ToString());
                prss.AppendLine(sb.ToString());
            }

            //フッタ出力
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            deb.AppendLine(prss.ToString());
            deb.AppendLine("▲▲▲プレス終了▲▲▲");
            // The body, one line per written unit, is registered under the name built by
            // GetPressFileName.
            PressRegister(strName, prss.ToString());

        }
        /// <summary>
        /// 確定後資料プレス
        /// </summary>
        private void AfterRegistPress()
        {
            //プレスログ用
            StringBuilder prss = new StringBuilder();
            //デバックログ用
            StringBuilder deb = new StringBuilder();

            // "R" as the second code distinguishes this after-confirmation file from
            // BeforeRegistPress's "P".
            string strName = GetPressFileName("C", "R");
            // This sorts m_List itself, so the shared list keeps the new order for later display
            // and table building. No unit is filtered out. Non-absent units sort by ascending
            // SYUKKETU code, absent units go last, then rank with 0 last, then lane.
            m_List.Sort((x, y) =>
            {
                int result = 0;
                int xSyukketuKubun = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : x.SYUKKETU;
                int ySyukketuKubun = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? Int32.MaxValue : y.SYUKKETU;

                result = xSyukketuKubun - ySyukketuKubun;

                if (result != 0) { return result; }

                int xJyuni = x.JYUNI == 0 ? Int32.MaxValue : x.JYUNI;
                int yJyuni = y.JYUNI == 0 ? Int32.MaxValue : y.JYUNI;

                result = xJyuni - yJyuni;

                if (result != 0) { return result; }

                return x.LANE - y.LANE;
            });

            //ヘッダ出力
            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定後結果リストプレス開始▼▼▼");
            deb.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定後結果リスト　プレス開始▼▼▼");
            deb.AppendLine("FileName:" + strName);

            //競技本記録区分を決定する。一人のトラックとき、空の場合は競技本記録を使用、設定がある場合は設定に基づいた記録区分を使用。複合おトラックのときは、複合種目の記録区分を使用。
            int KirokuKubun = m_Data.KIROKUKUBUN;
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                KirokuKubun = m_Data.SUBKIROKUKUBUN;

            //本文出力
            foreach (CM02900DataUnit unit in m_List)
            {
                //特点取得
                string tokutenStr = string.Empty;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    if (unit.KIROKU > 0 || unit.TOKUTEN > 0)
                    {
                        tokutenStr = unit.TOKUTEN.ToString();
                    }
                }
                StringBuilder sb = new StringBuilder();

                //リレー種目は、所属番号（6ケタ）にチーム内の番号を付けて出力する。
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                {
                    sb.Append(unit.SYOZOKUNO.ToString().PadLeft(6, '0')
                        + GetTeamIndex(m_Taikaino, unit.SYOZOKUNO, unit.KYOGISYANO).ToString());
                }
                else
                {
                    sb.Append(unit.KYOGISYANO);
                }

                sb.Append(",");
                sb.Append(unit.LANE);
                sb.Append(",");
                //通常、記録なし種目の条件でも順位を出力する。
                sb.Append(unit.JYUNI == 0 ? string.Empty : unit.JYUNI.ToString());
                sb.Append(",");

                int KirokuFlg = 0;
                if (!string.IsNullOrEmpty(unit.KIROKUFLG))
                {
                    KirokuFlg = Convert.ToInt32(unit.KIROKUFLG);
                }
                string[] recordStrs = RecordConverter.ConvertToStringArray(KirokuKubun, KirokuFlg, unit.KIROKU);
                for (int i = 0; i < recordStrs.Length; i++)
                {
                    recordStrs[i] = recordStrs[i].PadLeft(2, '0');
                }

                string tmp = string.Join(string.Empty, recordStrs);
                if (tmp.Length > 7) { tmp = tmp.Substring(tmp.Length - 7); }

                tmp = tmp.PadLeft(7, '0');
                sb.Append(tmp);
                sb.Append(",");
                sb.Append(MakeKazeString(unit.KAZE));
                sb.Append(",");
                sb.Append(tokutenStr);
                sb.Append(",");

                //コメント作成
                string commentStr;
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_CommentStrList[unit.LANE].Length > 0)
                    {
                        commentStr = MakeString(new string[] { m_CommentStr, ",", m_CommentStrList[unit.LANE] }, false);
                    }
                    else
                    {
                        commentStr = m_CommentStr;
                    }
                }
                else
                {
                    commentStr = m_CommentStrList[unit.LANE];
                }
                //プログレシブ突破者表示へ対応
                if (unit.PLUS == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                {
                    // Units that advance by order get the RankedByOrder title placed before their
                    // other comments. The title then goes through the same three-character padding
                    // as every other piece.
                    commentStr = String.Join(",", GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title, commentStr);
                }
                //プレス出力用括弧対応
                commentStr = RemakeCommentString(commentStr);
                //プレス出力用コンマ対応
                commentStr = commentStr.Replace(",", "");

                sb.Append(commentStr);
                Trace.WriteLine(sb.ToString());
                prss.AppendLine(sb.ToString());
            }

            //フッタ出力
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            deb.Append(prss.ToString());
            deb.AppendLine("▲▲▲プレス終了▲▲▲");
            // Unlike BeforeRegistPress, this body includes units without a record, since the list
            // was not filtered.
            PressRegister(strName, prss.ToString());
        }
        
        /// <summary>
        /// 団体競技時のチームの番号を取得する。複合種目のときで、全員が競技者番号を持っているときに使用。（元は2の時に、複合、リレーはメニューの起動段階で制限かかっていたが、複合やリレーが競技者番号入力済みの対戦の受け渡し制限で複数人にしたので、複合やリレーでしか意味のないルーチンになった形。）
        /// </summary>
        /// <param name="intParamTaikaiNo"></param>
        /// <param name="intParamShozokuNo"></param>
        /// <param name="intParamTeamKyougishaNo"></param>
        /// <returns></returns>
        public int GetTeamIndex(int intParamTaikaiNo, int intParamShozokuNo, int intParamTeamKyougishaNo)
        {
            SQL_SEL0215Parameters sql_sel0215param = new SQL_SEL0215Parameters();
            sql_sel0215param.TAIKAINO = intParamTaikaiNo;
            sql_sel0215param.SYOZOKUNO1 = intParamShozokuNo;

            SQL_SEL0215 sql_sel0215 = CompetitionManagement.ExecuteSQL_SEL0215(sql_sel0215param);
            // Returns the 1-based position of the athlete among the rows SEL0215 returns for this
            // tournament and affiliation, or 0 if the athlete is not found. The result follows the
            // query's row order, and every call runs a query. Example: rows 501, 502, 503 and
            // athlete 503 give 3.
            int index = 1;
            foreach (SQL_SEL0215Unit unit in sql_sel0215)
            {
                if (intParamTeamKyougishaNo == unit.KYOGISYANO) { return index; }
                index++;
            }
            return 0;
        }

        /// <summary>
        /// ファイル名取得
        /// </summary>
        /// <param name="strParamCode1"></param>
        /// <param name="strParamCode2"></param>
        /// <returns></returns>
        private string GetPressFileName(string strParamCode1, string strParamCode2)
        {
            SQL_SEL1601Parameters param = new SQL_SEL1601Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGINO = m_Data.KYOGINO;

            // fdata[0] is read without checking the count, so SEL1601 must return at least one row
            // for the event.
            SQL_SEL1601 fdata = Press.ExecuteSQL_SEL1601(param);
            string tmp;
            //変更予定（00000101 => 0000010100100000000）
            tmp = fdata[0].SYUMOKUNO.ToString();
            tmp = tmp.PadLeft(6, '0');
            string tmp1;
            tmp1 = m_Data.SUBNO.ToString();
            tmp1 = tmp1.PadLeft(2, '0');
            tmp = tmp + tmp1;

            //変更予定（00100 => 0010001010）
            tmp1 = fdata[0].SYUBETUNO.ToString();
            tmp1 = tmp1.PadLeft(5, '0');
            string tmp2 = tmp1;
            tmp1 = tmp2 + fdata[0].SEIBETUNO.ToString();

            //変更予定（ラウンド番号）
            string tmp3;
            // All three preliminary rounds map to "1". Quarterfinal maps to 2, semifinal to 3,
            // final to 4, time race to 5, and any other round to 0.
            if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                tmp3 = "1";/*予定*/
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                tmp3 = "1"/*予定*/;
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                tmp3 = "1"/*予定*/;
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                tmp3 = "2";/*予定*/
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                tmp3 = "3";/*予定*/
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                tmp3 = "4";/*予定*/
            }
            else if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                tmp3 = "5";/*予定*/
            }
            else
            {
                tmp3 = "0";/*予定*/
            }

            //変更予定（組番号）
            string tmp4;
            tmp4 = m_Data.KUMINO.ToString();
            // A final with exactly one group, where SEL1602 reports COUNT 1, uses "00" as the
            // group part. Otherwise KUMINO is used, padded to two digits.
            if (m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                SQL_SEL1602 comsdata = Press.ExecuteSQL_SEL1602(new SQL_SEL1602Parameters()
                {
                    TAIKAINO = m_Taikaino,
                    KYOGINO = m_Data.KYOGINO,
                    SUBNO = m_Data.SUBNO,
                    ROUNDNO = m_Data.ROUNDNO
                });
                //ラウンド番号が決勝で組が1のとき00
                if (comsdata[0].COUNT == 1) { tmp4 = "00"; }

            }
            tmp4 = tmp4.PadLeft(2, '0');

            // Example: codes "C" and "P", SYUMOKUNO 101, SUBNO 1, SYUBETUNO 100, SEIBETUNO 1,
            // semifinal, group 2 give "C00010101001001P302". The local time as yyMMddHHmmss
            // follows, so names differ from one second to the next.
            return string.Format("{0}{1}{2}{3}{4}{5}{6}", strParamCode1, tmp, tmp1, strParamCode2, tmp3, tmp4, DateTime.Now.ToString("yyMMddHHmmss"));
        }
        /// <summary>
        /// プレス用の風の文字列を作る
        /// </summary>
        /// <param name="strParamKaze"></param>
        /// <returns></returns>
        private string MakeKazeString(string strParamKaze)
        {
            // A null or empty wind gives an empty field.
            if (string.IsNullOrEmpty(strParamKaze)) { return string.Empty; }

            // The parsed value only decides the sign. Formatting works on the text with its
            // decimal point removed. Convert.ToDecimal follows the current culture and throws on
            // text it cannot parse.
            decimal kazeValue = Convert.ToDecimal( strParamKaze );
            strParamKaze = strParamKaze.Replace(".", "");

            // Digits are padded to three with an explicit sign. Examples: "1.2" becomes "12", then
            // "+012". "-0.5" becomes "-05", then "-005". "0.0" becomes "000" with no sign.
            if (kazeValue > 0)
            {
                strParamKaze = strParamKaze.Replace("+", "");
                strParamKaze = strParamKaze.PadLeft(3, '0');
                strParamKaze = "+" + strParamKaze;
            }
            else if (kazeValue < 0)
            {
                strParamKaze = strParamKaze.Replace("-", "");
                strParamKaze = strParamKaze.PadLeft(3, '0');
                strParamKaze = "-" + strParamKaze;
            }
            else
            {
                strParamKaze = strParamKaze.PadLeft(3, '0');
            }

            return strParamKaze;
        }
        /// <summary>
        /// プレス用コメントの文字列を作る
        /// </summary>
        /// <param name="strParamComment"></param>
        /// <returns></returns>
        private string RemakeCommentString(string strParamComment)
        {
            // Each comma-separated piece is padded with trailing spaces to at least three
            // characters; longer pieces are kept whole. Example: "DQ,F" becomes "DQ ,F  ", which
            // turns into "DQ F  " once the caller strips the commas.
            string[] tmp = strParamComment.Split(',');
            for (int i = 0; i < tmp.Length; i++)
            {
                tmp[i] = tmp[i].PadRight(3, ' ');
            }

            return String.Join(",", tmp);
        }
        #endregion

        private void inputWind_Leave(object sender, EventArgs e)
        {
            try
            {
                // 一度アクティブ状態になっているコントロールを表示しているコントロールで置き換える
                Control active = this.ActiveControl;
                // Focus is held on inputWind while the value is checked. The previously active
                // control is restored only after a successful save.
                this.ActiveControl = this.inputWind;

                // The handler detaches itself before changing focus or showing a warning, which
                // could otherwise raise Leave again and re-enter this method. It is re-attached at
                // the end of the try block.
                inputWind.Leave -= new EventHandler(inputWind_Leave);
                inputWind.Text = inputWind.Text.Trim();

                // 入力データチェックを行ない、そのデータチェックに通過しない場合はここで終了
                if (inputWind.TryAssertion())
                {
	                Trace.WriteLine(inputWind.Text);
	                // SetFuryoku and the per-unit updates share one transaction scope. The commit
	                // happens only after every unit in m_List has been processed.
	                using( TransactionScopeHolder scope = TransactionHelper.Scope )
	                {
	                    SetFuryoku();

	                    // 計算済みのリストを再計算する
	                    foreach (CM02900DataUnit unit in m_List)
	                    {
                            UpdateRekidaiComment(unit);	                    
	                    }
	
					DataAccessClient.Commit();
	                }
	
	                // Focus returns to the control the user was moving to, and the screen is
	                // redrawn with the new wind.
	                this.ActiveControl = active;
	                DispMain();
                }
                else
                {
	                PrimaryGears.ShowWarning("CRCTRL_MSG01", "有効な整数、あるいは小数の値を入力して下さい。\r\nなお、入力が可能であるのは先頭の符号（+/-）、数値、一つの小数点のみです。");
	                // For invalid input, focus is sent back to the wind box and nothing is saved.
	                this.ActiveControl = this.inputWind;
                }

                inputWind.Leave += new EventHandler(inputWind_Leave);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog( TraceType.Error , ex );
            }
        }
    }
}
