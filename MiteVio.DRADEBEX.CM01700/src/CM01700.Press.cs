/*
 * Builds comma-separated text for the heats of one event and registers each text as a
 * press-writing request, keyed by a generated file name. ExecutePress is the entry point. When
 * press writing is being observed, it builds a name prefix from the event's master row and writes
 * one pre-call program list per heat of the current round through ExecutePressProgramList. Then,
 * if a previous round exists, it hands each of that round's heats to ExecutePressSinceSecondRound.
 * That dispatcher picks a track, height-jump or distance-event writer by event category, and each
 * writer loads the previous round's rows, sorts them, formats one line per entry and passes the
 * text to PressRegister. All methods read the shared m_Data and m_TaikaiNo fields, and every file
 * from one ExecutePress call shares the same timestamp string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// プレス開始処理
        /// </summary>
        private void ExecutePress()
        {

            // Nothing is written unless press writing is being observed; returning here skips both
            // the program lists and the previous-round result files.
            if ( !PrimaryGears.IsUnderObservationForPressWriting )
                return;

            // Looks up the event in the tournament; only the first returned row is read, for the
            // event number, category number and sex number.
            SQL_SEL1601Parameters prm = new SQL_SEL1601Parameters();

            prm.TAIKAINO = m_TaikaiNo;
            prm.KYOGINO = m_Data.KYOGINO;

            SQL_SEL1601 data = Press.ExecuteSQL_SEL1601( prm );

            // CmNoの作成
            string strWrite = data[0].SYUMOKUNO.ToString();
            // The event number is padded to six digits and the sub-number to two, so SYUMOKUNO 123
            // with SUBNO 4 gives "00012304".
            strWrite = strWrite.PadLeft( 6, '0' );
            strWrite += m_Data.SUBNO.ToString().PadLeft( 2, '0' );

            // データ区分
            string strWrite2 = data[0].SYUBETUNO.ToString();
            // The category number is padded to five digits and the sex number is appended
            // unpadded, so SYUBETUNO 12 with SEIBETUNO 1 gives "000121".
            strWrite2 = strWrite2.PadLeft( 5, '0' );
            strWrite2 += data[0].SEIBETUNO.ToString();

            // 番号
            string strWrite3 = string.Empty;

            // 決勝レースであれば1以上、予選レースであれば0を入れる。
            if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "FirstPreliminary" ].Code )
            {
                // Each of the three preliminary round codes yields the digit 1; quarterfinal gives
                // 2, semifinal 3, final 4 and time race 5.
                strWrite3 = "1";
            }
            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "SecondPreliminary" ].Code )
            {
                strWrite3 = "1";
            }

            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "ThirdPreliminary" ].Code )
            {
                strWrite3 = "1";
            }

            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "Quarterfinal" ].Code )
            {
                strWrite3 = "2";
            }
            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "Semifinal" ].Code )
            {
                strWrite3 = "3";
            }
            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code )
            {
                strWrite3 = "4";
            }
            else if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "TimeRace" ].Code )
            {
                strWrite3 = "5";
            }
            else
            {
                // Any round code not matched by the seven comparisons above is written as 0.
                strWrite3 = "0";
            }

            // 名称
            string strFileName = DateTime.Now.ToString("yyMMddHHmmss");

            // The timestamp taken just above (yyMMddHHmmss, to the second) is reused for every
            // heat here and for every previous-round file below. Heats run from 1 to KUMISU
            // inclusive, so a KUMISU of 0 writes no program list.
            for ( int i = 1; i <= m_Data.KUMISU; i++ )
            {
                string strNumber = i.ToString();
                if ( m_Data.ROUNDNO == GenericCodeMap.GroupOf( "RoundCode" )[ "Final" ].Code &&
                    m_Data.KUMISU == 1 )
                {
                    // A final that is run as a single heat uses heat number "00" instead of "01".
                    strNumber = "00";
                }

                // Heat numbers are padded to two digits, so heat 3 becomes "03"; numbers of 100 or
                // more keep all their digits.
                strNumber = strNumber.PadLeft( 2, '0' );

                // The pieces join as C, event part, category part, F, round digit, heat number and
                // timestamp. With the examples above, heat 3 of a final gives
                // "C00012304000121F403" followed by the twelve-digit timestamp.
                string strFullFileName = string.Format( "C{0}{1}F{2}{3}{4}", strWrite, strWrite2, strWrite3,
                    strNumber, strFileName );
                // A new list is built from the lane order of heat i, so the in-place lane sort in
                // ExecutePressProgramList reorders only this new list.
                ExecutePressProgramList( strFullFileName, new List<CM01700DataUnit>( GetLaneOrder( i ) ) );
            }

            //プレスに出力するデータがあるかチェックする
            if ( m_Data.PREROUNDNO > 0 )
            {
                // Previous-round results are written only when a previous round number is set;
                // SEL1509 returns that round's heats for this event and sub-number.
                SQL_SEL1509Parameters prmPreRoundNoChk = new SQL_SEL1509Parameters();
                prmPreRoundNoChk.TAIKAINO = m_TaikaiNo;
                prmPreRoundNoChk.KYOGINO = m_Data.KYOGINO;
                prmPreRoundNoChk.SUBNO = m_Data.SUBNO;
                prmPreRoundNoChk.ROUNDNO = m_Data.PREROUNDNO;

                SQL_SEL1509 dataPreRoundNoChk = CombineEvents.ExecuteSQL_SEL1509( prmPreRoundNoChk );

                foreach(SQL_SEL1509Unit u in dataPreRoundNoChk) 
                {
                    // Each previous-round heat gets its own file and passes on this call's
                    // timestamp.
                    ExecutePressSinceSecondRound( u.KUMINO, strFileName );
                }
            }

    }



        /// <summary>
        /// プレスにデータを送る
        /// </summary>
        /// <param name="strParamFileName">ファイル名</param>
        /// <param name="strParam">データ</param>
        private void PressRegister(string strParamFileName, string strParam)
        {
            // Wraps the text as an extra-image entry with the press-writing type cast to DataType,
            // no request type, the generated name as the target path and the whole text as
            // optional data, then hands it to ExtraImageRecorder.Register.
            ExtraImageData extraImageData = new ExtraImageData();

            extraImageData.DataType = (DataType)ExtraImageDataType.PressWriting;
            extraImageData.RequestType = RequestType.None;
            extraImageData.TargetFilePath = strParamFileName;
            extraImageData.OptionalData = strParam;

            ExtraImageRecorder.Register( extraImageData );
        }

        /// <summary>
        /// プレス出力処理（コール前プログラムリスト用）
        /// </summary>
        /// <param name="strParamFileName">ファイル名</param>
        /// <param name="list">データ</param>
        private void ExecutePressProgramList(string strParamFileName, List<CM01700DataUnit> list)
        {
            // A null or empty list writes and registers nothing, so a heat without entries
            // produces no file.
            if ( list == null ) return;
            if ( list.Count == 0 ) return;
            // Entries are sorted by ascending lane in place before any line is formed.
            list.Sort(delegate(CM01700DataUnit x, CM01700DataUnit y){return x.LANE - y.LANE;});
       
            StringBuilder sb = new StringBuilder();

            System.Text.StringBuilder sbLog = new System.Text.StringBuilder();
            System.Diagnostics.Trace.WriteLine( "▼▼▼" + m_Data.KYOGIMEI + "コール前プログラムリスト（C-F）プレス開始▼▼▼" );
            sbLog.AppendLine( "▼▼▼" + m_Data.KYOGIMEI + "コール前プログラムリスト（C-F）プレス開始▼▼▼" );
            sbLog.AppendLine( "FileName:" + strParamFileName );

            // Each entry yields one line of seven comma-separated fields: the identifier, the lane
            // and five empty fields, for example "1234,3,,,,,".
            foreach(CM01700DataUnit u in list) 
        {
            StringBuilder sbLine = new StringBuilder();
            // For relays the identifier is the affiliation number padded to six digits, followed
            // by the team's index within that affiliation. Affiliation 42 as its second team gives
            // "0000422"; other events use the athlete number as is.
            if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Relay" ).Code )
            {
                string str1 = u.SYOZOKUNO.ToString().PadLeft(6, '0');
                string str2 = GetTeamIndex(m_TaikaiNo, u.SYOZOKUNO, u.KYOGISYANO).ToString();
                sbLine.Append( str1 + str2 );
            }
            else
            {
                sbLine.Append( u.KYOGISYANO );
            }
            sbLine.Append( "," );
            sbLine.Append( u.LANE );
            sbLine.Append( "," );
            //項目転送用データ部,３, ＄,″フォーム番号；Ｆｏｒｍ Ｎｏ
            sbLine.Append( string.Empty );
            sbLine.Append( "," );
            //項目転送用データ部,４, ＄,″転送年月日；Ｙｍｄ
            sbLine.Append( string.Empty );
            sbLine.Append( "," );
            //項目転送用データ部,５, ＄,″転送時間；Ｈｍｓ
            sbLine.Append( string.Empty );
            sbLine.Append( "," );
            //項目転送用データ部,６, ＄,″順位前符号；
            sbLine.Append( string.Empty );
            sbLine.Append( "," );
            //項目転送用データ部,７, ＄,″順位；Ｒａｎｋｉｎｇ
            sbLine.Append( string.Empty );
            System.Diagnostics.Trace.WriteLine( sbLine.ToString() );
            sb.AppendLine( sbLine.ToString() );
        }
            
            System.Diagnostics.Trace.WriteLine( "▲▲▲プレス終了▲▲▲" );
            sbLog.Append( sb.ToString() );
            sbLog.AppendLine( "▲▲▲プレス終了▲▲▲" );

            // One registration is made per heat, and it holds every line of that heat, each ended
            // by a line break.
            PressRegister(strParamFileName, sb.ToString());
        }

        /// <summary>
        /// チーム番号取得
        /// </summary>
        /// <param name="intParamTaikaiNo">開催No</param>
        /// <param name="intParamShozokuNo">所属No</param>
        /// <param name="intParamKyougishaNo_Team">競技者No_Team</param>
        /// <returns>チーム番号</returns>
        public int GetTeamIndex(int intParamTaikaiNo, int intParamShozokuNo, int intParamKyougishaNo_Team)
        {

            // Fetches the tournament's rows for the given affiliation (SEL0215) and returns the
            // 1-based position, in query order, of the first row whose athlete number matches.
            SQL_SEL0215Parameters prm = new SQL_SEL0215Parameters();

            prm.TAIKAINO = intParamTaikaiNo;
            prm.SYOZOKUNO1 = intParamShozokuNo;

            SQL_SEL0215 data = CompetitionManagement.ExecuteSQL_SEL0215(prm);

            int intIdx = 1;
            foreach(SQL_SEL0215Unit u in data) 
        {
            if ( intParamKyougishaNo_Team == u.KYOGISYANO )
            {
                return intIdx;
            }

            intIdx++;

        }

            // When no row matches, the result is 0, and callers append that digit unchanged.
            return 0;
        }

        /// <summary>
        /// プレス出力処理（2ラウンド以降用）
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <param name="strParamDate">作成日時</param>
        private void ExecutePressSinceSecondRound(int intParamKumiNo, string strParamDate)
        {
            
            // Chooses a writer by event category: the four track codes and relay share PressTrack,
            // height jump has its own writer, and length jump and throwing share one. Any other
            // category writes nothing for the heat.
            if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackInWindy" ).Code ||
                m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackInWindless" ).Code ||
                m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackWithLap" ).Code ||
                m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "TrackLapSeparate" ).Code ||
                m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Relay" ).Code )
            {
                PressTrack( intParamKumiNo, strParamDate );
            }
            else if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "JumpOfHeight" ).Code )
            {
                PressJumpOfHeight( intParamKumiNo, strParamDate );
            }
            else if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "JumpOfLength" ).Code ||
                m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Throwing" ).Code )
            {
                PressThrowJumpOfLength( intParamKumiNo, strParamDate );
            }
        }

        /// <summary>
        /// プレス出力処理（走種目用）
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <param name="strParamDate">作成日時</param>
        private void PressTrack(int intParamKumiNo, string strParamDate)
        {
            StringBuilder sb = new StringBuilder();

            System.Text.StringBuilder sbLog = new StringBuilder();

            // Rows come from the previous round's heat. The file name is built from prefix "C",
            // kind "R", this heat number and the shared timestamp.
            List<CM02900DataUnit> list = GetDataForPressTrack(intParamKumiNo);
            string strFileName = GetPressFileName( "C", "R", intParamKumiNo, strParamDate );

            // Orders entries by attendance code with absences last, then by rank with unranked
            // entries last, then by lane.
            list.Sort(delegate(CM02900DataUnit x, CM02900DataUnit y)
            {
                int intReturn = 0;
                int intJyuni_x =(x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU);
                int intJyuni_y =(y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU);
                intReturn = intJyuni_x - intJyuni_y;
                if (intReturn != 0) { return intReturn; }

                // A rank of 0 counts as unranked. For example, two present entries ranked 0 and 2
                // come out with rank 2 first.
                int intGroup_x =(x.JYUNI == 0 ? int.MaxValue : x.JYUNI);
                int intGroup_y =(y.JYUNI == 0 ? int.MaxValue : y.JYUNI);
                intReturn = intGroup_x - intGroup_y;
                if (intReturn != 0) { return intReturn; }
                return x.LANE - y.LANE;
            });

            System.Diagnostics.Trace.WriteLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );
            sbLog.AppendLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );

            sbLog.AppendLine( "FileName:" + strFileName );

            // The record category tells RecordConverter how to split each record into parts.
            int intCode = m_Data.KIROKUKUBUN; //記録区分

            // Each line has seven fields: identifier, lane, rank (empty when 0), a seven-digit
            // record, wind text, points (empty when 0) and the comment.
            foreach(CM02900DataUnit u in list) 
        {
            StringBuilder sbLine = new StringBuilder();
            //項目転送用データ部,1, ＄,選手情報,1, R,＄,$$$$$$$＄,$$＄, 
            if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Relay" ).Code )
            {
                string str1 = u.SYOZOKUNO.ToString().PadLeft(6, '0');
                string str2 = GetTeamIndex(m_TaikaiNo, u.SYOZOKUNO, u.KYOGISYANO).ToString();
                sbLine.Append( str1 + str2 );
            }
            else
            {
                sbLine.Append( u.KYOGISYANO );
            }
            sbLine.Append( "," );

            //項目転送用データ部,2, ＄,走路,1
            sbLine.Append( u.LANE );
            sbLine.Append( "," );

            //項目転送用データ部,3, ＄,順位,$＄,

            if ( u.JYUNI == 0 )
                sbLine.Append( string.Empty );
            else
                sbLine.Append( u.JYUNI );

        	sbLine.Append( "," );

            int kirokuFlg = 0;
            // A null or empty record flag counts as 0; otherwise the flag is parsed as an integer
            // and passed to the converter.
            if ( !string.IsNullOrEmpty( u.KIROKUFLG ) )
            {
                kirokuFlg = Convert.ToInt32( u.KIROKUFLG );
            }

            string[] arrStr = RecordConverter.ConvertToStringArray( intCode, kirokuFlg, u.KIROKU );

            // Each part is padded to two digits before joining, so parts "1", "5" and "23" give
            // "010523".
            for ( int i = 0; i < arrStr.Length; i++ )
            {
                arrStr[ i ] = arrStr[ i ].PadLeft( 2, '0' );
            }

            string strRecord = String.Join( string.Empty, arrStr );

            //長いので最後から7文字を出力するようにする
            if ( strRecord.Length > 7 ) strRecord = strRecord.Substring( strRecord.Length - 7 );
            // The record field is fixed at seven characters. Longer strings keep their last seven
            // characters and shorter ones are zero-padded on the left, so "010523" becomes
            // "0010523" and "00104523" becomes "0104523".
            strRecord = strRecord.PadLeft( 7, '0' );

            sbLine.Append( strRecord );

            sbLine.Append( "," );

            // The wind value is formatted by MakeKazeString and written as the fifth field.
            sbLine.Append( MakeKazeString( u.KAZE ) );
            //項目転送用データ部,5, ＄,得点,$＄,
            sbLine.Append( "," );
            
            // Zero points are written as an empty field rather than 0.
            if( u.TOKUTEN == 0 )
                sbLine.Append( string.Empty );
            else
                sbLine.Append( u.TOKUTEN );
            
            sbLine.Append( "," );

            //項目転送用データ部,6, ＄,コメント,$＄,
            string strComment = string.Empty;
            // For an absent entry, the comment starts with m_CommentStr, then a comma and the
            // shortened comment when one exists. Other entries use only the shortened comment.
            if ( u.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code )
            {
                if ( u.COMMENTRYAKU.Length > 0 )
                    strComment = MakeString( new string[] { m_CommentStr, ",", u.COMMENTRYAKU }, false );
                else
                    strComment = m_CommentStr;
            }
            else
            {
                strComment = u.COMMENTRYAKU;
            }

            //コメントに『＋～』があったら、その前に区切りとして、全角スペースを挿入する
            strComment = MakePlusString( strComment, u.PLUS );
            //コメントに入っている『各組』『各郡』を消去する
            strComment = RemakeCommentString( strComment );
            //'このプリンタは半角のカンマの後の文字数が多いと表示しないので、
            //'カンマを半角スペースに置き換えて、半角スペースは今と同じ扱いにする」ようにお願いされました。
            strComment = strComment.Replace( ",", " " );

            // Commas were turned into spaces just above, so the comment, which is the last field,
            // cannot add extra columns to the line.
            sbLine.Append( strComment );

            System.Diagnostics.Trace.WriteLine( sbLine.ToString() );
            sb.AppendLine( sbLine.ToString() );
             
        }

            System.Diagnostics.Trace.WriteLine( "▲▲▲プレス終了▲▲▲" );
            sbLog.Append( sb.ToString() );
            sbLog.AppendLine( "▲▲▲プレス終了▲▲▲" );

            // One registration is made per previous-round heat, holding all of that heat's lines.
            PressRegister(strFileName, sb.ToString() );
        }

        /// <summary>
        /// プレス出力処理（走種目用）_コール前
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <returns>データ一覧</returns>
        private List<CM02900DataUnit> GetDataForPressTrack(int intParamKumiNo)
        {
            // The query targets the previous round number (PREROUNDNO) and the given heat, not the
            // current round.
            List<CM02900DataUnit> ret = new List<CM02900DataUnit>();
            
            SQL_SEL0601Parameters prm = new SQL_SEL0601Parameters();
            
            prm.TAIKAINO = m_TaikaiNo;
            prm.KYOGINO = m_Data.KYOGINO;
            prm.SUBNO = m_Data.SUBNO;
            prm.ROUNDNO = m_Data.PREROUNDNO;
            prm.KUMINO = intParamKumiNo;
            
            // Relay events query with KYOGISYAFLG 1, all other events with 0.
            if ( m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue( "Relay" ).Code )
            {
                prm.KYOGISYAFLG = 1;
            }
            else
            {
                prm.KYOGISYAFLG = 0;
            }

            SQL_SEL0601 data = ResultRegistration.ExecuteSQL_SEL0601( prm );

            foreach(SQL_SEL0601Unit m in data) 
        {
            CM02900DataUnit ent = new CM02900DataUnit(m);
            // The shortened comment is derived from the raw result comment by GetCommentString;
            // the writers later build their comment field from it.
            ent.COMMENTRYAKU = GetCommentString(m.RCOMMENT);
            ret.Add(ent);
        }
            return ret;
        }

        /// <summary>
        /// プレス出力処理（投擲・跳躍用）
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <param name="strParamDateTimeNow">作成日時(yyMMddHHmmss)</param>
        private void PressThrowJumpOfLength(int intParamKumiNo, string strParamDateTimeNow)
        {

            StringBuilder sb = new StringBuilder();

            System.Text.StringBuilder sbLog = new StringBuilder();

            //項目転送用選手情報
            List<CM02300DataUnit> list = GetDataForPressThrowJumpOfLength( intParamKumiNo );

            //ファイル名
            string strFileName = GetPressFileName( "C", "R", intParamKumiNo, strParamDateTimeNow );

            // Uses the same three-key order as the track writer: attendance code with absences
            // last, then rank with 0 last, then lane.
            list.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)
            {
                int intReturn = 0;
                int intJyuni_x =
                    (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU);
                int intJyuni_y =
                    (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU);
                
                intReturn = intJyuni_x - intJyuni_y;
                if (intReturn != 0) { return intReturn; }

                int intGroup_x =
                    (x.JYUNI == 0 ? int.MaxValue : x.JYUNI);
                int intGroup_y =
                    (y.JYUNI == 0 ? int.MaxValue : y.JYUNI);
                
                intReturn = intGroup_x - intGroup_y;
                if (intReturn != 0) { return intReturn; }
                return x.LANE - y.LANE;
            });

            System.Diagnostics.Trace.WriteLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );
            sbLog.AppendLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );
            sbLog.AppendLine( "FileName:" + strFileName );

            // The record category is passed to MakeKirokuStringForPressThrowJumpOfLength for every
            // line.
            int intCode = m_Data.KIROKUKUBUN; //記録区分

            // Same seven-field layout as the track writer, but the identifier is always the
            // athlete number, with no relay form, and the record comes from
            // MakeKirokuStringForPressThrowJumpOfLength.
            foreach(CM02300DataUnit u in list) 
        {
            StringBuilder sbLine = new StringBuilder();

            //項目転送用データ部,1, ＄,選手情報,1, R,＄,$$$$$$$＄,$$＄, 
            sbLine.Append( u.KYOGISYANO );
            sbLine.Append( "," );

            //項目転送用データ部,2, ＄,走路,1
            sbLine.Append( u.LANE );
            sbLine.Append( "," );

            //項目転送用データ部,3, ＄,順位,$＄,
            if ( u.JYUNI == 0 )
                sbLine.Append( string.Empty );
            else
                sbLine.Append( u.JYUNI );
            sbLine.Append( "," );

            // 記録
            sbLine.Append( MakeKirokuStringForPressThrowJumpOfLength( u.KIROKU, intCode ) );
            sbLine.Append( "," );
            
            sbLine.Append( MakeKazeString( u.KAZE ) );
            sbLine.Append( "," );
            
            // Zero points are written as an empty field.
            sbLine.Append( u.TOKUTEN == 0? string.Empty : u.TOKUTEN.ToString() );
            sbLine.Append( "," );
            //項目転送用データ部,6, ＄,コメント,$＄,
            string strComment = string.Empty;
            // Absent entries start their comment with m_CommentStr, followed by a comma and the
            // shortened comment when one exists.
            if ( u.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code )
            {
                if ( u.COMMENTRYAKU.Length > 0 )
                    strComment = MakeString( new string[] { m_CommentStr, ",", u.COMMENTRYAKU }, false );
                else
                    strComment = m_CommentStr;
            }
            else
            {
                strComment = u.COMMENTRYAKU;
            }

            //コメントに『＋～』があったら、その前に区切りとして、全角スペースを挿入する
            strComment = MakePlusString( strComment, u.PLUS );
            //コメントに入っている『各組』『各郡』を消去する
            strComment = RemakeCommentString( strComment );
            //'このプリンタは半角のカンマの後の文字数が多いと表示しないので、
            //'カンマを半角スペースに置き換えて、半角スペースは今と同じ扱いにする」ようにお願いされました。
            strComment = strComment.Replace( ",", " " );

            // As in PressTrack, commas in the comment were replaced with spaces before it is
            // appended as the last field.
            sbLine.Append( strComment );

            System.Diagnostics.Trace.WriteLine( sbLine.ToString() );
            sb.AppendLine( sbLine.ToString() );
             
        }

            System.Diagnostics.Trace.WriteLine( "▲▲▲プレス終了▲▲▲" );
            sbLog.Append( sb.ToString() );
            sbLog.AppendLine( "▲▲▲プレス終了▲▲▲" );

            // The heat's lines are registered under the C-R file name built above.
            PressRegister( strFileName, sb.ToString() );
        }

        /// <summary>
        /// プレス出力処理（投擲・跳躍 記録項目用）
        /// </summary>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="intParamKirokuKB">記録区分</param>
        /// <returns>記録</returns>
        private string MakeKirokuStringForPressThrowJumpOfLength(decimal dcmParamKiroku, int intParamKirokuKB)
        {
            // Zero, and any negative value other than -3, -1 and -2, gives an empty field; those
            // three values give the single marks "/", "*" and "-".
            if ( dcmParamKiroku == 0 )
            {
                return string.Empty;
            }
            else if ( dcmParamKiroku == -3 )
            {
                return "/";
            }
            else if ( dcmParamKiroku == -1 )
            {
                return "*";
            }
            else if ( dcmParamKiroku == -2 )
            {
                return "-";
            }
            else if ( dcmParamKiroku > 0 )
            {
                // Positive records are split with record flag 0. The first part is padded to three
                // digits and the second to two, so parts "7" and "5" give "00705"; any further
                // parts are joined unpadded, and at least two parts must be returned for this
                // indexing.
                string[] arrStr = RecordConverter.ConvertToStringArray( intParamKirokuKB, 0, dcmParamKiroku );

                arrStr[ 0 ] = arrStr[ 0 ].PadLeft( 3, '0' );
                arrStr[ 1 ] = arrStr[ 1 ].PadLeft( 2, '0' );

                return String.Join( string.Empty, arrStr );
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// プレス出力処理（投擲・跳躍 選手情報用）
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <returns>データ一覧</returns>
        private List<CM02300DataUnit> GetDataForPressThrowJumpOfLength(int intParamKumiNo)
        {
            List<CM02300DataUnit> ret = new List<CM02300DataUnit>();

            // Loads the previous round's heat with ROUNDNO_PRE set to -1, then loads each entry's
            // attempts by lane with SEL062f.
            SQL_SEL062eParameters prm = new SQL_SEL062eParameters();

            prm.TAIKAINO = m_TaikaiNo;
            prm.KYOGINO = m_Data.KYOGINO;
            prm.SUBNO = m_Data.SUBNO;
            prm.ROUNDNO = m_Data.PREROUNDNO;
            prm.KUMINO = intParamKumiNo;
            prm.ROUNDNO_PRE = -1;

            SQL_SEL062e data = ResultRegistration.ExecuteSQL_SEL062e( prm );

            foreach(SQL_SEL062eUnit m in data) 
        {
            CM02300DataUnit ent = new CM02300DataUnit(m);
            ent.COMMENTRYAKU = GetCommentString(m.RCOMMENT);

            List<CM02300DataUnitSub> sigilist = new List<CM02300DataUnitSub>();

            SQL_SEL062fParameters prm2 = new SQL_SEL062fParameters();

            prm2.TAIKAINO = m_TaikaiNo;
            prm2.KYOGINO = m_Data.KYOGINO;
            prm2.SUBNO = m_Data.SUBNO;
            prm2.ROUNDNO = m_Data.PREROUNDNO;
            prm2.KUMINO = intParamKumiNo;
            prm2.LANE = ent.LANE;

            SQL_SEL062f data2 = ResultRegistration.ExecuteSQL_SEL062f( prm2 );
            
            // Six attempt slots numbered 1 to 6 are created first, so every entry carries a full
            // set even when fewer attempts are stored.
            for (int i = 0; i < 6; i++)
            {
                CM02300DataUnitSub o = new CM02300DataUnitSub();
                o.SIGINO = i + 1;
                sigilist.Add(o);
            }
            // Each stored attempt fills the slot at SIGINO - 1, so SIGINO must lie in 1 to 6. A
            // repeated SIGINO calls SetData on the same slot again, and slots without a row keep
            // only their number.
            foreach(SQL_SEL062fUnit m2 in data2) 
            {
                sigilist[m2.SIGINO - 1].SetData(m2);
                sigilist[m2.SIGINO - 1].KYOGISYANO = m.KYOGISYANO;
                
            }
            ent.SIGILIST = sigilist;
            ret.Add(ent);
        }
            return ret;
        }

        /// <summary>
        /// プレス出力処理（跳躍（高さ）情報用）
        /// </summary>
        /// <param name="intParamKumiNo">組No</param>
        /// <param name="strParamDate">作成日時(yyMMddHHmmss)</param>
        private void PressJumpOfHeight(int intParamKumiNo, string strParamDate)
        {
            StringBuilder sb = new StringBuilder();

            System.Text.StringBuilder sbLog = new StringBuilder();

            //項目転送用選手情報
            List<CM03000DataUnit> list = GetDataForPressJumpOfHeight(intParamKumiNo);

            //ファイル名
            string strFileName = GetPressFileName( "C", "R", intParamKumiNo, strParamDate );

            // Same three-key order as the other writers: attendance code with absences last, rank
            // with 0 last, then lane.
            list.Sort(delegate(CM03000DataUnit x, CM03000DataUnit y)
            {
                int intReturn = 0;
                int intJyuni_x =
                    (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU);
                int intJyuni_y =
                    (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU);
                intReturn = intJyuni_x - intJyuni_y;
                if (intReturn != 0) { return intReturn; }

                int intGroup_x =
                    (x.JYUNI == 0 ? int.MaxValue : x.JYUNI);
                int intGroup_y =
                    (y.JYUNI == 0 ? int.MaxValue : y.JYUNI);
                intReturn = intGroup_x - intGroup_y;
                if (intReturn != 0) { return intReturn; }
                return x.LANE - y.LANE;
            });

            System.Diagnostics.Trace.WriteLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );
            sbLog.AppendLine( "▼▼▼" + m_Data.KYOGIMEI + "次ラウンド番組編成終了後結果リスト（C-R）プレス開始▼▼▼" );
            sbLog.AppendLine( "FileName:" + strFileName );

            int intCode = m_Data.KIROKUKUBUN; //記録区分

            // The identifier is always the athlete number, and the record is formatted by
            // MakeKirokuStringForPressJumpOfHeight with the record category.
            foreach(CM03000DataUnit u in list) 
        {
            StringBuilder sbLine = new StringBuilder();

            //項目転送用データ部,1, ＄,選手情報,1, R,＄,$$$$$$$＄,$$＄, 
            sbLine.Append( u.KYOGISYANO );
            sbLine.Append( "," );

            //項目転送用データ部,2, ＄,走路,1
            sbLine.Append( u.LANE );
            sbLine.Append( "," );

            //項目転送用データ部,3, ＄,順位,$＄,
            if ( u.JYUNI == 0 )
                sbLine.Append( string.Empty );
            else
                sbLine.Append( u.JYUNI );
            sbLine.Append( "," );

            // 記録
            sbLine.Append( MakeKirokuStringForPressJumpOfHeight( u.KIROKU, intCode ) );
            // The wind field after the record is always left empty for height jumps, keeping the
            // seven-field layout of the other writers.
            sbLine.Append( "," );
            //項目転送用データ部,5, ＄,風力,$$.$＄,
            sbLine.Append( string.Empty );
            sbLine.Append( "," );
            //項目転送用データ部,5, ＄,得点,$＄,
            sbLine.Append( u.TOKUTEN == 0 ? string.Empty : u.TOKUTEN.ToString() );
            sbLine.Append( "," );
            //項目転送用データ部,6, ＄,コメント,$＄,
            string strComment = string.Empty;
            // Absent entries start their comment with m_CommentStr, followed by a comma and the
            // shortened comment when one exists.
            if ( u.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )[ "Absence" ].Code )
            {
                if ( u.COMMENTRYAKU.Length > 0 )
                    strComment = MakeString( new string[] { m_CommentStr, ",", u.COMMENTRYAKU }, false );
                else
                    strComment = m_CommentStr;
            }
            else
            {
                strComment = u.COMMENTRYAKU;
            }

            //コメントに『＋～』があったら、その前に区切りとして、全角スペースを挿入する
            strComment = MakePlusString( strComment, u.PLUS );
            //コメントに入っている『各組』『各郡』を消去する
            strComment = RemakeCommentString( strComment );
            // Unlike the other writers, this one removes commas in the comment instead of
            // replacing them with spaces, so "A,B" becomes "AB".
            strComment = strComment.Replace( ",", string.Empty );

            sbLine.Append( strComment );

            System.Diagnostics.Trace.WriteLine( sbLine.ToString() );
            sb.AppendLine( sbLine.ToString() );
             
        }
            
            System.Diagnostics.Trace.WriteLine( "▲▲▲プレス終了▲▲▲" );
            sbLog.Append( sb.ToString() );
            sbLog.AppendLine( "▲▲▲プレス終了▲▲▲" );

            // The heat's lines are registered under the C-R file name built above.
            PressRegister( strFileName, sb.ToString() );
        }
    }
}
