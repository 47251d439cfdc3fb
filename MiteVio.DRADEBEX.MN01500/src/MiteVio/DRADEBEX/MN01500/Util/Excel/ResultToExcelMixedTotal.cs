/*
 * Turns one competitor's mixed total result, plus its per-event sub-results, into display rows. It
 * adds a row with name, grade and score, then an affiliation row, then rows built from the
 * sub-results. When MODE is 0, each sub-result gets its own row with record, wind and points. In
 * any other mode, the record texts are joined with "-" and written four to a row.
 * getSubRecordString builds each record text, and getSyukketuString replaces it with a notation
 * when the attendance code marks the entry as not run normally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    /// <summary>
    /// リザルト個人1件分を混合総合用試合詳細情報表示用情報に変換するクラス
    /// </summary>
    class ResultToExcelMixedTotal : ResultToExcel
    {
        string mDNS;    // 欠場（予定）の表記
        string mNM;     // 記録なしの表記
        string mDNF;    // 棄権の表記
        string mDSQ;    // 失格の表記

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data"></param>
        public ResultToExcelMixedTotal(ResultData data, List<SubResultData> subdata)
        {
            string mokuhyokuhu = string.Empty;

            // The four notations are read from mission settings here, before any row is built,
            // because getSyukketuString substitutes them into record text.
            mDNS = PrimaryGears.MissionSettings["Absence" ]["Comment"].Value ;
            mNM  = PrimaryGears.MissionSettings["Field"   ]["Comment"].Value ;
            mDNF = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value ;
            mDSQ = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value ;

            // Only the first sub-result's attendance decides the score cell. Absence shows the
            // absence notation; anything else shows MIXED_TOKUTEN. An empty subdata list makes
            // this index throw.
            if (subdata[0].SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                mokuhyokuhu = mDNS;
            }
            else
            {
                mokuhyokuhu = data.MIXED_TOKUTEN;
            }

            // 1行目
            _List.Add(new ResultRow(
                  data.KYOGISYAMEI
                , GetGakunenString(data)
                , string.Format("{0}{1}", data.HasSameOrder ? "(同順)" : string.Empty, mokuhyokuhu)

                ));

            // 2行目
            _List.Add(new ResultRow(
                getSyozokuMei(data.SYOZOKUMEI, data.KOJINSYOZOKUTIMEI)
                , string.Empty
                , string.Empty));

            // Collects record texts in the non-zero MODE and is replaced with a new builder after
            // each row is written.
            StringBuilder combineString = new StringBuilder();

            int rowcount = 0;

            // MODE is read from data, not from each unit, so every sub-result takes the same
            // branch.
            foreach (SubResultData unit in subdata)
            {
                // --- 通常 ---
                if ((int)data.MODE == 0)
                {
                    // 記録・・・記録欄表示
                    string record = getSubRecordString(unit, unit.SYUMOKUKUBUN, unit.KIROKUKUBUN);
                    string tokuten = string.Empty;
                    // Points are shown only when the record or the points value is positive. For
                    // example, a record of 0 with points of 0 leaves the points cell empty.
                    if (unit.KIROKU > 0 || unit.TOKUTEN > 0)
                    {
                        tokuten = unit.TOKUTEN.ToString();
                    }
                    // 出欠コードが「出場」以外の場合は特殊記号の文字列が返るため、風力欄の表示は行わない
                    if (getSyukketuString(ref record, unit.SYUKKETU))
                    {
                        // Attendance code 3 (the no-record notation) forces the points cell to "0"
                        // instead of the computed points text.
                        if (unit.SYUKKETU == 3)
                        {
                        _List.Add(new ResultRow(
                        record
                        , string.Empty
                        , "0"));
                        }
                        else
                        {
                        _List.Add(new ResultRow(
                        record
                        , string.Empty
                        , tokuten));
                        }
                    }
                    else
                    {
                        // Only attended entries reach this branch, so wind is shown only here and
                        // only for the kinds GetWind accepts.
                        _List.Add(new ResultRow(
                        record
                        , GetWind(unit)
                        , tokuten));
                    }
                }
                // --- 記録集計順位 ---
                else
                {
                    rowcount++;
                    string str = getSubRecordString(unit, unit.SYUMOKUKUBUN, unit.KIROKUKUBUN);
                    // The return value is ignored. Attended entries keep their record text, and
                    // other codes overwrite it with their notation.
                    getSyukketuString(ref str, unit.SYUKKETU);
                    // An empty text becomes a single space, so each entry still takes a slot
                    // between separators.
                    combineString.Append(string.IsNullOrEmpty(str) ? " " : str);

                    // 4行を超えたら出力
                    if (rowcount % 4 == 0 || rowcount >= subdata.Count)
                    {
                        // For example, six sub-results give "r1-r2-r3-r4" and then "r5-r6". The
                        // last chunk is written when rowcount reaches subdata.Count. No trailing
                        // "-" appears because the dash is appended only when no row is written.
                        _List.Add(new ResultRow(combineString.ToString(), string.Empty, string.Empty));
                        combineString = new StringBuilder();
                    }
                    else
                    {
                        combineString.Append("-");
                    }
                }
            }
        }

        /// <summary>
        /// 記録文字列を生成して戻す
        /// </summary>
        /// <param name="unit">1件分単位のデータ</param>
        /// <param name="syumokukubun"></param>
        /// <param name="kubun"></param>
        /// <returns></returns>
        private string getSubRecordString(SubResultData unit, int syumokukubun, int kubun)
        {
            // コード区分が逆になったので整合性合わせ(地方大会などで表示不具合のため
            // コード変更したときに不具合ないかしら・・・
            int sokutei = 0;
            // Only track, lap and relay kinds parse SOKUTEI. Every other kind passes 0 as the
            // measurement value to the converter.
            if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackInWindless").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackWithLap").Code ||
                syumokukubun == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                syumokukubun == AthleticEventMap.GetValue("Relay").Code)
            {
                // If SOKUTEI does not parse (for example an empty string), the value falls back to
                // 0.
                if (!Int32.TryParse(unit.SOKUTEI, out sokutei))
                {
                    sokutei = 0;
                }
            }
            // A KIROKU of decimal.MinValue is treated as no record and converted as 0.
            return RecordConverter.ConvertToString(kubun, sokutei, unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU);
        }

        /// <summary>
        /// 個人記録準拠データから測定値を取得（旧式変換）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetSokutei(SubResultData data)
        {
            // Uses the same rule as getSubRecordString: it parses SOKUTEI for track, lap and relay
            // kinds and returns 0 otherwise or when parsing fails.
            int ret = 0;
            // コード区分が逆になったので整合性合わせ
            // コード変更したときに不具合ないかしら・・・
            if (data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code ||
                data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {
                if (!Int32.TryParse(data.SOKUTEI, out ret))
                {
                    ret = 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// 個人記録準拠データから風力を取得（旧式最適化）
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetWind(SubResultData data)
        {
            // コード区分が逆になったので整合性合わせ
            // コード変更したときに不具合ないかしら・・・
            if (data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code ||
                data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                // Wind is returned only for the windy track kind and long jump. Every other kind
                // gets an empty string.
                return data.FURYOKU;
            }
            return string.Empty;
        }

        /// <summary>
        /// 出欠コードに応じて特殊記号の定義文字列を渡す
        /// </summary>
        /// <param name="result"></param>
        /// <param name="syukketu"></param>
        /// <returns>出場ならfalse（文字列編集せず）</returns>
        private bool getSyukketuString(ref string result, int syukketu)
        {
            // Returns true exactly when result was replaced with a notation. For attendance,
            // result is left unchanged and the method returns false.
            bool ret = true;
            // The absence code comes from the code map, but codes 3, 4 and 5 are compared as
            // literal numbers.
            if (syukketu == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                result = mDNS;
            }
            else if (syukketu == 3)
            {
                result = mNM;
            }
            else if (syukketu == 4)
            {
                result = mDNF;
            }
            else if (syukketu == 5)
            {
                result = mDSQ;
            }
            else
            {
                ret = false;
            }
            return ret;
        }
    }
}
