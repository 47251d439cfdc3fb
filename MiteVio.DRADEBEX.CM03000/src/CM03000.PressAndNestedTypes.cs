/*
 * Builds the comma-separated press data for the event held in m_Data/m_List and hands it, with a
 * coded file name, to PressRegister. BeforeRegistKojinPress writes one line per recorded attempt
 * row of a single competitor. AfterRegistPress sorts the whole m_List and writes one line per
 * competitor. Both get the file name from GetPressFileName, which queries Press, and format fields
 * through MakeKirokuStringForPress, MakeSigiStringForPress and RemakeCommentString. Each sets
 * m_Mode to 0 while the lines are built and puts the old value back before PressRegister. The
 * nested classes and enums are small data holders used elsewhere in CM03000.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// CM03000:スタートリスト表示
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// プレス処理(個人確定前結果リスト)
        /// </summary>
        /// <param name='intParamKyougishaNo'></param>
        /// <param name='strParamData'></param>
        /// <returns></returns>
        private void BeforeRegistKojinPress(int intParamKyougishaNo, string strParamData)
        {
            // Output lines are gathered here, one per written attempt row, and only this text goes
            // to PressRegister; sbTrace collects a header and the same lines but is not passed on.
            StringBuilder sbPressData = new StringBuilder();
            StringBuilder sbTrace = new StringBuilder();
            // "I" and "P" become the first and middle letters of the name, around the event codes
            // that GetPressFileName builds.
            string strFileName = this.GetPressFileName("I", "P", strParamData);
            // data is used below with no null check, so intParamKyougishaNo must match the
            // KYOGISYANO of an entry in m_List.
            CM03000DataUnit data = this.m_List.Find((n) => { return intParamKyougishaNo == n.KYOGISYANO; });
            sbTrace.AppendLine("▼▼▼" + this.m_Data.KYOGIMEI + "確定前結果リスト個人（I-P）プレス開始▼▼▼");
            sbTrace.AppendLine("FileName:" + strFileName);
            Trace.WriteLine("▼▼▼" + this.m_Data.KYOGIMEI + "確定前結果リスト個人（I-P）プレス開始▼▼▼");
            string strComment = string.Empty;
            //備考項目
            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                if (data.COMMENTRYAKU.Length > 0)
                {
                    strComment = this.MakeString(new string[] 
                        { m_CommentStr, ",", data.COMMENTRYAKU }, false);
                }
                else
                {
                    strComment = m_CommentStr;
                }
            }
            else
            {
                strComment = this.MakeCommentString(data,
                    this.IsEndShigi(data.SIGILIST, -1), false);
            }
            // RemakeCommentString pads each comma-separated piece to at least three characters.
            // The commas are then removed, so each piece takes a fixed-width slot: "DQ,R" becomes
            // "DQ ,R  " and then "DQ R  ".
            strComment = this.RemakeCommentString(strComment);
            strComment = strComment.Replace(",", string.Empty);
            // For a Mixed event the records are formatted with SUBKIROKUKUBUN instead of
            // KIROKUKUBUN.
            int intKirokuKubun = this.m_Data.KIROKUKUBUN;
            if (this.m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("Mixed").Code)
            {
                intKirokuKubun = this.m_Data.SUBKIROKUKUBUN;
            }
            // intJyuniOrder counts every row of the sorted list, written or not.
            // intRekidaimakuJyuniOrder counts only rows whose EXTEND2 is set, and is written with
            // a "J" prefix.
            int intJyuniOrder = 1;
            int intRekidaimakuJyuniOrder = 1;
            // m_Mode is forced to 0 while lines are built and restored just before PressRegister.
            int intOldMode = this.m_Mode;
            this.m_Mode = 0;
            // lstSigilist refers to the same List object as data.SIGILIST, so this sort reorders
            // the list that the foreach below walks.
            List<CM03000DataUnitSub> lstSigilist = data.SIGILIST;
            lstSigilist.Sort(this.CompareSigiti);
            foreach (CM03000DataUnitSub unit in data.SIGILIST)
            {
                // A row is written only when at least one of its first three SIGI entries is
                // nonzero; SIGI must have at least three elements.
                if (unit.SIGI[0] != 0 || unit.SIGI[1] != 0 || unit.SIGI[2] != 0)
                {
                    StringBuilder sbKiji = new StringBuilder();
                    sbKiji.Append(data.KYOGISYANO);
                    sbKiji.Append(",");
                    // Both 0 and int.MinValue in EXTEND2 count as unset, so such rows get the
                    // plain running number.
                    if (unit.EXTEND2 == 0 || unit.EXTEND2 == int.MinValue)
                    {
                        sbKiji.Append(intJyuniOrder);
                    }
                    else
                    {
                        sbKiji.Append("J" + intRekidaimakuJyuniOrder.ToString());
                        intRekidaimakuJyuniOrder++;
                    }
                    sbKiji.Append(",");
                    // A rank of 0 is written as an empty field, not as "0".
                    sbKiji.Append(data.JYUNI == 0 ? string.Empty : data.JYUNI.ToString());
                    sbKiji.Append(",");
                    sbKiji.Append(this.MakeKirokuStringForPress(unit.SIGITI, intKirokuKubun));
                    sbKiji.Append(",");
                    sbKiji.Append(this.MakeSigiStringForPress(unit.SIGI));
                    sbKiji.Append(",");
                    // The line holds seven fields: competitor, order number, rank, record, attempt
                    // marks, an empty placeholder and the note.
                    sbKiji.Append(string.Empty);
                    sbKiji.Append(",");
                    sbKiji.Append(strComment);
                    Trace.WriteLine(sbKiji.ToString());
                    sbPressData.AppendLine(sbKiji.ToString());
                }
                // Incremented outside the if, so a skipped row still uses up an order number: if
                // the second row is skipped, the third is written as 3.
                intJyuniOrder++;
            }
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            sbTrace.Append(sbPressData.ToString());
            sbTrace.AppendLine("▲▲▲プレス終了▲▲▲");
            this.m_Mode = intOldMode;
            this.PressRegister(strFileName, sbPressData.ToString());
        }
        
        /// <summary>
        /// プレス処理(確定結果リスト)
        /// </summary>
        /// <param name='strParamData'></param>
        private void AfterRegistPress(string strParamData)
        {
            StringBuilder sbPressData = new StringBuilder();
            StringBuilder sbTrace = new StringBuilder();
            // "C" and "R" are the letters used in the file name for the confirmed result list.
            string strFileName = this.GetPressFileName("C", "R", strParamData);
            //コレクションをプレスに出力する順にソート。
            //ソート条件：i.欠場→正式結果→棄権→失格　ii.順位　iii.レーン
            this.m_List.Sort((x, y) =>
            {
                int result = 0;
                //syukkeiをソート順変換
                int syukketux = x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ?
                     int.MaxValue : x.SYUKKETU;
                int syukkety = y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ?
                     int.MaxValue : y.SYUKKETU;
                result = syukketux - syukkety;
                if (result != 0)
                {
                    return result;
                }

                //jyuniをソート順変換
                int jyunix = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
                int jyuniy = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
                result = jyunix - jyuniy;
                if (result != 0)
                {
                    return result;
                }
                // Competitors with equal attendance and rank are ordered by lane number.
                return x.LANE - y.LANE;
            });
            sbTrace.AppendLine("▼▼▼" + this.m_Data.KYOGIMEI + "確定後結果リスト（C-R）プレス開始▼▼▼");
            sbTrace.AppendLine("FileName:" + strFileName);
            Trace.WriteLine("▼▼▼" + this.m_Data.KYOGIMEI + "確定後結果リスト（C-R）プレス開始▼▼▼");
            int intKirokuKubun = this.m_Data.KIROKUKUBUN;
            if (this.m_Data.SYUMOKUKUBUN ==
                AthleticEventMap.GetValue("Mixed").Code)
            {
                intKirokuKubun = this.m_Data.SUBKIROKUKUBUN;
            }
            int intOldMode = this.m_Mode;
            this.m_Mode = 0;
            // One line per competitor, in the order just sorted. Fields: competitor, lane, rank,
            // record, an empty placeholder, points and the note.
            foreach (CM03000DataUnit data in this.m_List)
            {
                string strTokuten = string.Empty;
                // Points are filled only for a Mixed event, and only when the record or the points
                // are positive; otherwise the field stays empty.
                if (this.m_Data.SYUMOKUKUBUN ==
                    AthleticEventMap.GetValue("Mixed").Code)
                {
                    if (data.KIROKU > 0 || data.TOKUTEN > 0)
                    {
                        strTokuten = data.TOKUTEN.ToString();
                    }
                }
                StringBuilder sbKiji = new StringBuilder();
                sbKiji.Append(data.KYOGISYANO);
                sbKiji.Append(",");
                sbKiji.Append(data.LANE);
                sbKiji.Append(",");
                sbKiji.Append(data.JYUNI == 0 ? string.Empty : data.JYUNI.ToString());
                sbKiji.Append(",");
                sbKiji.Append(this.MakeKirokuStringForPress(data.KIROKU, intKirokuKubun));
                sbKiji.Append(",");
                sbKiji.Append(string.Empty);
                sbKiji.Append(",");
                sbKiji.Append(strTokuten);
                sbKiji.Append(",");
                string strComment = string.Empty;
                //備考項目
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (data.COMMENTRYAKU.Length > 0)
                    {
                        strComment = this.MakeString(new string[] 
                        { m_CommentStr, ",", data.COMMENTRYAKU}, false);
                    }
                    else
                    {
                        strComment = m_CommentStr;
                    }
                }
                else
                {
                    strComment = this.MakeCommentString(data,
                        this.IsEndShigi(data.SIGILIST, -1), false);
                }
                //特典「全国記録転送」対応
                if (data.PLUS == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                {
                    strComment = string.Join(",",
                        new string[] 
                        { 
                            CoreGadgets.CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title, 
                            strComment 
                        });
                }
                // Each piece is padded to three characters and the commas are then dropped, the
                // same way as in BeforeRegistKojinPress.
                strComment = this.RemakeCommentString(strComment);
                strComment = strComment.Replace(",", string.Empty);
                sbKiji.Append(strComment);
                Trace.WriteLine(sbKiji.ToString());
                sbPressData.AppendLine(sbKiji.ToString());
            }
            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            sbTrace.Append(sbPressData.ToString());
            sbTrace.AppendLine("▲▲▲プレス終了▲▲▲");
            this.m_Mode = intOldMode;
            this.PressRegister(strFileName, sbPressData.ToString());
        }

        /// <summary>
        /// プレスファイル名作成
        /// </summary>
        /// <param name='strParamCode1'>コード１</param>
        /// <param name='strParamCode2'>コード２</param>
        /// <param name='strParamData'>データ</param>
        /// <returns>プレスファイル名</returns>
        private string GetPressFileName(string strParamCode1,
            string strParamCode2, string strParamData)
        {
            // Only the first row of each query result is read, so the queries must return at least
            // one row for this event.
            SQL_SEL1601Parameters args = new SQL_SEL1601Parameters();
            args.TAIKAINO = this.m_Taikaino;
            args.KYOGINO = this.m_Data.KYOGINO;
            SQL_SEL1601 result = Press.ExecuteSQL_SEL1601(args);
            // The name is code1, the 6-digit SYUMOKUNO, the 2-digit SUBNO, the 5-digit SYUBETUNO,
            // SEIBETUNO, code2, a round digit, a 2-digit group number, then strParamData. PadLeft
            // never shortens a value, so longer numbers widen the name.
            string strCode3, strCode4, strCode5, strCode6, strCode7;
            strCode3 = result[0].SYUMOKUNO.ToString();
            strCode3 = strCode3.PadLeft(6, '0');
            strCode4 = this.m_Data.SUBNO.ToString();
            strCode4 = strCode4.PadLeft(2, '0');
            strCode3 += strCode4;
            strCode5 = result[0].SYUBETUNO.ToString();
            strCode5 = strCode5.PadLeft(5, '0');
            strCode5 = strCode5 + result[0].SEIBETUNO.ToString();
            strCode6 = string.Empty;
            // Round digit: 1 for any preliminary, 2 quarterfinal, 3 semifinal, 4 final, 5 time
            // race, 0 for any other round code.
            if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                strCode6 = "1";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                strCode6 = "1";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                strCode6 = "1";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                strCode6 = "2";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                strCode6 = "3";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                strCode6 = "4";
            }
            else if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                strCode6 = "5";
            }
            else
            {
                strCode6 = "0";
            }
            strCode7 = this.m_Data.KUMINO.ToString();
            // In a final, the group part becomes "00" when the SEL1602 count for this event, sub
            // number and round is exactly 1; otherwise KUMINO is kept.
            if (this.m_Data.ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                SQL_SEL1602Parameters args2 = new SQL_SEL1602Parameters();
                args2.TAIKAINO = this.m_Taikaino;
                args2.KYOGINO = this.m_Data.KYOGINO;
                args2.SUBNO = this.m_Data.SUBNO;
                args2.ROUNDNO = this.m_Data.ROUNDNO;
                SQL_SEL1602 result2 = Press.ExecuteSQL_SEL1602(args2);
                if (result2[0].COUNT == 1)
                {
                    strCode7 = "00";
                }
            }
            strCode7 = strCode7.PadLeft(2, '0');
            // Example: "C", SYUMOKUNO 12, SUBNO 3, SYUBETUNO 7, SEIBETUNO 1, "R", a final with
            // count 1 and data "X" give "C00001203000071R400X".
            return string.Format("{0}{1}{2}{3}{4}{5}{6}",
                new string[] { strParamCode1, strCode3, strCode5,
                               strParamCode2, strCode6, strCode7, strParamData });
        }
        
        /// <summary>
        /// シギティ記号文字列作成
        /// </summary>
        /// <param name="aryParamKiroku">記録配列</param>
        /// <returns>シギティ記号文字列</returns>
        private string MakeSigiStringForPress(int[] aryParamKiroku)
        {
            // Each nonzero code adds one character: Abstention "r", Failure "*", Pass "-", Clear
            // "+". Zeros and any other codes add nothing, so [Failure, Failure, Clear] gives
            // "**+".
            string result = string.Empty;
            for (int i = 0; i < aryParamKiroku.Length; i++)
            {
                if (aryParamKiroku[i] != 0)
                {
                    if (aryParamKiroku[i] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code)
                    {
                        result = string.Join(string.Empty, new string[] { result, "r" });
                    }
                    else if (aryParamKiroku[i] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code)
                    {
                        result = string.Join(string.Empty, new string[] { result, "*" });
                    }
                    else if (aryParamKiroku[i] == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code)
                    {
                        result = string.Join(string.Empty, new string[] { result, "-" });
                    }
                    else if (aryParamKiroku[i] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code)
                    {
                        result = string.Join(string.Empty, new string[] { result, "+" });
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// 記録文字列作成
        /// </summary>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="intParamKirokuKB">記録区分</param>
        /// <returns>記録文字列</returns>
        private string MakeKirokuStringForPress(decimal dcmParamKiroku, int intParamKirokuKB)
        {
            // A zero or negative record gives an empty field; only a positive record is converted.
            if (dcmParamKiroku == 0)
            {
                return string.Empty;
            }
            else if (dcmParamKiroku > 0)
            {
                // The first two parts from RecordConverter are padded to three and two digits and
                // all parts are joined, so parts "5" and "3" become "005" and "03", giving
                // "00503". At least two parts are needed.
                string[] strRecords = RecordConverter.ConvertToStringArray(intParamKirokuKB, 0, dcmParamKiroku);
                strRecords[0] = strRecords[0].PadLeft(3, '0');
                strRecords[1] = strRecords[1].PadLeft(2, '0');
                return string.Join(string.Empty, strRecords);
            }
            else
            {
                return string.Empty;
            }
        }
      
        /// <summary>
        /// 備考項目再作成
        /// </summary>
        /// <param name='strParamComment'></param>
        private string RemakeCommentString(string strParamComment)
        {
            // An empty input splits into one empty piece and comes back as three spaces. Pieces
            // longer than three characters are left as they are.
            string[] comments = strParamComment.Split(',');
            for (int i = 0; i < comments.Length; i++)
            {
                comments[i] = comments[i].PadRight(3, ' ');
            }
            return string.Join(",", comments);
        }

       /// <summary>
        /// 履歴記録データクラス
        /// </summary>
        private class RekidaiKirokuData
        {
            /// <summary>
            /// Holds an event number, its name and a list of CM02600DataUnit records. The list
            /// reference passed to the constructor is stored as is, not copied.
            /// </summary>
            private int m_KyogiNo;
            private string m_KyogiMei;
            private List<CM02600DataUnit> m_RekidaiKirokuList;
            /// <summary>
            /// 競技番号
            /// </summary>
            public int KYOGINO
            {
                get { return m_KyogiNo; }
                set { m_KyogiNo = value; }
            }
            /// <summary>
            /// 競技名
            /// </summary>
            public string KYOGIMEI
            {
                get { return m_KyogiMei; }
                set { m_KyogiMei = value; }
            }
            /// <summary>
            /// 記録情報リスト
            /// </summary>
            public List<CM02600DataUnit> LIST
            {
                get { return m_RekidaiKirokuList; }
                set { m_RekidaiKirokuList = value; }
            }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public RekidaiKirokuData(int intParamKyogiNo, String strKyogiMei,
                    List<CM02600DataUnit> unt2600ParamRekidaiKirokuList)
            {
                this.m_KyogiNo = intParamKyogiNo;
                this.m_KyogiMei = strKyogiMei;
                this.m_RekidaiKirokuList = unt2600ParamRekidaiKirokuList;
            }
        }

        /// <summary>
        /// コンボボックスに表示する項目クラス
        /// </summary>
        private class ComboxItem
        {
            /// <summary>
            /// One combo box entry. ToString shows Text alone unless Value is positive, in which
            /// case it uses the group format.
            /// </summary>
            private string m_strText = string.Empty;
            private int m_intValue;
            private int m_intKyougiNo;
            private int m_intKumiNo;

            /// <summary>
            /// This text is appended to the format string itself, not passed as an argument, so any
            /// braces in it act as format placeholders. It stays empty unless the six-argument
            /// constructor is used.
            /// </summary>
            private string m_DispFormat_Uchiwake_LinkString = string.Empty;
            /// <summary>
            /// {0} takes KumiNo and {1} takes Text.
            /// </summary>
            private string m_DispFormat_Uchiwake = "{0}組_{1}";
            private bool m_blnIsJyuniKetteisen;

            /// <summary>
            /// 表示用テキスト
            /// </summary>
            public string Text
            {
                get { return m_strText; }
                set { m_strText = value; }
            }

            /// <summary>
            /// 競技番号
            /// </summary>
            public int KyougiNo
            {
                get { return m_intKyougiNo; }
                set { m_intKyougiNo = value; }
            }

            /// <summary>
            /// 組番号
            /// </summary>
            public int KumiNo
            {
                get { return m_intKumiNo; }
                set { m_intKumiNo = value; }
            }

            /// <summary>
            /// 順位決定戦区分(TRUE：順位決定戦、FALSE：名称表示規約が競技規約の区分)
            /// </summary>
            public bool IsJyuniKetteisen
            {
                get { return m_blnIsJyuniKetteisen; }
                set { m_blnIsJyuniKetteisen = value; }
            }

            /// <summary>
            /// 値
            /// </summary>
            public int Value
            {
                get { return m_intValue; }
                set { m_intValue = value; }
            }

            public string DispFormat_Top8Uchiwake_LinkString
            {
                get { return m_DispFormat_Uchiwake_LinkString; }
                set { m_DispFormat_Uchiwake_LinkString = value; }
            }

            public string DispFormat_Top8Uchiwake
            {
                get { return m_DispFormat_Uchiwake; }
                set { m_DispFormat_Uchiwake = value; }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name='strParamText'>表示用テキスト</param>
            /// <param name='intParamKyougiNo'>競技番号</param>
            /// <param name='intParamValue'>値</param>
            public ComboxItem(string strParamText, int intParamKyougiNo,
                int intParamKumiNo, int intParamValue, bool blnParamIsJyuniKetteisen)
            {
                this.m_strText = strParamText;
                this.m_intKyougiNo = intParamKyougiNo;
                this.m_intKumiNo = intParamKumiNo;
                this.m_intValue = intParamValue;
                this.m_blnIsJyuniKetteisen = blnParamIsJyuniKetteisen;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name='strParamText'>表示用テキスト</param>
            /// <param name='intParamKyougiNo'>競技番号</param>
            /// <param name='intParamValue'>値</param>
            public ComboxItem(string strParamText, int intParamKyougiNo, 
                int intParamKumiNo, int intParamValue, 
                bool blnParamIsJyuniKetteisen, string strParamDispFormat_Top8Uchiwake_LinkString)
            {
                // Same as the five-argument constructor, and also sets the text appended to the
                // group display format.
                this.m_strText = strParamText;
                this.m_intKyougiNo = intParamKyougiNo;
                this.m_intKumiNo = intParamKumiNo;
                this.m_intValue = intParamValue;
                this.m_blnIsJyuniKetteisen = blnParamIsJyuniKetteisen;
                this.m_DispFormat_Uchiwake_LinkString = strParamDispFormat_Top8Uchiwake_LinkString;
            }

            /// <summary>
            /// ToString()メソッドをオーバライド
            /// </summary>
            /// <returns>表示用テキスト</returns>
            public override string ToString()
            {
                // Example: Value 1, KumiNo 2, Text "決勝" and an empty link string give "2組_決勝".
                // With Value 0 or less, only "決勝" is shown.
                string result = this.m_strText;
                if (this.m_intValue > 0)
                {
                    result = string.Format(m_DispFormat_Uchiwake + m_DispFormat_Uchiwake_LinkString,
                        this.m_intKumiNo.ToString(), this.m_strText);
                }
                return result;
            }
        }

        /// <summary>
        /// 履歴記録情報取得用
        /// </summary>
        private class YC_KyogisyaInfo
        {
            /// <summary>
            /// 競技者№。
            /// </summary>
            public int KYOGISYANO { get; set; }
            /// <summary>
            /// 備考。
            /// </summary>
            public string EXTEND8 { get; set; }
        }

        /// <summary>
        /// 仮転入記録情報取得用
        /// </summary>
        private class P_KyogisyaInfo
        {
            /// <summary>
            /// 競技者№。
            /// </summary>
            public int KYOGISYANO { get; set; }
            /// <summary>
            /// 備考。
            /// </summary>
            public string EXTEND9 { get; set; }
        }

        /// <summary>
        /// プレス区分enum
        /// </summary>
        private enum PressType
        {
            /// <summary>
            /// Distinguishes the list before confirmation (BeforeRegist) from the confirmed list
            /// (AfterRegist).
            /// </summary>
            BeforeRegist = 0,
            AfterRegist = 1
        }

        /// <summary>
        /// send区分enum
        /// </summary>
        private enum SendType
        {
            /// <summary>
            /// Six values, F1 through F6, numbered 0 through 5.
            /// </summary>
            F1 = 0,
            F2 = 1,
            F3 = 2,
            F4 = 3,
            F5 = 4,
            F6 = 5
        }
        /// <summary>
        /// ソートカラム
        /// </summary>
        private enum TargetSortColumn
        {
            /// <summary>
            /// None means no sort column is chosen; Lane and Jyuni pick sorting by lane or by rank.
            /// </summary>
            None = 0,
            Lane = 1,
            Jyuni = 2
        }
    }
}
