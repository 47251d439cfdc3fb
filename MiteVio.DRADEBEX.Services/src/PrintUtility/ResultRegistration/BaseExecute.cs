/*
 * Builds the shared header block for result sheets and supplies the event, meet, record and lap
 * lookups that derived printers use. The constructor reads the comment-box geometry from the
 * profile settings, creates the converter helpers and loads the comment table. A derived printer
 * then calls one of the three Output_Header variants. Each variant fetches the event name and
 * codes through SQL_Kyogimei, writes title, meet detail box, referee names, record lines and round
 * notes, draws a rule and returns the first free row below it. mSyumokuKbn and mKirokuKbn are
 * filled only by SQL_Kyogimei, so CheckNMFLG's fallback code depends on a header having been
 * printed first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

using Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration {
	/// <summary>
	/// 結果系印刷共通処理（種目情報取得・出力）を定義します
	/// </summary>
	/// <remarks></remarks>
	internal class BaseExecute :BaseExcelInfo {
		#region 構造体の定義
		/// <summary>
		/// 歴代情報を格納するための構造体
		/// </summary>
		/// <remarks></remarks>
		protected struct Rekidai {
			/// <summary>
			/// 番号を格納するフィールドです
			/// </summary>
			internal int NO;
			/// <summary>
			/// 歴代名を格納するフィールドです
			/// </summary>
			internal string Title;
			/// <summary>
			/// 記録フラグを格納するフィールドです
			/// </summary>
			internal int KirokuFLG;
		}

		/// <summary>
		/// 大会詳細情報出力設定プロパティの読込用構造体
		/// </summary>
		/// <remarks></remarks>
		protected struct TaikaiSyosaiText {
			/// <summary>
			/// 共通PosYを設定します
			/// </summary>
			/// <remarks></remarks>
			public float PosY;

			/// <summary>
			/// 共通PosXを設定します
			/// </summary>
			/// <remarks></remarks>
			public float PosX;

			/// <summary>
			/// 共通Widthを設定します
			/// </summary>
			/// <remarks></remarks>
			public int Width;

			/// <summary>
			/// 共通Heightを設定します
			/// </summary>
			/// <remarks></remarks>
			public int Height;

			/// <summary>
			/// 共通開始行を指定します
			/// </summary>
			/// <remarks></remarks>
			public int AfterRow;
		}
		#endregion 構造体の定義

		#region プロパティの定義
		/// <summary>
		/// 種目区分です
		/// </summary>
		/// <remarks></remarks>
		protected int mSyumokuKbn;

		/// <summary>
		/// 記録区分です
		/// </summary>
		/// <remarks></remarks>
		protected int mKirokuKbn;
		#endregion プロパティの定義

		#region フィールドの定義
        /// <summary>
        /// Created in the constructor and loaded by SQL_Kyogimei (and again by Output_Header3) with
        /// the event codes and round data; Sinpan, NMChk and RoundKumiCnt are later called on this
        /// same loaded instance.
        /// </summary>
        protected XmlCovert XmlCov;

        /// <summary>
        /// Its Visible_* flags decide which parts of the header each Output_Header method prints:
        /// print time footer, meet detail box, referee names and round notes.
        /// </summary>
        protected IniConvert IniCov;

        /// <summary>
        /// Filled once in the constructor from the first table of the SELa305 query result.
        /// </summary>
        protected CommentCollection CommentCov;

        /// <summary>
        /// KyogiFlgCheck reads the completed-event code from this instance; CheckNMFLG creates its
        /// own local instance instead.
        /// </summary>
        protected EventState EventState;

        /// <summary>
        /// When true, SQL_TAIKAI also resolves a referee name for the mixed-event code, and the
        /// headers print that name in place of the normal one if it is not empty. The constructor
        /// sets it false, so a derived class has to set it before printing a header.
        /// </summary>
        protected bool KonseiFLG;

        /// <summary>
        /// Overwritten by every Output_Header call with the name returned by SQL_Kyogimei; it is
        /// empty when no event row was found.
        /// </summary>
        protected string Kyogimei;

        /// <summary>行別陸連情報印刷チェックボックスを判定するフラグです</summary>
        /// <remarks></remarks>
        protected bool KukanListFLG;

        /// <summary>通過記録順印刷チェックボックスを判定するフラグです</summary>
        /// <remarks></remarks>
        protected bool TukaListFLG;

        /// <summary>大会詳細情報出力設定をメンバー変数で保持する</summary>
        /// <remarks></remarks>
        protected TaikaiSyosaiText mTaikaiBox;
		#endregion フィールドの定義

		#region コンストラクタ
		/// <summary>
		/// 初期化処理を実行
		/// </summary>
		/// <remarks></remarks>
		internal BaseExecute() {
			try {
				#region 大会詳細、審判長、記録主任の情報Prop
				// The five values are set one after another, and if any conversion throws, the
				// catch assigns all five again. A box built partly from the profile and partly
				// from defaults is therefore never kept.
				try {
					this.mTaikaiBox.PosX = Convert.ToSingle(PrivateProFile.PrintHeaderPosX);
                    this.mTaikaiBox.PosY = Convert.ToSingle(PrivateProFile.PrintHeaderPosY);
                    this.mTaikaiBox.Width = Convert.ToInt32(PrivateProFile.PrintHeaderWidth);
                    this.mTaikaiBox.Height = Convert.ToInt32(PrivateProFile.PrintHeaderHeight);
                    // AfterRow becomes the header's starting row in Output_Header and
                    // Output_Header2 whenever the meet detail box is shown. It is fixed at 9 in
                    // both branches, so it is not read from the profile.
                    this.mTaikaiBox.AfterRow = 9;
                } catch {
					// Fixed fallback geometry, used whenever any of the profile conversions above
					// throws.
					this.mTaikaiBox.PosX = 60f;
                    this.mTaikaiBox.PosY = 15f;
                    this.mTaikaiBox.Width = 392;
                    this.mTaikaiBox.Height = 100;
                    this.mTaikaiBox.AfterRow = 9;
				}
				#endregion

				XmlCov = new XmlCovert();
				IniCov = new IniConvert();

                EventState = new MiteVio.DRADEBEX.Services.PrintUtility.Common.xml.EventState();
                CommentCov = new CommentCollection();

				// The comment table is loaded once per instance here, so a failing query makes the
				// constructor itself throw.
				SQL_SELa305 SELa305 = PrintForResultRegistration.ExecuteSQL_SELa305();
				CommentCov.GetCommentTable(SELa305.ResultSet.Tables[0]);

				// Both list flags start false, so record lines are printed in the header unless a
				// derived class sets either flag.
				KonseiFLG = false;

				KukanListFLG = false;
				TukaListFLG = false;
			} catch(Exception ex) {
				throw ex;
			}
		}
		#endregion コンストラクタ

		#region メソッドの定義
        #region Output

        /// <summary>
        /// 審判長、記録主任の情報を印刷する統一処理です。
        /// </summary>
        /// <param name="RightEndCol">ページ右端の最終列番号が入ります</param>
        /// <param name="ExcelFile">印刷対象Excelファイルのインスタンスが入ります</param>
        /// <remarks></remarks>
        protected virtual int Output_Header(int RightEndCol, ExcelExClass ExcelFile) {
            // Returns the row just below the drawn rule. For example, with the referee block
            // printed, no detail box, two record lines and two round notes, the rule is drawn on
            // row 6 and 7 is returned.
            try {

                // Only adds the page footer; it has no effect on the row layout.
                if (IniCov.Visible_PrintTime) {
                    ExcelFile.PageRightFooder();
                }

                int SyumokuKbn;

                int KirokuKbn;

                ExcelWriteFormat EXcelWriteFormatInstance = new ExcelWriteFormat();
                EXcelWriteFormatInstance.SetFontSize = 14;  // 表示フォントサイズ
                EXcelWriteFormatInstance.SetFontBold = true;
                EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;

                // This call also fills mSyumokuKbn, mKirokuKbn and XmlCov's round data, which
                // later steps rely on.
                Kyogimei = SQL_Kyogimei(out SyumokuKbn, out KirokuKbn);  // 競技名を取得
                ExcelFile.Write2(1, 1, PrintStamp(Kyogimei), EXcelWriteFormatInstance);  // 出力

                //大会情報を取得し、印刷対象Excelファイルに添付。
                String TaikaiSyosai, SinpanCyo, KirokuSyunin, SinpanCyo2;
                // Throws when the meet has no row, which aborts the whole header.
                SQL_TAIKAI(SyumokuKbn, out TaikaiSyosai, out SinpanCyo, out KirokuSyunin, out SinpanCyo2);
                // Record lines go below TopRow. The row after the title and the two referee rows
                // is the default, and the comment box pushes the start down to AfterRow because
                // the box covers the rows above it.
                int TopRow = 4;
                if (IniCov.Visible_TaikaiSyosai) {
                    ExcelFile.AddCommentBox(TaikaiSyosai, mTaikaiBox.PosX, mTaikaiBox.PosY, mTaikaiBox.Width, mTaikaiBox.Height, "ＭＳ 明朝", 9);
                    TopRow = mTaikaiBox.AfterRow;
                }

                // 審判長、記録主任の名前を印刷
                int Row = 2;
                int Col, Col2;  //位置指定変数
                // The referee and chief-recorder lines occupy rows 2 and 3, and Row ends at 4.
                // When this block is skipped Row stays 2, which changes where the round notes are
                // placed further down.
                if (IniCov.Visible_PrintReferee) {
                    EXcelWriteFormatInstance.Clear();
                    EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編
                    Col = 2;//位置相対値準備
                    Col2 = RightEndCol;  // 絶対位置値準備
                    // The returned column is used for both the referee and the chief-recorder
                    // rows, so both lines share one position.
                    Col = ExcelFile.RightColMerge(Row, Col2, Col); //結合位置の絶対位置を取得
                    if (KonseiFLG && !string.IsNullOrEmpty(SinpanCyo2)) {
                        ExcelFile.Write3(Row++, Col, "審 判 長：" + SinpanCyo2, EXcelWriteFormatInstance, 9);
                    } else {
                        ExcelFile.Write3(Row++, Col, "審 判 長：" + SinpanCyo, EXcelWriteFormatInstance, 9);
                    }

                    ExcelFile.Write3(Row++, Col, "記録主任：" + KirokuSyunin, EXcelWriteFormatInstance, 9);  // 記録主任

                }

                // 記録更新のあった歴代の情報を取得・印刷
                List<String> RekidaiList;
                // Record lines are printed only when SQL_Rekidai returns true. When either list
                // flag is set they are skipped, and TopRow keeps its earlier value.
                if (SQL_Rekidai(SyumokuKbn, KirokuKbn, out RekidaiList)) {
                    // 項目チェックによる表示/非表示
                    if (KukanListFLG == true || TukaListFLG == true) {

                    } else {
                        EXcelWriteFormatInstance.Clear();
                        EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;  // 横位置・左編
                        // Each record line takes the next row in column 1, and TopRow ends on the
                        // last one written. With TopRow 4 and three entries, rows 5 to 7 are used
                        // and TopRow is 7.
                        for (int cnt = 0; cnt < RekidaiList.Count; cnt++) {
                            TopRow++;
                            ExcelFile.Write3(TopRow, 1, RekidaiList[cnt].ToString(), EXcelWriteFormatInstance, 9);  // 出力
                        }
                    }
                }
                if (TopRow == 1) {
                    TopRow = 3;
                }

                // 決定方法及び順序からの補足（備考欄2行分）
                if (IniCov.Visible_PrintRound) {
                    EXcelWriteFormatInstance.Clear();
                    EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編

                    List<String> RoundList;
                    // Only the list is used here; the method's return value is not checked.
                    SQL_NETTEI(out RoundList);

                    //順序の記載が無い場合は１行目に表示する為
                    if ((TopRow) < RoundList.Count + Row) {
                        TopRow = Row;
                    } else {
                        TopRow = TopRow - (RoundList.Count);
                    }

                    int PCol = RightEndCol;  //位置相対値準備
                    // The merge lookup is made only when there is at least one note; with none,
                    // PCol stays RightEndCol and the loop below writes nothing.
                    if (0 < RoundList.Count) {
                        PCol = ExcelFile.RightColMerge((TopRow + 1), RightEndCol, RoundList.Count);  //結合位置の絶対位置を取得
                    }

                    for (int Cnt = 0; Cnt < RoundList.Count; Cnt++) {
                        TopRow++;
                        ExcelFile.Write3(TopRow, PCol, RoundList[Cnt].ToString(), EXcelWriteFormatInstance, 9);
                    }
                }

                // The rule is drawn on the last row used by the header, and the caller receives
                // the row after it.
                ExcelFile.Line(TopRow, 1, TopRow, RightEndCol);  //線を引く
                TopRow++;

                return TopRow;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 審判長、記録主任の情報を印刷する統一処理です。
        /// NB1640
        /// </summary>
        /// <param name="RightEndCol">ページ右端の最終列番号が入ります</param>
        /// <param name="ExcelFile">印刷対象Excelファイルのインスタンスが入ります</param>
        /// <remarks></remarks>
        protected virtual int Output_Header2(int RightEndCol, ExcelExClass ExcelFile) {
            // Has the same layout as Output_Header but uses a larger title, passes 8 instead of 9
            // to Write3, and uses RightColMerge2. It also moves the record lines down when the
            // round notes are pulled up, and sets uniform row heights over the header.
            try {

                if (IniCov.Visible_PrintTime) {
                    ExcelFile.PageRightFooder();
                }

                int SyumokuKbn;

                int KirokuKbn;

                ExcelWriteFormat EXcelWriteFormatInstance = new ExcelWriteFormat();
                EXcelWriteFormatInstance.SetFontSize = 16;  // 表示フォントサイズ
                EXcelWriteFormatInstance.SetFontBold = true;
                EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;

                Kyogimei = SQL_Kyogimei(out SyumokuKbn, out KirokuKbn);  // 競技名を取得
                ExcelFile.Write2(1, 1, PrintStamp(Kyogimei), EXcelWriteFormatInstance);  // 出力

                //大会情報を取得し、印刷対象Excelファイルに添付。
                String TaikaiSyosai, SinpanCyo, KirokuSyunin, SinpanCyo2;
                SQL_TAIKAI(SyumokuKbn, out TaikaiSyosai, out SinpanCyo, out KirokuSyunin, out SinpanCyo2);
                int TopRow = 4;
                if (IniCov.Visible_TaikaiSyosai) {
                    ExcelFile.AddCommentBox(TaikaiSyosai, mTaikaiBox.PosX, mTaikaiBox.PosY, mTaikaiBox.Width, mTaikaiBox.Height, "ＭＳ 明朝", 9);
                    TopRow = mTaikaiBox.AfterRow;
                }

                // 審判長、記録主任の名前を印刷
                int Row = 2;
                int Col, Col2;  //位置指定変数
                if (IniCov.Visible_PrintReferee) {
                    EXcelWriteFormatInstance.Clear();
                    EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編
                    Col = 2;//位置相対値準備
                    Col2 = RightEndCol;  // 絶対位置値準備
                    Col = ExcelFile.RightColMerge(Row, Col2, Col); //結合位置の絶対位置を取得
                    if (KonseiFLG && !string.IsNullOrEmpty(SinpanCyo2)) {
                        ExcelFile.Write3(Row++, Col, "審 判 長：" + SinpanCyo2, EXcelWriteFormatInstance, 8);
                    } else {
                        ExcelFile.Write3(Row++, Col, "審 判 長：" + SinpanCyo, EXcelWriteFormatInstance, 8);
                    }

                    ExcelFile.Write3(Row++, Col, "記録主任：" + KirokuSyunin, EXcelWriteFormatInstance, 8);  // 記録主任

                }

                // 記録更新のあった歴代の情報を取得・印刷
                bool FLG = false;   // 歴代を出力したか判断するための変数
                // FLG records that record lines were written, and FLG2 records that the round
                // notes were restarted right after Row. cnt2 keeps the last row the record lines
                // used, so those rows can be cleared later.
                bool FLG2 = false;  // 順序の出力開始行を戻したか判断するための変数
                int cnt2 = 0;

                List<String> RekidaiList;
                if (SQL_Rekidai(SyumokuKbn, KirokuKbn, out RekidaiList)) {
                    // 項目チェックによる表示/非表示
                    if (KukanListFLG == true || TukaListFLG == true) {

                    } else {
                        EXcelWriteFormatInstance.Clear();
                        EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;  // 横位置・左編
                        for (int cnt = 0; cnt < RekidaiList.Count; cnt++) {
                            TopRow++;
                            ExcelFile.Write3(TopRow, 1, RekidaiList[cnt].ToString(), EXcelWriteFormatInstance, 8);  // 出力
                        }
                        FLG = true;
                        // cnt2 is the bottom row of the record block; the clearing loop below
                        // walks upward from it.
                        cnt2 = TopRow;
                    }
                }

                if (TopRow == 1) {
                    TopRow = 3;
                }

                // 決定方法及び順序からの補足（備考欄2行分）
                if (IniCov.Visible_PrintRound) {
                    EXcelWriteFormatInstance.Clear();
                    EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編

                    List<String> RoundList;
                    SQL_NETTEI(out RoundList);
                    //順序の記載が無い場合は１行目に表示する為
                    if ((TopRow) < RoundList.Count + Row) {
                        TopRow = Row;
                        FLG2 = true;
                    } else {
                        TopRow = TopRow - (RoundList.Count);
                    }

                    int PCol = RightEndCol;  //位置相対値準備
                    if (0 < RoundList.Count) {
                        PCol = ExcelFile.RightColMerge2((TopRow + 1), RightEndCol, RoundList.Count);  //結合位置の絶対位置を取得
                    }

                    for (int Cnt = 0; Cnt < RoundList.Count; Cnt++) {
                        TopRow++;
                        ExcelFile.Write3(TopRow, PCol, RoundList[Cnt].ToString(), EXcelWriteFormatInstance, 8);

                    }
                }

                //順序の出力開始行を戻した場合は歴代を小さくして出力し直す処理
                if (FLG) {
                    // When the notes were pulled up, the record lines are first blanked and then
                    // rewritten so that they end on the last note row. Example: Row 4, one record
                    // on row 5 (cnt2 5) and two notes: 5 < 6 puts the notes on rows 5 and 6. Row 5
                    // is blanked, cnt_val2 starts at 6 - 1 = 5 and the record is rewritten on row
                    // 6.
                    if (FLG2) {
                        EXcelWriteFormatInstance.Clear();
                        EXcelWriteFormatInstance.SetFontSize = 8;
                        EXcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;

                        for (int i = 0; i < RekidaiList.Count; i++) {
                            // Walks upward from cnt2 over as many rows as there are record
                            // entries, writing empty text into column 1.
                            ExcelFile.Write2(cnt2 - i, 1, string.Empty, EXcelWriteFormatInstance);
                        }

                        // cnt_val2 starts one row above the first rewrite row, because the loop
                        // increments it before each write.
                        int cnt_val2 = (TopRow - (RekidaiList.Count));

                        for (int i = 0; i < RekidaiList.Count; i++) {
                            cnt_val2 = (cnt_val2 + 1);
                            ExcelFile.Write2(cnt_val2, 1, RekidaiList[i].ToString(), EXcelWriteFormatInstance);
                        }
                    }
                }

                ExcelFile.Line(TopRow, 1, TopRow, RightEndCol);  //線を引く
                TopRow++;

                // 行高統一
                ExcelWriteFormat EW_Height = new ExcelWriteFormat();

                // Starts at row 2, so the title row keeps its height. It covers every row up to
                // and including the returned row.
                for (int row_c_3 = 2; row_c_3 <= TopRow; row_c_3++) {
                    ExcelFile.SetRowHeight(row_c_3, 1, 11, EW_Height);
                }

                return TopRow;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Lays out the header with the record lines and round notes both aligned to end on row 7,
        /// or lower if there are more notes. It returns the row after the rule. Unlike the other
        /// variants, the title is written without PrintStamp and the meet detail box does not move
        /// any row.
        /// </summary>
        protected int Output_Header3(int RightEndCol, ExcelExClass ExcelFile) {
            try {

                int SyumokuKbn;
                int KirokuKbn;
                int size = 16;
                int size2 = 8;

                if (IniCov.Visible_PrintTime) {
                    ExcelFile.PageRightFooder();
                }

                ExcelWriteFormat excelWriteFormatInstance = new ExcelWriteFormat();
                excelWriteFormatInstance.SetFontSize = size;  // 表示フォントサイズ
                excelWriteFormatInstance.SetFontBold = true;
                excelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;

                Kyogimei = SQL_Kyogimei(out SyumokuKbn, out KirokuKbn);  // 競技名を取得
                ExcelFile.Write2(1, 1, Kyogimei, excelWriteFormatInstance);  // 出力

                // XmlCov receives the codes again and then round data from the SELa732 query,
                // after SQL_Kyogimei has already given it SELa308 data.
                XmlCov.SetParam(KirokuKbn, SyumokuKbn);

                SQL_SELa732Parameters SELa732Param = new SQL_SELa732Parameters();
                SELa732Param.TAIKAINO = ValueTAIKAINO;
                SELa732Param.KYOGINO = ValueKYOGINO;
                SELa732Param.SUBNO = ValueSubNo;
                SQL_SELa732 SELa732 = PrintForPrinting.ExecuteSQL_SELa732(SELa732Param);
                XmlCov.SetRoundData(SELa732.ResultSet.Tables[0]);

                //大会情報を取得し、印刷対象Excelファイルに添付。
                String TaikaiSyosai, SinpanTyouName, KirokuSyunin, SinpanTyouName2;
                SQL_TAIKAI(SyumokuKbn, out TaikaiSyosai, out SinpanTyouName, out KirokuSyunin, out SinpanTyouName2);
                if (IniCov.Visible_TaikaiSyosai) {
                    ExcelFile.AddCommentBox(TaikaiSyosai, mTaikaiBox.PosX, mTaikaiBox.PosY, mTaikaiBox.Width, mTaikaiBox.Height, "ＭＳ 明朝", 9);
                }

                // 審判長、記録主任の名前を印刷
                int Row = 2;
                // Both names are written straight into RightEndCol on rows 2 and 3, without the
                // column merge lookup the other variants use.
                if (IniCov.Visible_PrintReferee) {
                    excelWriteFormatInstance.Clear();
                    excelWriteFormatInstance.SetFontSize = size2;
                    excelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編

                    if (KonseiFLG && !string.IsNullOrEmpty(SinpanTyouName2)) {
                        ExcelFile.Write2(Row, RightEndCol, "審 判 長：" + SinpanTyouName2, excelWriteFormatInstance);
                    } else {
                        ExcelFile.Write2(Row, RightEndCol, "審 判 長：" + SinpanTyouName, excelWriteFormatInstance);
                    }
                    Row++;

                    ExcelFile.Write2(Row, RightEndCol, "記録主任：" + KirokuSyunin, excelWriteFormatInstance);  // 記録主任
                }

                // 決定方法及び順序からの補足を印刷
                int RekidaiTopRow = 4;
                if (IniCov.Visible_PrintRound) {
                    excelWriteFormatInstance.Clear();
                    excelWriteFormatInstance.SetFontSize = size2;
                    excelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignRight;  // 横位置・右編

                    List<String> RoundList;
                    SQL_NETTEI(out RoundList);
                    // The start is shifted down so that short note lists end on row 7. No notes
                    // give 6; one note gives 6, written to row 7; two notes give 5, written to
                    // rows 6 and 7; three or more start at 4, so four notes reach row 8. If notes
                    // are hidden, RekidaiTopRow stays 4.
                    if (RoundList.Count < 3) {
                        if (RoundList.Count < 2) {
                            RekidaiTopRow = RekidaiTopRow + 2;
                        } else {
                            RekidaiTopRow++;
                        }
                    }

                    for (int cnt = 0; cnt < RoundList.Count; cnt++) {
                        RekidaiTopRow++;
                        ExcelFile.Write2(RekidaiTopRow, RightEndCol, RoundList[cnt].ToString(), excelWriteFormatInstance);
                    }
                }

                // The rule row is 7 unless the notes ran past it, in which case the rule and the
                // bottom record row both follow the last note row.
                int PageCarriage = 7;  // 改ページの位置を指定するための変数（固定）
                int Row2 = 7;
                if (7 < RekidaiTopRow) {
                    Row2 = RekidaiTopRow;
                    PageCarriage = RekidaiTopRow;
                }

                // 記録更新のあった歴代の情報を取得・印刷
                List<String> RekidaiList;
                if (SQL_Rekidai(SyumokuKbn, KirokuKbn, out RekidaiList)) {
                    excelWriteFormatInstance.Clear();
                    excelWriteFormatInstance.SetFontSize = size2;
                    excelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;  // 横位置・左編

                    // At most the first six entries are used, so any beyond six are not printed.
                    int i = RekidaiList.Count;
                    if (6 < RekidaiList.Count) {
                        i = 6;  // 6行以上の出力が認められた場合は最大を6行にする
                    }

                    // Writes bottom-up: the last entry shown goes on Row2 and the first one goes i
                    // - 1 rows above it. With six entries and Row2 7, they fill rows 2 to 7.
                    for (int cnt = i; 0 < cnt; cnt--) {
                        ExcelFile.Write2(Row2, 1, RekidaiList[cnt - 1].ToString(), excelWriteFormatInstance);
                        Row2--;
                    }
                }

                ExcelFile.Line(PageCarriage, 1, PageCarriage, RightEndCol);

                ExcelWriteFormat RowHeightFormat = new ExcelWriteFormat();
                // Row 1 gets its own height here, and rows 2 up to the rule row get 11 in the loop
                // below.
                ExcelFile.SetRowHeight(1, 1, 20, RowHeightFormat);

                for (int row_c_3 = 2; row_c_3 <= PageCarriage; row_c_3++) {
                    ExcelFile.SetRowHeight(row_c_3, 1, 11, RowHeightFormat);
                }
                return PageCarriage + 1;
            } catch (Exception ex) {
                throw ex;
            }
        }
        #endregion Output

        #region SQL
        /// <summary>
        /// 競技名を取得します。
        /// </summary>
        /// <param name="SyumokuKbn">種目区分のテーブルカラム値を返します。</param>
        /// <param name="KirokuKbn">記録区分のテーブルカラム値を返します。</param>
        /// <returns>競技名を返します</returns>
        /// <remarks></remarks>
        protected String SQL_Kyogimei(out int SyumokuKbn, out int KirokuKbn) {
            // Runs the SELa301 query for the current meet, event and sub number, also passing the
            // code AthleticEvents returns for "Mixed", and reads only the first row returned.
            string Kyogimei = string.Empty;
            try {

                AthleticEvents xmlEvents = new AthleticEvents();
                int syumokukbn_kon = xmlEvents.GetCode("Mixed");
                SQL_SELa301Parameters Param = new SQL_SELa301Parameters {
                    TAIKAINO = ValueTAIKAINO,
                    KYOGINO = ValueKYOGINO,
                    SYUMOKUNO_SUB = ValueSubNo,
                    SYUMOKUKUBUN_KON = syumokukbn_kon
                };

                SQL_SELa301 Resultset = PrintForResultRegistration.ExecuteSQL_SELa301(Param);

                if (Resultset.Items.GetLength(0) >= 1) {
                    Kyogimei = Resultset.Items[0].KYOGIMEI;
                    SyumokuKbn = Resultset.Items[0].SYUMOKUKUBUN;
                    KirokuKbn = Resultset.Items[0].KIROKUKUBUN;
                    // Fills the protected copies that CheckNMFLG uses as its fallback event code;
                    // these stay unchanged when no row is found.
                    mSyumokuKbn = Resultset.Items[0].SYUMOKUKUBUN;
                    mKirokuKbn = Resultset.Items[0].KIROKUKUBUN;

                    // XmlCov gets the codes and the SELa308 round data only when a row exists.
                    XmlCov.SetParam(KirokuKbn, SyumokuKbn);

                    SQL_SELa308Parameters SELa308Param = new SQL_SELa308Parameters();
                    SELa308Param.TAIKAINO = ValueTAIKAINO;
                    SELa308Param.KYOGINO = ValueKYOGINO;
                    SELa308Param.SUBNO = ValueSubNo;
                    SQL_SELa308 SELa308 = PrintForResultRegistration.ExecuteSQL_SELa308(SELa308Param);
                    XmlCov.SetRoundData(SELa308.ResultSet.Tables[0]);
                } else {
                    // With no row, both codes come back as Int32.MinValue, and callers pass those
                    // values on to SQL_TAIKAI and SQL_Rekidai unchanged.
                    Kyogimei = string.Empty;
                    SyumokuKbn = Int32.MinValue;
                    KirokuKbn = Int32.MinValue;
                }

                return Kyogimei;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 大会情報一覧から大会情報、審判長、記録主任を取得して返します。
        /// </summary>
        /// <param name="SyumokuKbn">種目区分の値を指定します</param>
        /// <param name="TaikaiSyosai">テーブルカラムの大会詳細値を返します</param>
        /// <param name="SinpanCyo">審判長の名前を返します。</param>
        /// <param name="KirokuSyunin">記録主任の名前を返します。</param>
        /// <remarks></remarks>
        protected void SQL_TAIKAI(int SyumokuKbn, out string TaikaiSyosai, out string SinpanCyo, out string KirokuSyunin, out string SinpanCyo2) {
            // Reads the first row of the meet query. The detail text is passed through
            // GetOriginalSyousai, the referee name is resolved by XmlCov.Sinpan from the event
            // code and the raw row, and the chief recorder is taken directly from the row.
            try {
                SQL_SELa302Parameters Param = new SQL_SELa302Parameters {
                    //【パラメータ名】＝【値】
                    TAIKAINO = ValueTAIKAINO
                };
                SQL_SELa302 Resultset = PrintForResultRegistration.ExecuteSQL_SELa302(Param);
                // An empty result throws with the meet number in the message, so every header
                // method fails when the meet row is missing.
                if (!(Resultset.Items.GetLength(0) > 0)) {
                    {
                        var withBlock = new Exception("大会情報の取得に失敗しました。" + "\n" + "大会NO:" + ValueTAIKAINO);
                        withBlock.Source = "MiteVio.NANS21.UtilityEfml.ResultRegistration.BaseExecute.SQL_TAIKAI()";
                        throw withBlock;
                    }
                }

                TaikaiSyosai = GetOriginalSyousai(Resultset.Items[0].SYOSAI);
                SinpanCyo = XmlCov.Sinpan(SyumokuKbn, Resultset.ResultSet.Tables[0].Rows[0]);
                KirokuSyunin = Resultset.Items[0].KIROKU_SYUNIN;
                // The second referee name is resolved, using the mixed-event code, only when
                // KonseiFLG is set; otherwise it is empty, and the headers then fall back to the
                // normal name.
                if (KonseiFLG) {
                    AthleticEvents xmlEvents = new AthleticEvents();
                    SinpanCyo2 = XmlCov.Sinpan(xmlEvents.GetCode("Mixed"), Resultset.ResultSet.Tables[0].Rows[0]);
                } else
                    SinpanCyo2 = string.Empty;


            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 順位及び進出者取得処理：順位のリストを作る
        /// </summary>
        /// <param name="PLUS">記録によるリストの数を指定する実引数</param>
        /// <remarks></remarks>
        protected string Write_RankedByOrder(int PLUS) {
            // Delegates the title lookup to a new AdvancingType instance for the given count.
            try {
                AdvancingType xml = new AdvancingType();
                return xml.TitleSelect(PLUS);

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 歴代一覧から歴代を取得し、リスト格納します
        /// </summary>
        /// <param name="SyumokuKbn">引継ぎの種目区分の値</param>
        /// <param name="KirokuKbn">引継ぎの記録区分の値</param>
        /// <param name="RekidaiList">歴代リストを返します</param>
        /// <remarks></remarks>
        protected bool SQL_Rekidai(int SyumokuKbn, int KirokuKbn, out List<String> RekidaiList) {
            // Runs the record query and lets CommonSQL build the display lines. The Output_Header
            // methods print lines only when this returns true.
            try {
                RekidaiList = new List<string>();

                SQL_SELa303 Resultset = SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO, ValueSubNo);

                CommonSQL List = new CommonSQL();
                return List.RekidaiList(SyumokuKbn, KirokuKbn, Resultset.ResultSet.Tables[0], out RekidaiList);

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 歴代一覧から歴代を取得し、リスト格納します
        /// </summary>
        /// <param name="SyumokuKbn">引継ぎの種目区分の値</param>
        /// <param name="KirokuKbn">引継ぎの記録区分の値</param>
        /// <param name="RekidaiList">歴代リストを返します</param>
        /// <remarks></remarks>
        protected bool SQL_Rekidai(int SyumokuKbn, int KirokuKbn, out List<string> RekidaiList, out List<Rekidai> RekidaiLapList) {
            // Also returns a raw list built from the query items, in addition to the display
            // lines.
            try {
                RekidaiList = new List<string>();

                SQL_SELa303 Resultset = SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO, ValueSubNo);

                RekidaiLapList = new List<Rekidai>();
                for (int i = 0; i < Resultset.Items.Length; i++) {
                    Rekidai Rekidai;
                    Rekidai.NO = Resultset.Items[i].REKIDAINO;
                    Rekidai.Title = Resultset.Items[i].COMMENTMEI;
                    Rekidai.KirokuFLG = Resultset.Items[i].SOKUTEI;

                    RekidaiLapList.Add(Rekidai);

                    // The break comes after the add, so at most the first two items (indexes 0 and
                    // 1) go into RekidaiLapList.
                    if (1 <= i) {
                        break;
                    }
                }

                CommonSQL List = new CommonSQL();
                return List.RekidaiList(SyumokuKbn, KirokuKbn, Resultset.ResultSet.Tables[0], out RekidaiList);

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 歴代一覧から歴代を実行します。
        /// </summary>
        /// <param name="TAIKAINO">大会NOを渡して下さい</param>
        /// <param name="KYOGINO">競技NOを渡して下さい</param>
        /// <param name="SABUNO">差分NOを渡して下さい</param>
        /// <returns>歴代一覧のテーブル値を返します（SQL_SELa303.ResultSet）</returns>
        /// <remarks></remarks>
        protected SQL_SELa303 SQL_Rekidai(int TAIKAINO, int KYOGINO, int SABUNO) {
            // Queries SELab01 with the event number as the combined number. When its first row's
            // COUNT is exactly 1, the record query runs with the event number from SEL1504's first
            // row. For any other count, the event number passed in is used.
            try {
                int GATTAINO = KYOGINO;
                //SELab01より合体フラグを取得
                SQL_SELab01 SELab01 = PrintCommon.ExecuteSQL_SELab01(new SQL_SELab01Parameters {
                    TAIKAINO = TAIKAINO,
                    GATTAINO = KYOGINO
                });

                if (SELab01[0].COUNT == 1) {
                    //合体競技の有無
                    SQL_SEL1504Parameters SEL1504Param = new SQL_SEL1504Parameters();
                    SEL1504Param.TAIKAINO = TAIKAINO;
                    SEL1504Param.GATTAINO = KYOGINO;
                    SQL_SEL1504 SElResult = CombineEvents.ExecuteSQL_SEL1504(SEL1504Param);
                    GATTAINO = SElResult[0].KYOGINO;  //合体計算された競技NOで歴代一覧にSQL発行する為
                }

                //歴代を取得
                return PrintForResultRegistration.ExecuteSQL_SELa303(new SQL_SELa303Parameters {
                    TAIKAINO = TAIKAINO,
                    KYOGINO = GATTAINO,
                    SABUNO = SABUNO
                });
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 順序等決定方法からの情報を取得し、リスト格納します
        /// </summary>
        /// <returns>成功か否か</returns>
        /// <remarks></remarks>
        protected bool SQL_NETTEI(out List<string> RoundList) {
            // Reads round notes for the current meet, event and sub number; the list CommonSQL
            // produces is what the Output_Header methods count and print.
            try {
                SQL_SELa304Parameters SELa304Param = new SQL_SELa304Parameters();
                SELa304Param.TAIKAINO = ValueTAIKAINO;
                SELa304Param.KYOGINO = ValueKYOGINO;
                SELa304Param.SUBNO = ValueSubNo;
                SQL_SELa304 Resultset = PrintForResultRegistration.ExecuteSQL_SELa304(SELa304Param);
                CommonSQL netlist = new CommonSQL();
                return netlist.NetteiList(Resultset.ResultSet.Tables[0], out RoundList);

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ラップ情報取得を行ないます。
        /// </summary>
        /// <param name="LapMei">ラップ名を返します</param>
        /// <param name="Lapkana">ラップ名フリガナを返します。</param>
        /// <param name="Bikou">備考を返します。</param>
        /// <param name="ID">IDを返します。</param>
        /// <remarks></remarks>
        protected void SQL_Lap(out string LapMei, out string Lapkana, out string Bikou, out int ID) {
            // Picks the current lap number from the full lap view. Because that view is sorted by
            // ID, the first match is the one with the lowest ID.
            try {
                DataView Results = SQL_Lap();

                Results.RowFilter = "LAPNO = " + ValueLapNo;
                if (Results.Count > 0) {
                    DataRow Row = Results[0].Row;
                    LapMei = MyParse.TO_Char(Row["LAPMEI"]);
                    Lapkana = MyParse.TO_Char(Row["LAPKANA"]);
                    Bikou = MyParse.TO_Char(Row["BIKOU"]);
                    ID = MyParse.TO_Int(Row["ID"]);
                } else {
                    // With no matching lap, the names are empty and ID is Int32.MinValue.
                    LapMei = string.Empty;
                    Lapkana = string.Empty;
                    Bikou = string.Empty;
                    ID = Int32.MinValue;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// マスタラップ情報取得処理を実行
        /// </summary>
        /// <returns>ラップ情報をID順に並べたビューを返します。</returns>
        /// <remarks></remarks>
        protected DataView SQL_Lap() {
            // Reads laps for the current meet and event only; the lap number filter is applied
            // afterwards by the caller.
            try {
                SQL_SELa306Parameters Param = new SQL_SELa306Parameters();
                Param.TAIKAINO = ValueTAIKAINO;
                Param.KYOGINO = ValueKYOGINO;
                SQL_SELa306 Resultset = PrintForResultRegistration.ExecuteSQL_SELa306(Param);
                return new DataView(Resultset.ResultSet.Tables[0]) { Sort = "ID" };

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// N(ﾄｯﾌﾟ記録)、M(自己記録)取得について
        /// </summary>
        /// <param name="MainRow">ループで取得したデータ行を実引数に指定しる</param>
        /// <param name="SigiView">４×４配置の備考欄情報をビューで定義した値が入る</param>
        /// <param name="Lane">レーンに渡す値</param>
        /// <remarks></remarks>
        protected bool CheckNMFLG(DataRow MainRow, DataView SigiView, int Lane) {
            // Copies the view into a table and filters it to the given lane. A lane with no rows
            // returns false without running the event code query.
            try {

                DataTable dttmp1 = SigiView.ToTable();
                DataView dvk = new DataView(dttmp1);
                dvk.RowFilter = string.Format(@"LANE = {0}", Lane);
                if (dvk.Count <= 0) {
                    return false;
                }

                //第１競技の種目区分取得
                SQL_SELa30aParameters param = new SQL_SELa30aParameters {
                    TAIKAINO = ValueTAIKAINO,
                    KYOGINO = ValueKYOGINO
                };
                SQL_SELa30a Resultset3 = PrintForResultRegistration.ExecuteSQL_SELa30a(param);

                // The event code comes from the first row of SELa30a when there is one; otherwise
                // it falls back to the value stored by SQL_Kyogimei.
                int syumokukbn = mSyumokuKbn;
                if (Resultset3.Items.Length > 0) {
                    syumokukbn = Resultset3[0].SYUMOKUKUBUN;
                }

                DataTable dt_Sigi = new DataTable();
                dt_Sigi.Columns.Add("KIROKU", System.Type.GetType("System.Decimal"));
                dt_Sigi.Columns.Add("SIGINO", System.Type.GetType("System.Int32"));
                dt_Sigi.Columns.Add("KYOGIFLG", System.Type.GetType("System.Int32"));
                dt_Sigi.Columns.Add("SIGIKIROKU", System.Type.GetType("System.Decimal"));
                dt_Sigi.Columns.Add("TOP8", System.Type.GetType("System.String"));

                DataRow WorkRow;
                decimal WorkDecimalField;
                int WorkIntegerField;
                DataRowView WorkRowView;

                EventState xml = new EventState();
                int IncompleteCode = xml.GetCode("Incomplete");

                // Builds one row per matching lane entry. KIROKU and the optional top-8 value come
                // from MainRow, so they are the same in every row, while SIGINO and SIGIKIROKU
                // come from each lane entry.
                for (int Col = 0; Col < dvk.Count; Col++) {
                    WorkRow = dt_Sigi.NewRow();
                    WorkDecimalField = MyParse.TO_Decimal(MainRow["KIROKU"]);
                    // Decimals not greater than -1, and an Int32.MinValue number, are not copied,
                    // so those columns stay null in the built row.
                    if (WorkDecimalField > -1) {
                        WorkRow["KIROKU"] = WorkDecimalField;
                    }
                    WorkRowView = dvk[Col];
                    WorkIntegerField = MyParse.TO_Int(WorkRowView["SIGINO"]);
                    if (WorkIntegerField > Int32.MinValue) {
                        WorkRow["SIGINO"] = WorkIntegerField;
                    }

                    // Every built row is marked with the "Incomplete" code, whatever the source
                    // data holds.
                    WorkRow["KYOGIFLG"] = IncompleteCode;

                    WorkDecimalField = MyParse.TO_Decimal(WorkRowView["SIGIKIROKU"]);
                    if (WorkDecimalField > -1) {
                        WorkRow["SIGIKIROKU"] = WorkDecimalField;
                    }
                    if (MainRow.Table.Columns.Contains("TOP8SIGIJUN3")) {
                        WorkRow["Top8"] = MyParse.TO_Char(MainRow["TOP8SIGIJUN3"]);
                    }

                    dt_Sigi.Rows.Add(WorkRow);
                }

                // The decision itself is made by XmlCov for the current round number and the
                // chosen event code.
                return XmlCov.NMChk(dt_Sigi, ValueRoundNO, syumokukbn);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ラウンド名情報を出力します
        /// </summary>
        /// <param name="Row">指定したい行番号を実引数に指定してください</param>
        /// <param name="Col">指定したい列番号を実引数に指定してください</param>
        /// <param name="ExcelFile">ラウンド情報の出力対象となるExcelファイル情報を実引数に指定してください</param>
        /// <remarks></remarks>
        protected void OutputRound(string RoundMei, int Row, int Col, ExcelExClass ExcelFile) {
            try {
                ExcelWriteFormat ExcelWriteFormatInstance = new ExcelWriteFormat();
                // Writes the round name bold at size 12, left-aligned, and sets that row's height
                // to 15.
                ExcelWriteFormatInstance.SetFontSize = 12;
                ExcelWriteFormatInstance.SetFontBold = true;
                ExcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;
                ExcelFile.Write2(Row, Col, RoundMei, ExcelWriteFormatInstance);
                ExcelFile.SetRowHeight(Row, 1, 15, ExcelWriteFormatInstance);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 組情報が存在する場合は組情報を出力します
        /// </summary>
        /// <param name="KumiNo">出力したい組情報の引数を指定する</param>
        /// <param name="Row">指定したい行番号を実引数に指定してください</param>
        /// <param name="Col">指定したい列番号を実引数に指定してください</param>
        /// <param name="ExcelFile">組情報の出力対象となるExcelファイル情報を実引数に指定してください</param>
        /// <returns>success</returns>
        /// <remarks></remarks>
        protected bool OutputKumi(int KumiNo, int Row, int Col, ExcelExClass ExcelFile) {
            try {
                ExcelWriteFormat ExcelWriteFormatInstance = new ExcelWriteFormat();
                ExcelWriteFormatInstance.SetFontSize = 11;
                // XmlCov's round data from the header step decides whether heats exist. If they
                // don't, the row still gets height 15 but stays empty and false is returned.
                if (!(XmlCov.RoundKumiCnt(ValueRoundNO))) {
                    ExcelFile.SetRowHeight(Row, 1, 15, ExcelWriteFormatInstance);
                    return false;
                }
                ExcelWriteFormatInstance.SetFontBold = true;
                ExcelWriteFormatInstance.SetYokoIchi = XlHAlign.xlHAlignLeft;
                // Writes the heat number followed by 組, for example 2 becomes "2組".
                ExcelFile.Write2(Row, Col, MyParse.TO_Char(KumiNo) + "組", ExcelWriteFormatInstance);
                ExcelFile.SetRowHeight(Row, 1, 15, ExcelWriteFormatInstance);
            } catch (Exception ex) {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// 競技フラグチェック
        /// 競技完了しているかチェックする
        /// </summary>
        /// <param name="kyogiNo">競技NO</param>
        /// <param name="subNo">差分NO</param>
        /// <param name="roundNo">ラウンドNO</param>
        /// <param name="kumiNo">組NO</param>
        /// <returns>
        /// trueで競技完了
        /// </returns>
        /// <remarks></remarks>
        protected bool KyogiFlgCheck(int kyogiNo, int subNo, int roundNo, int kumiNo) {
            // Looks up the event's flag for the current meet and the given event, sub, round and
            // heat numbers.
            SQL_SEL0c08 fs = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Printing.ExecuteSQL_SEL0c08(new SQL_SEL0c08Parameters() {
                TAIKAINO = ValueTAIKAINO, KYOGINO = kyogiNo, SUBNO = subNo, ROUNDNO = roundNo, KUMINO = kumiNo
            });
            // No row means the event counts as not completed.
            if (0 >= fs.Items.Length) {
                return false;
            }
            //競技完了の場合
            if (fs.Items[0].KYOGIFLG == this.EventState.GetCode("Completed")) {
                // Returns true only when the first row's flag equals the "Completed" code from the
                // EventState instance created in the constructor.
                return true;
            }
            return false;
        }
        #endregion
        #endregion メソッドの定義
	}
}
