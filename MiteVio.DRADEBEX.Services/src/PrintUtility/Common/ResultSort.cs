/*
 * Builds sorted DataView objects and sort-expression strings over result, programme and relay-team
 * DataTables for printed and spreadsheet output. A ResultSort instance fixes a table of column
 * names at construction, remapping a few of them by sort ID, and most column references go through
 * that table. The methods that create a view first swap any sort column whose type is not the
 * wanted Int32 or Decimal for a typed copy: ColChkBefore, then ColChk for each row, then removal
 * of the temporary column. This makes DataView order numbers numerically instead of as text.
 * AthleticEventsSort picks an event-specific order from the event kind and a timetable/result
 * flag, and SetRoundKumi then puts ROUNDNO and KUMINO in front of the chosen keys.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common {
    /// <summary>
    /// Each instance carries its own column-name table in mCN, so two instances built with
    /// different sort IDs sort the same kind of table on different columns. Methods change the
    /// passed DataTable in place: they replace column objects, add helper columns and rewrite cell
    /// values. A returned DataView is a new view over that same table.
    /// </summary>
    internal class ResultSort {


        /// <summary>
        /// ソート用カスタム列名
        /// </summary>
        private struct ColounmName {
            //**********************************************
            #region 結果一覧用列名
            //**********************************************

            /// <summary>
            /// 月日番号
            /// 男女区分,取組記号,番組Ｎｏから算出した番号
            /// </summary>
            internal string ROUNDNO;

            /// <summary>
            /// 組番号
            /// 組番号
            /// </summary>
            internal string KUMINO;

            /// <summary>
            /// レーン番号
            /// レーン番号
            /// </summary>
            internal string LANE;

            /// <summary>
            /// 順位
            /// 順位
            /// </summary>
            internal string JYUNI;

            /// <summary>
            /// 記録
            /// 記録
            /// </summary>
            internal string KIROKU;

            /// <summary>
            /// 風
            /// 風
            /// </summary>
            internal string KAZE;

            /// <summary>
            /// 施技符号1
            /// 施技符号1
            /// </summary>
            internal string NUMBER1;

            /// <summary>
            /// 施技符号2
            /// 施技符号2
            /// </summary>
            internal string NUMBER2;

            /// <summary>
            /// 風(DECIMAL)
            /// 風符号と風が数値変換したもの。数値が空の場合やDBNullの場合変換後も数値が入る
            /// </summary>
            internal string DECIMALKAZE;

            /// <summary>
            /// チーム№
            /// チーム№
            /// </summary>
            internal string TEAMNO;

            #endregion

            //**********************************************
            #region 検索系リスト列名
            /// <summary>
            /// チーム名
            /// チーム名省略名称
            /// 検索一覧・順位学籍Ready一覧で使用
            /// </summary>
            internal string TEAMMEI;

            /// <summary>
            /// 参加種目記録取り消しフラグ
            /// 検索一覧・順位学籍Ready一覧で使用
            /// </summary>
            internal string PLUS;
            #endregion

            //**********************************************
            #region 番組用
            /// <summary>
            /// 順位
            /// 番組左右・競技者集合の際に使用
            /// </summary>
            internal string RANK;
            #endregion

            //**********************************************
            #region 追加列
            //**********************************************
            /// <summary>
            /// 記録が存在するか否か
            /// 記録が存在する→0,記録がない→1
            /// </summary>
            internal string KIROKULOST;
            #endregion

            //**********************************************
            #region 全競技者出力用
            //**********************************************
            /// <summary>
            /// 総順
            /// </summary>
            internal string SOUJUN;
            #endregion

            //**********************************************
            #region 競技者集合用
            //**********************************************
            /// <summary>
            /// 競技者№
            /// 番組左右・競技者集合の際に使用
            /// </summary>
            internal string SIGINO;
            #endregion

            //**********************************************
            #region プログラム中心
            //**********************************************
            /// <summary>
            /// 団体競技順位TB.ラップID
            /// プログラム中心
            /// </summary>
            internal string LAPID;
            #endregion

            /// <summary>
            /// 公開フラグ
            /// ways.openflg
            /// </summary>
            internal string OPENFLG;

            /// <summary>
            /// Column name of the attendance value that JyuniConvert and PrintEkidenTeamViewSet
            /// read with TO_Int and pass to JyuniCov, together with rank, open flag and record.
            /// </summary>
            internal string SYUKKETU;
        }

        /// <summary>
        /// Parser used for most cell reads in this class; the comparisons below treat an
        /// int.MinValue from TO_Int and a decimal.MinValue from TO_Decimal as the mark of a value
        /// that could not be read.
        /// </summary>
        private MyParse MyParse;
        /// <summary>
        /// ソート用カスタム列名
        /// </summary>
        private ColounmName mCN;

        //************************************************************
        #region クラス処理
        //************************************************************
        /// <summary>
        /// 生成メソッド<br />
        /// ・カスタム列名の作成と列名の初期化
        /// </summary>
        /// <param name="ValueSortID">種目用ソートID</param>
        internal ResultSort(BaseExcelInfo.SortID ValueSortID) {
            try {
                // MyParse is created before the name table because every conversion, flag read and
                // wind calculation in the other methods goes through it.
                this.MyParse = new MyParse();

                #region カスタム列初期化
                //====================================
                //とりあえずの初期化
                //====================================
                mCN.ROUNDNO = "ROUNDNO";
                mCN.KUMINO = "KUMINO";
                mCN.LANE = "LANE";
                mCN.JYUNI = "JYUNI";
                mCN.KIROKU = "KIROKU";
                mCN.KAZE = "KAZE";
                mCN.NUMBER1 = "NUMBER1";
                mCN.NUMBER2 = "NUMBER2";
                mCN.DECIMALKAZE = "DECIMALKAZE";
                mCN.TEAMNO = "TEAMNO";
                mCN.TEAMMEI = "TEAMMEI";
                mCN.RANK = "RANK";
                mCN.PLUS = "PLUS";
                mCN.KIROKULOST = "KIROKULOST";
                mCN.SOUJUN = "SOUJUN";
                mCN.SIGINO = "SIGINO";
                mCN.LAPID = "LAPID";
                mCN.OPENFLG = "OPENFLG";
                mCN.SYUKKETU = "SYUKKETU";

                //====================================
                //ソートID別にカスタム列名を変更
                //====================================
                BaseExcelInfo.SortID _ID = ValueSortID;
                // Only the listed IDs change names; Normal and any ID without a case keep the
                // defaults set just above. For example, with C061603 the track result sort becomes
                // TUKAJUNI, KUKANKIROKU, LANE, and the record-loss flag in
                // ProgramOGCyohyoShinsyutu is computed from KUKANKIROKU.
                switch (_ID) {
                    //--------------------------------
                    //ショートジャンプビジョン用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C060702:
                        // With this ID TEAMNO points at KYOGISYANO, so the relay sort in
                        // SortConvert_LongRelayRace, the table built by PrintEkidenTeamViewCreate,
                        // the rows written by PrintEkidenTeamViewAdd and the team read in
                        // PrintEkidenTeamViewSet all use that column name instead.
                        mCN.TEAMNO = "KYOGISYANO";
                        break;

                    //--------------------------------
                    //記録一覧用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C061503:
                        // This case changes only the rank column; the record column keeps its
                        // default name KIROKU.
                        mCN.JYUNI = "TUUKAJYUNI";
                        break;
                    
                    //--------------------------------
                    //トラック用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C061603:
                        mCN.JYUNI = "TUKAJUNI";
                        mCN.KIROKU = "KUKANKIROKU";
                        break;

                    //--------------------------------
                    //トラック用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C061604:
                        mCN.JYUNI = "KUKANJUNI";
                        mCN.KIROKU = "KUKANKIROKU";
                        break;

                    //--------------------------------
                    //コンピュータージャンプ用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C090601:
                        // This case and the four below change only the record column, so rank,
                        // lane and team keys keep their default names.
                        mCN.KIROKU = "TUKAKIROKU";
                        break;

                    //--------------------------------
                    //コンピュータージャンプ用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C090602:
                        mCN.KIROKU = "SOUGOUKIROKU";
                        break;

                    //--------------------------------
                    //コンピュータートラック用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C090701:
                        mCN.KIROKU = "TUKATIME";
                        break;

                    //--------------------------------
                    //コンピュータートラック用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C090702:
                        mCN.KIROKU = "SOUGOUTIME";
                        break;

                    //--------------------------------
                    //コンピュータートラック用
                    //--------------------------------
                    case BaseExcelInfo.SortID.C090703:
                        mCN.KIROKU = "KUKANTIME";
                        break;
                    
                    //--------------------------------
                    //定義なし
                    //--------------------------------
                    case BaseExcelInfo.SortID.Normal:
                        // Normal leaves every default name in place.
                        break;
                }
                #endregion

            } catch (Exception EX) {
                throw EX;
            }
        }
        #endregion

        /// <summary>
        /// ビュー変換メソッド<br />
        /// Viewのソートを総順とする
        /// </summary>
        /// <param name="TB">記録が含まれるDataTable</param>
        /// <returns>総順ソートされたView</returns>
        internal DataView SoujunCov(DataTable TB) {
            // Converts SOUJUN to Int32 when it has another type, then returns a new view sorted
            // ascending on it. The table itself changes: the SOUJUN column object is replaced and
            // moves to the end of the column list. Cells that TO_Int cannot read stay DBNull, and
            // DataView places DBNull before all numbers in an ascending sort, so rows without a
            // total rank come first.
            try {
                //*****************************************************
                #region 総順列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG = this.ColChkBefore(TB, mCN.SOUJUN, "TMP" + mCN.SOUJUN, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    // ColChk does nothing when the flag is false, so for a column that already had
                    // the right type this loop only walks the rows.
                    ColChk(TB, Row, mCN.SOUJUN, "TMP" + mCN.SOUJUN, ColChkFLG);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG) {
                    // Dropping the temporary column leaves exactly one SOUJUN column, now typed
                    // Int32; the original values in their old type are gone after this point.
                    TB.Columns.Remove("TMP" + mCN.SOUJUN);
                }
                #endregion

                //*****************************************************
                #region View生成
                //*****************************************************
                //------------------------------------------
                //View変数宣言
                //------------------------------------------
                DataView DataViewData = new DataView(TB);

                //------------------------------------------
                //ソートの適応
                //------------------------------------------
                DataViewData.Sort = mCN.SOUJUN;
                #endregion

                return DataViewData;

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 各種目における印刷ソートメソッド<br />
        /// 個別印刷における各種目の印刷ソートを管轄するメソッド
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/06/21 新規作成
        /// ・引数ソートタイプを引数に取るように変更し
        /// ・種目によって、ソート条件を変更するよう変更
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        internal DataView JyuniAfterSort(int SyumokuKbn, DataTable TB, int ValueSortFlg) {
            try {
                return AthleticEventsSort(SyumokuKbn, TB, ValueSortFlg);
            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// Viewのソートを競技者№とする
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/05/13 新規作成
        /// </remarks>
        /// <param name="TB">記録が含まれるDataTable</param>
        /// <returns>競技者№ソートされたView</returns>
        internal DataView SigiViewCov(DataTable TB) {
            // Applies the same three steps as SoujunCov to SIGINO: type swap to Int32, per-row
            // copy, removal of the temporary column, then an ascending sort of a new view.
            // Example: the text values "12", "3" and "101" would sort as 101, 12, 3 as strings;
            // after conversion the view gives 3, 12, 101.
            try {
                //*****************************************************
                #region 競技者No列が正しいか確認する
                //*****************************************************
                
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG = this.ColChkBefore(TB, mCN.SIGINO, "TMP" + mCN.SIGINO, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.SIGINO, "TMP" + mCN.SIGINO, ColChkFLG);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG) {
                    TB.Columns.Remove("TMP" + mCN.SIGINO);
                }
                #endregion

                //*****************************************************
                #region View生成
                //*****************************************************
                //------------------------------------------
                //View変数宣言
                //------------------------------------------
                DataView DataViewData = new DataView(TB);

                //------------------------------------------
                //ソートの適応
                //------------------------------------------
                DataViewData.Sort = mCN.SIGINO;
                #endregion

                return DataViewData;

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// プログラム中心のビューに
        /// ラップID順のソートキーを与える
        /// </summary>
        /// <remarks>
        /// 引数のDataViewにソートキーを与えて書き込む
        /// </remarks>
        /// <param name="MainView">ソートキーを与えるビュー</param>
        internal void SortKeyAddLapID(DataView MainView) { 
            // Works on the view passed in instead of returning a new one. It keeps the view's
            // current sort, converts LAPID to Int32 if needed, then appends LAPID as the last key.
            // Example: a view sorted on "ROUNDNO,KUMINO" ends up sorted on "ROUNDNO,KUMINO,LAPID",
            // and an unsorted view ends up sorted on LAPID alone. The row filter is left as it
            // was.
            try {
                //===========================================
                //ビュー変数へ情報を取得
                //===========================================
                DataTable TB = MainView.Table;
                // The sort string is read before any column is replaced, so it can be applied
                // again by name afterwards.
                string TEMP_SORT = MainView.Sort;

                //*****************************************************
                #region LAP列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG = this.ColChkBefore(TB, mCN.LAPID, "TMP" + mCN.LAPID, "System.Int32");

                // Unlike the other converters, the row loop and the removal run only when the
                // column was swapped, because with an unchanged column ColChk would have nothing
                // to do. After a swap the view's sort is cleared to refresh the view, since the
                // column it may have indexed has just been replaced.
                if (ColChkFLG) {
                    //------------------------------------------
                    // 列型チェック後
                    //------------------------------------------
                    foreach (DataRow Row in TB.Rows) {
                        ColChk(TB, Row, mCN.LAPID, "TMP" + mCN.LAPID, ColChkFLG);
                    }

                    //------------------------------------------
                    //調整用に保存しておいた記録列を削除する
                    //------------------------------------------
                    TB.Columns.Remove("TMP" + mCN.LAPID);

                    //------------------------------------------
                    //列型が違っていたのでビューをリフレッシュする
                    //------------------------------------------
                    MainView.Sort = string.Empty;
                }

                // An empty or null saved sort yields LAPID alone; otherwise LAPID becomes the
                // least significant key after whatever order the view already had.
                if (string.IsNullOrEmpty(TEMP_SORT)) {
                    MainView.Sort = mCN.LAPID;
                }
                else {
                    MainView.Sort = TEMP_SORT + "," + mCN.LAPID;
                }

                #endregion

            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// 番組左右と競技者集合のビューに
        /// 組・レーンソートを加える。
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/07/12 新規作成
        /// </remarks>
        /// <param name="TB">ソート予定のテーブル</param>
        /// <returns>組レーンをソートしたビュー</returns>
        internal DataView ProgramOGCyohyo(DataTable TB) {
            // Converts KUMINO and LANE to Int32 where needed and returns a new view ordered by
            // heat, then lane. Both checks run before the row loop, so both temporary columns
            // exist while each row is copied, and both are removed afterwards. Example: rows
            // (KUMINO 2, LANE 1), (1, 8) and (1, 3) come out as (1,3), (1,8), (2,1).
            try {
                //*****************************************************
                #region 組数とレーン列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool KUMINOChkFLG = this.ColChkBefore(TB, mCN.KUMINO, "TMP" + mCN.KUMINO, "System.Int32");
                bool LANEChkFLG = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.KUMINO, "TMP" + mCN.KUMINO, KUMINOChkFLG);
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, LANEChkFLG);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (KUMINOChkFLG) {
                    TB.Columns.Remove("TMP" + mCN.KUMINO);
                }
                if (LANEChkFLG) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                #endregion

                //*****************************************************
                #region View生成
                //*****************************************************
                //------------------------------------------
                //View変数宣言
                //------------------------------------------
                DataView DataViewData = new DataView(TB);

                //------------------------------------------
                //ソートの適応
                //------------------------------------------
                DataViewData.Sort = "KUMINO" + "," + "LANE";
                #endregion

                // The sort names the columns literally; the constructor never remaps KUMINO or
                // LANE, so these names match mCN.KUMINO and mCN.LANE.
                return DataViewData;

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// 番組左右と競技者集合のビューに
        /// 組・レーンソートを加える。
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/07/20 新規作成
        /// </remarks>
        /// <param name="TB">ソート予定のテーブル</param>
        /// <param name="KirokuOrder">記録優先の際はTrue/優先しない場合はFalse</param>
        /// <returns>プラス記録フラグ・順位・組・レーンをソートしたビュー</returns>
        internal DataView ProgramOGCyohyoShinsyutu(DataTable TB, bool KirokuOrder) {
            // Prepares a table for the sort strings from ProgramOGSinsyutusyaSort,
            // ProgramOGZenKyogisyaSort and ProgramOGZenKyogisyaFieldSort, which name KIROKULOST
            // and RAWKIROKU. It converts PLUS, RANK, KUMINO and LANE to Int32 and KIROKU to
            // Decimal, adds the Int32 KIROKULOST flag and a Decimal RAWKIROKU copy of the record,
            // and returns an unsorted view over the changed table. Both helper columns are added
            // unconditionally, so the table must not already contain either, or
            // DataColumnCollection.Add throws DuplicateNameException.
            try {
                //プラス記録フラグ：連続する個人記録を取り消した際に1が入る
                //ソート条件に個人記録は無いので、0/1として固定化
                //順位：書き出しデータベースに単純順位が入る
                //書き出し順位　プラス記録フラグ 取消 順位：ソ－ト条件

                #region 初期化

                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_PLUS = this.ColChkBefore(TB, mCN.PLUS, "TMP" + mCN.PLUS, "System.Int32");
                bool ColChkFLG_RANK = this.ColChkBefore(TB, mCN.RANK, "TMP" + mCN.RANK, "System.Int32");
                bool ColChkFLG_KUMINO = this.ColChkBefore(TB, mCN.KUMINO, "TMP" + mCN.KUMINO, "System.Int32");
                bool ColChkFLG_LANE = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");
                // The record becomes Decimal, not Int32, so fractional records keep their digits
                // and ColChk takes its TO_Decimal branch.
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                //--------------------------------
                // 記録の欠損確認用列をセット
                // ・ValueKIROKULost内で設定
                //--------------------------------
                SetKIROKULost(TB);
                //--------------------------------
                // ソート用生記録列
                //--------------------------------
                TB.Columns.Add("RAWKIROKU", typeof(decimal));

                // KIROKU is converted before ValueKIROKULost and the RAWKIROKU copy in the same
                // iteration, so both read this row's typed value and not the original text.
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.PLUS, "TMP" + mCN.PLUS, ColChkFLG_PLUS);
                    ColChk(TB, Row, mCN.RANK, "TMP" + mCN.RANK, ColChkFLG_RANK);
                    ColChk(TB, Row, mCN.KUMINO, "TMP" + mCN.KUMINO, ColChkFLG_KUMINO);
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, ColChkFLG_LANE);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);
                    //--------------------------------
                    // 記録の欠損確認用列に値セット
                    //--------------------------------
                    ValueKIROKULost(Row);

                    // RAWKIROKU gets a copy of the converted KIROKU value, DBNull included where
                    // the record could not be read; since the column is Decimal, a sort fragment
                    // on it orders records numerically.
                    Row["RAWKIROKU"] = Row["KIROKU"];
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_PLUS) {
                    TB.Columns.Remove("TMP" + mCN.PLUS);
                }
                if (ColChkFLG_RANK) {
                    TB.Columns.Remove("TMP" + mCN.RANK);
                }
                if (ColChkFLG_KUMINO) {
                    TB.Columns.Remove("TMP" + mCN.KUMINO);
                }
                if (ColChkFLG_LANE) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }
                #endregion
                #endregion

                #region 番組左右/競技者集合印刷シーケンスソート
                //*****************************************************
                #region View生成
                //*****************************************************
                DataView DataViewData = new DataView(TB);
                // No sort is set here; the caller's sort string decides the order, and the view
                // shows every row of the table.
                return DataViewData;
                #endregion

                #endregion
            } catch (Exception Ex) {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns a sort expression, not a view. It relies on the KIROKULOST and RAWKIROKU columns
        /// that ProgramOGCyohyoShinsyutu adds, so that method must have run on the table before the
        /// expression is applied. The record key comes from RecordingUnits.SortOrder for the given
        /// KirokuKbn.
        /// </summary>
        internal string ProgramOGSinsyutusyaSort(int KirokuKbn) { 
            try {
                //プラス記録フラグ：連続する個人記録を取り消した際に1が入る
                //書き出し順位　プラス記録フラグ 取消 順位：ソ－ト条件
                xml.RecordingUnits WRU = new xml.RecordingUnits();
                WRU.SortOrder(KirokuKbn, this.mCN.KIROKU);

                // This call's result is the record key placed in the expression, with whatever
                // direction SortOrder gives for this record kind.
                string RAW_SO = WRU.SortOrder(KirokuKbn, "RAWKIROKU");

                // Keys in order: rows with a record (KIROKULOST 0) before rows without (1), then
                // the record, then the PLUS flag, RANK, heat and lane. Example with default names
                // and a fragment F: "KIROKULOST,F,PLUS,RANK,KUMINO,LANE".
                return string.Format("{0},{1},{2},{3},{4},{5}", this.mCN.KIROKULOST, RAW_SO, this.mCN.PLUS, this.mCN.RANK, this.mCN.KUMINO, this.mCN.LANE);
            } catch (Exception EX) {
                throw EX;
            }
        }

        internal string ProgramOGPlusASort() {
            try {
                // Orders by the PLUS flag, then RANK, heat and lane, all ascending, with no record
                // key; the columns are the Int32 ones ProgramOGCyohyoShinsyutu produces. Default
                // names give "PLUS,RANK,KUMINO,LANE".
                return string.Format("{0},{1},{2},{3}", this.mCN.PLUS, this.mCN.RANK, this.mCN.KUMINO, this.mCN.LANE);
            }
            catch (Exception EX) {
                throw EX;
            }
        }
        /// <summary>
        /// 参加種目プラスＡ一覧印刷のソートを作成
        /// </summary>
        internal string ProgramOGPlusASort(int KirokuKbn) {
            try {
                //プラス記録フラグ：連続する個人記録を取り消した際に1が入る
                //ソート条件に個人記録は無いので、0/1として固定化
                //順位：書き出しデータベースに単純順位が入る
                //書き出し順位　プラス記録フラグ 取消 順位：ソ－ト条件
                xml.RecordingUnits WRU = new xml.RecordingUnits();
                WRU.SortOrder(KirokuKbn, "RAWKIROKU");

                // The returned expression depends only on the name table, not on KirokuKbn: heat,
                // then rank, then lane, for example "KUMINO,JYUNI,LANE" with default names or
                // "KUMINO,TUUKAJYUNI,LANE" under C061503.
                return string.Format("{0},{1},{2}", this.mCN.KUMINO, this.mCN.JYUNI, this.mCN.LANE);
            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 全競技者プログラム用のソート条件
        /// </summary>
        internal string ProgramOGZenKyogisyaSort(int KirokuKbn) {
            // Builds the all-competitor order: the programme rank column first, then rows with a
            // record before rows without, then the record fragment from RecordingUnits.SortOrder,
            // then heat and lane. Like ProgramOGSinsyutusyaSort, it expects the KIROKULOST and
            // RAWKIROKU columns to exist in the table the expression is applied to.
            try {
                //プラス記録フラグ：連続する個人記録を取り消した際に1が入る
                //ソート条件に個人記録は無いので、0/1として固定化
                //順位：書き出しデータベースに単純順位が入る
                //書き出し順位　プラス記録フラグ 取消 順位：ソ－ト条件
                xml.RecordingUnits WRU = new xml.RecordingUnits();
                WRU.SortOrder(KirokuKbn, this.mCN.KIROKU);

                string RAW_SO = WRU.SortOrder(KirokuKbn, "RAWKIROKU");

                // Example with default names and fragment F: "RANK,KIROKULOST,F,KUMINO,LANE". RANK
                // is a different column from JYUNI, so JyuniConvert's rewriting of JYUNI does not
                // affect this order.
                return string.Format("{0},{1},{2},{3},{4}", this.mCN.RANK, this.mCN.KIROKULOST, RAW_SO, this.mCN.KUMINO, this.mCN.LANE);
            } catch (Exception EX) {
                throw EX;
            }
        }


        /// <summary>
        /// Returns exactly the expression ProgramOGZenKyogisyaSort returns for the same KirokuKbn
        /// and the same name table.
        /// </summary>
        internal string ProgramOGZenKyogisyaFieldSort(int KirokuKbn) {
            try {
                //プラス記録フラグ：連続する個人記録を取り消した際に1が入る
                //ソート条件に個人記録は無いので、0/1として固定化
                //順位：書き出しデータベースに単純順位が入る
                //書き出し順位　プラス記録フラグ 取消 順位：ソ－ト条件
                xml.RecordingUnits WRU = new xml.RecordingUnits();
                WRU.SortOrder(KirokuKbn, this.mCN.KIROKU);

                string RAW_SO = WRU.SortOrder(KirokuKbn, "RAWKIROKU");

                return string.Format("{0},{1},{2},{3},{4}", this.mCN.RANK, this.mCN.KIROKULOST, RAW_SO, this.mCN.KUMINO, this.mCN.LANE);
            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// ViewのソートをレーンNoとする
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/06/21 新規作成
        /// </remarks>
        /// <param name="TB">記録が含まれるDataTable</param>
        /// <returns>レーンNoソートされたView</returns>
        internal DataView RollCallKyogisya(DataTable TB) {
            // Converts LANE to Int32 if needed and returns a new view in lane order, so lane 10
            // follows lane 9 instead of following lane 1 as it would for text. Rows with an
            // unreadable lane keep DBNull and come first.
            try {
                //*****************************************************
                #region レーン列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool LANEChkFLG = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, LANEChkFLG);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (LANEChkFLG) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                #endregion

                //*****************************************************
                #region View生成
                //*****************************************************
                //------------------------------------------
                //View変数宣言
                //------------------------------------------
                DataView DataViewData = new DataView(TB);

                //------------------------------------------
                //ソートの適応
                //------------------------------------------
                DataViewData.Sort = mCN.LANE;
                #endregion

                return DataViewData;

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// Viewのソートをレーン・総順とする
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/04 新規作成
        /// </remarks>
        /// <param name="TB">記録が含まれるDataTable</param>
        /// <returns>レーン・総順ソートされたView</returns>
        internal DataView RollCallTeam(DataTable TB) {
            // Orders by lane, then by total rank, after converting both to Int32. Blank total
            // ranks are replaced by int.MaxValue so that, within one lane, unranked teams follow
            // ranked ones instead of preceding them. Example within lane 2: SOUJUN 3, blank and 1
            // become 3, MaxValue and 1, and sort as 1, 3, then the blank-ranked row.
            try {
                //*****************************************************
                #region レーン列と総順列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_LANE = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");
                bool ColChkFLG_SOUJUN = this.ColChkBefore(TB, mCN.SOUJUN, "TMP" + mCN.SOUJUN, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                int tmpNum = 0;
                // Each iteration first finishes both conversions for this row, so the SOUJUN cell
                // read below holds the Int32 value or DBNull.
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, ColChkFLG_LANE);
                    ColChk(TB, Row, mCN.SOUJUN, "TMP" + mCN.SOUJUN, ColChkFLG_SOUJUN);

                    //------------------------------------------
                    //総順が空は、『空>0』となるように変換
                    //------------------------------------------
                    tmpNum = this.MyParse.TO_Int(Row[mCN.SOUJUN]);
                    // int.MinValue is the unreadable mark used throughout this class, and no int
                    // is below it, so this test amounts to equality. The replacement is written
                    // into the table itself, so later readers also see int.MaxValue in place of an
                    // empty total rank.
                    if (tmpNum <= int.MinValue) {
                        Row[mCN.SOUJUN] = int.MaxValue;
                    }
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_LANE) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                if (ColChkFLG_SOUJUN) {
                    TB.Columns.Remove("TMP" + mCN.SOUJUN);
                }
                #endregion

                //*****************************************************
                #region View生成
                //*****************************************************
                //------------------------------------------
                //View変数宣言
                //------------------------------------------
                DataView DataViewData = new DataView(TB);

                //------------------------------------------
                //ソートの適応
                //------------------------------------------
                DataViewData.Sort = string.Format("{0},{1}", mCN.LANE, mCN.SOUJUN);
                #endregion

                return DataViewData;

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// ・PrintResultListメソッド向けのソート変換メソッドです
        /// </summary>
        /// <remarks>
        /// 記録印刷系出力用に種目別変換を担うメソッドです。<br />
        /// エクセルから出力するオブジェクトのソートを種目別に変更します。<br />
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="TB">記録印刷対象のデータテーブル</param>
        /// <returns>種目ソートがなされたデータビュー</returns>
        internal DataView PrintResultListSort(int SyumokuKbn, DataTable TB) {
            // Result order for printing: first rewrites every JYUNI through JyuniConvert, then
            // asks AthleticEventsSort for the event's result order (flag 2), then SetRoundKumi
            // puts ROUNDNO and KUMINO in front. Ranks are rewritten before the rank column is
            // type-converted and sorted, so the sort sees the converted ranks. Example for a track
            // event with default names: "ROUNDNO,KUMINO,JYUNI,KIROKU,LANE".
            try {
                //****************************************
                #region 順位と新記録フラグ/公開フラグを共通の順位に変換
                //****************************************
                JyuniConvert(TB);
                #endregion

                //****************************************
                #region エクセル一覧にソートをかける
                //****************************************
                return SetRoundKumi( AthleticEventsSort(SyumokuKbn, TB, 2) );
                #endregion

            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// ビュー変換メソッド<br />
        /// ・PrintResultListメソッド向けのソート変換メソッドです
        /// </summary>
        /// <remarks>
        /// 記録印刷系出力用に種目別変換を担うメソッドです。<br />
        /// エクセルから出力するオブジェクトのソートを種目別に変更します。<br />
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="DataViewBf">記録印刷対象のデータビュー</param>
        /// <returns>種目ソートがなされたデータビュー</returns>
        internal DataView PrintResultListSort(int SyumokuKbn, DataView DataViewBf) {
            // Variant that accepts a filtered view. It saves the filter string, works on the
            // view's whole underlying table, and sets the filter on the new view it returns, so
            // the caller gets the same subset in the new order. JyuniConvert still rewrites ranks
            // for rows outside the filter.
            try {
                //===============================
                //絞り込みを保存
                //===============================
                string TmpDataViewFilter = DataViewBf.RowFilter;
                DataTable TB = DataViewBf.Table;

                //****************************************
                #region 順位と新記録フラグ/公開フラグを共通の順位に変換
                //****************************************
                JyuniConvert(TB);
                // The passed view is not re-sorted; a separate view is built over the same table,
                // so the caller must use the return value.
                DataView DataViewReturn = SetRoundKumi( AthleticEventsSort(SyumokuKbn, TB, 2) );
                #endregion

                //===============================
                //絞り込みを付加
                //===============================
                DataViewReturn.RowFilter = TmpDataViewFilter;
                return DataViewReturn;

            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// プログラム向けのソート変換メソッド<br />
        /// ・PrintProgramListメソッド向けのソート変換メソッドです
        /// </summary>
        /// <remarks>
        /// プログラム印刷系出力用に種目別変換を担うメソッドです。<br />
        /// エクセルから出力するオブジェクトのソートを種目別に変更します。<br />
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="TB">記録印刷対象のデータテーブル</param>
        /// <returns>種目ソートがなされたデータビュー</returns>
        internal DataView PrintProgramListSort(int SyumokuKbn, DataTable TB) {
            // Programme order: ranks are rewritten by JyuniConvert as in PrintResultListSort, but
            // the event sort is asked for flag 1. That gives lane order, team order for relays, or
            // NUMBER1/NUMBER2 order for road races when those columns exist, and SetRoundKumi then
            // prefixes ROUNDNO and KUMINO. Example for a field event: "ROUNDNO,KUMINO,LANE".
            try {
                //****************************************
                #region 順位と新記録フラグ/公開フラグを共通の順位に変換
                //****************************************
                JyuniConvert(TB);
                #endregion

                //****************************************
                #region エクセル一覧にソートをかける
                //****************************************
                return SetRoundKumi(AthleticEventsSort(SyumokuKbn, TB, 1));
                #endregion


            }catch(Exception EX){
                throw EX;
            }
        }


        /// <summary>
        /// プログラム向けのソート変換メソッド<br />
        /// ・PrintProgramListメソッド向けのソート変換メソッドです
        /// ・PrintProgramListと異なり、絞り込まれたデータビュー以外を破壊しないように変更した
        /// </summary>
        /// <remarks>
        /// 修正履歴<br />
        /// ・2010/08/20　無風フラグ（条件追加フラグ）によるソート条件追加のために<br />
        ///     Viewでなく、Tableを渡す用にメソッドを変更した
        /// 記録印刷系出力用に種目別変換を担うメソッドです。<br />
        /// エクセルから出力するオブジェクトのソートを種目別に変更します。<br />
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="DataViewBf">記録印刷対象のデータビュー</param>
        /// <returns>種目ソートがなされたデータビュー</returns>
        internal DataView PrintProgramListSort(int SyumokuKbn, DataView DataViewBf) {
            // Unlike the DataTable overload, this one does not call JyuniConvert, so the JYUNI
            // values keep their content. Only column types change, a DECIMALKAZE helper may be
            // added for field events, and a new view carrying the caller's filter is returned.
            try {
                //===============================
                //絞り込みを保存
                //===============================
                string TmpDataViewFilter = DataViewBf.RowFilter;
                DataTable TB = DataViewBf.Table;

                //****************************************
                #region エクセル一覧にソートをかける
                //****************************************
                DataView DataViewReturn = SetRoundKumi(AthleticEventsSort(SyumokuKbn, TB, 1));
                #endregion

                //===============================
                //絞り込みを付加
                //===============================
                DataViewReturn.RowFilter = TmpDataViewFilter;
                return DataViewReturn;
            }
            catch (Exception EX) {
                throw EX;
            }
        }


        /// <summary>
        /// 月日、組数順ソートメソッド<br />
        /// </summary>
        /// <remarks>
        /// ・最終的なソート条件の採用時に月日、組数順をつけるメソッドです<br />
        /// ・すべての出力処理で共有してください
        /// </remarks>
        /// <param name="DV">記録印刷対象のデータビュー</param>
        /// <returns>月日、組順をソートに付加した記録のデータビュー</returns>
        private DataView SetRoundKumi(DataView DV) { 
            // Changes and returns the same view object. ROUNDNO and KUMINO go in front of any
            // existing keys, so each heat forms one contiguous block and the event sort applies
            // inside each block. Example: "JYUNI,KIROKU DESC,LANE" becomes
            // "ROUNDNO,KUMINO,JYUNI,KIROKU DESC,LANE", and an empty or null sort becomes
            // "ROUNDNO,KUMINO". These two columns are not type-converted here, so their stored
            // type decides whether they sort as numbers or as text.
            try {
                //===============================
                //ビュー情報を取得/変数確保
                //===============================
                string TmpDataViewSort = DV.Sort;

                //===============================
                //ソートに文字が入っていれば続けて付ける
                //===============================
                if (string.IsNullOrEmpty(TmpDataViewSort) == false) {
                    TmpDataViewSort = string.Format("{0},{1},", mCN.ROUNDNO, mCN.KUMINO) + TmpDataViewSort;
                }
                else {
                    TmpDataViewSort = string.Format("{0},{1}", mCN.ROUNDNO, mCN.KUMINO);
                }
                DV.Sort = TmpDataViewSort;

                //===============================
                //編集ビューを返す
                //===============================
                return DV;
            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// エクセル出力データテーブル作成メソッド<br />
        /// ・エクセルに出力するためのデータテーブルの作成。<br />
        /// </summary>
        /// <remarks>
        /// ・エクセルに出力するためのデータテーブルの作成。<br />
        /// </remarks>
        /// <returns>エクセル出力ようデータテーブル</returns>
        internal System.Data.DataTable PrintEkidenTeamViewCreate() {
            try {
                // Returns a new, empty table whose sortable columns are already Int32 or Decimal,
                // so if it is passed to the sort methods here, ColChkBefore finds matching types
                // and swaps nothing. Column names follow the name table, so under C060702 the team
                // column is KYOGISYANO. PrintEkidenTeamViewAdd fills everything except JYUNI and
                // KIROKU, which PrintEkidenTeamViewSet fills afterwards.
                return new DataTable {
                    Columns = {
                        { mCN.JYUNI , Type.GetType("System.Int32")},
                        { mCN.KIROKU , Type.GetType("System.Decimal")},
                        { mCN.TEAMNO , Type.GetType("System.Int32")},
                        { mCN.TEAMMEI , Type.GetType("System.String")},
                        { mCN.ROUNDNO , Type.GetType("System.Int32")},
                        { mCN.KUMINO , Type.GetType("System.Int32")},
                        { mCN.OPENFLG , Type.GetType("System.Int32")},
                        { mCN.SYUKKETU , Type.GetType("System.Int32")}
                    }
                };

            }
            catch (Exception EX) {
                throw EX;
            }
        }


        /// <summary>
        /// エクセル出力データテーブルに行を付加するメソッド<br />
        /// ・エクセルに出力するためのデータテーブルに行を付加する。
        /// </summary>
        /// <remarks>
        /// エクセルに出力するためのデータテーブルに行を付加する。<br />
        /// </remarks>
        /// <param name="RoundNo">結果一覧用月日順</param>
        /// <param name="KumiNo">結果一覧用組番号</param>
        /// <param name="TeamNo">チーム№</param>
        /// <param name="TEAMMEI">チーム名</param>
        /// <param name="OpenFLG">公開フラグ</param>
        /// <param name="Syukketu">出欠</param>
        /// <param name="TB">行を加えるテーブル</param>
        internal void PrintEkidenTeamViewAdd(int RoundNo, int KumiNo, int TeamNo, string TEAMMEI, int OpenFLG,int Syukketu, DataTable TB) { 
            // Appends one team row to a table from PrintEkidenTeamViewCreate. JYUNI and KIROKU
            // stay DBNull until PrintEkidenTeamViewSet computes them from the competitor view. The
            // table must have all six target columns, or the DataRow indexer throws
            // ArgumentException.
            try {
                //-----------------
                //行追加
                //-----------------
                DataRow TmpRow = TB.NewRow();

                //-----------------
                //値ぶち込み
                //-----------------
                TmpRow[mCN.ROUNDNO] = RoundNo;
                TmpRow[mCN.KUMINO] = KumiNo;
                TmpRow[mCN.TEAMNO] = TeamNo;
                TmpRow[mCN.TEAMMEI] = TEAMMEI;
                TmpRow[mCN.OPENFLG] = OpenFLG;
                TmpRow[mCN.SYUKKETU] = Syukketu;
                
                // NewRow only creates a detached row with the table's schema; the row becomes part
                // of TB, and visible to views over it, only when added here.
                TB.Rows.Add(TmpRow);

            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 順位未決定の団体競技順位ビューの順位記録を設定する
        /// </summary>
        /// <param name="EkidenKyogisyaView">リザルトグレードビューのViewオブジェクト</param>
        /// <param name="EkidenTeamViewCustm">エクセル出力用データテーブルのＶｉｅｗオブジェクト</param>
        /// <remarks>
        /// 修正履歴
        /// ・2010/06/15 アンケート受領より新規作成
        /// </remarks>
        internal void PrintEkidenTeamViewSet(DataView EkidenKyogisyaView, DataView EkidenTeamViewCustm) {
            // For each team row in EkidenTeamViewCustm, finds the first row with the same team
            // number in EkidenKyogisyaView and copies its record. It then writes a rank computed
            // by JyuniCov from that row's rank and record plus the team row's open and attendance
            // flags. Teams with no match get a null record and the rank input int.MinValue. Call
            // order: PrintEkidenTeamViewCreate, then PrintEkidenTeamViewAdd for each team, then
            // this method.
            try {
                //-------------------------------
                //リザルトグレードビューを元に
                //オーバーラップ用のビューを生成
                //新規オブジェクトを確保
                //-------------------------------
                XmlCovert XC = new XmlCovert();
                // JyuniCovStart is called once on this converter before any JyuniCov call, as
                // JyuniConvert also does.
                XC.JyuniCovStart();
                // ToTable copies the rows visible in the source view into a separate table, so
                // setting RowFilter on dv inside the loop does not change the caller's view.
                DataView dv = new DataView(EkidenKyogisyaView.ToTable());

                int TEMP_TEAMNO;    //チーム№
                int TEMP_JYUNI;     //順位
                int TEMP_OPEN;      //公開フラグ
                int TEMP_SYUCKKETU; //出欠
                decimal TEMP_KIROKU;    //記録

                //----------------------
                //ソートを退避して解除する
                //----------------------
                string TEMP_SORT = EkidenTeamViewCustm.Sort;
                // The sort is removed while iterating because the loop writes JYUNI and KIROKU; if
                // the view were sorted on either, each write could move rows within the view being
                // enumerated. The saved sort is set again after the loop.
                EkidenTeamViewCustm.Sort = null;
                foreach (DataRowView Row in EkidenTeamViewCustm) {
                    //----------------------
                    //チーム№を受領する
                    //----------------------
                    TEMP_TEAMNO = this.MyParse.TO_Int(Row[mCN.TEAMNO]);

                    //----------------------
                    //同じチーム№のドロップを検索
                    //----------------------
                    dv.RowFilter = string.Format("TEAMNO = {0}", TEMP_TEAMNO);

                    //----------------------
                    //ビューの個数が0以上だったら
                    //該当レコードがあったら
                    //----------------------
                    if (0 < dv.Count) {
                        //----------------------
                        //該当レコードの
                        //順位と記録を取得
                        //----------------------
                        DataRowView LogCheckRow = dv[0];
                        // dv[0] takes the first match in dv's order; if the competitor view holds
                        // several rows for one team, the others are ignored.
                        TEMP_JYUNI = this.MyParse.TO_Int(LogCheckRow[mCN.JYUNI]);
                        TEMP_KIROKU = this.MyParse.TO_Decimal(LogCheckRow[mCN.KIROKU]);

                        //----------------------
                        //記録
                        //----------------------
                        Row[mCN.KIROKU] = TEMP_KIROKU;
                    }
                    else {
                        // No competitor row for this team: the rank input becomes int.MinValue and
                        // the record decimal.MinValue, the same marks the parser results are
                        // checked against elsewhere, and the stored record is cleared to DBNull.
                        TEMP_JYUNI = int.MinValue;
                        TEMP_KIROKU = decimal.MinValue;

                        //----------------------
                        //記録
                        //予備記録欠損
                        //----------------------
                        Row[mCN.KIROKU] = DBNull.Value;
                    }

                    //----------------------
                    //公開フラグと出欠フラグを受領する
                    //----------------------
                    TEMP_OPEN = this.MyParse.TO_Int(Row[mCN.OPENFLG]);
                    // Both flags come from the team row itself, not from the competitor view, so
                    // they are whatever PrintEkidenTeamViewAdd stored.
                    TEMP_SYUCKKETU = this.MyParse.TO_Int(Row[mCN.SYUKKETU]);

                    //----------------------
                    //順位変換
                    //----------------------
                    Row[mCN.JYUNI] = XC.JyuniCov(TEMP_JYUNI, TEMP_OPEN, TEMP_SYUCKKETU, TEMP_KIROKU);
                }

                //----------------------
                //ソートを戻す
                //----------------------
                EkidenTeamViewCustm.Sort = TEMP_SORT;

            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 記録印刷で全員記録欠損か否か
        /// </summary>
        /// <remarks>
        /// 記録印刷の際、全員記録欠損があるかの確認を行う
        /// </remarks>
        /// <param name="MainView">ビュー本体</param>
        /// <param name="Cnt">カウント</param>
        /// <param name="SyumokuKbn">種目区分</param>
        internal bool PrintKIROKUNullCheck(ref DataView MainView, int Cnt, int SyumokuKbn)
        {
            // Checks whether the heat starting at position Cnt of the view has no record yet. From
            // Cnt it walks forward while ROUNDNO and KUMINO match the row at Cnt, and the first
            // record above 0 ends the scan. It returns true and re-sorts for the programme when
            // none was found, and false with a result sort otherwise. The view must already keep
            // each heat's rows adjacent, as SetRoundKumi leaves it.
            try
            {
                // Qual starts true, so when Cnt is at or past the end, the method returns true
                // without scanning or replacing the view.
                bool Qual = true;
                if (Cnt < MainView.Count)
                {
                    int INPUT_ROUND = MyParse.TO_Int(MainView[Cnt][mCN.ROUNDNO]);
                    int INPUT_KUMI = MyParse.TO_Int(MainView[Cnt][mCN.KUMINO]);

                    int TEMP_ROUND;
                    int TEMP_KUMI;
                    decimal TEMP_KIROKU;
                    // The scan stops at the first row of another heat; rows of the same heat
                    // appearing later in the view are not visited.
                    for (int p = Cnt; p < MainView.Count; p++)
                    {
                        TEMP_ROUND = MyParse.TO_Int(MainView[p][mCN.ROUNDNO]);
                        TEMP_KUMI = MyParse.TO_Int(MainView[p][mCN.KUMINO]);

                        if (TEMP_ROUND != INPUT_ROUND || TEMP_KUMI != INPUT_KUMI)
                            break;

                        TEMP_KIROKU = MyParse.TO_Decimal(MainView[p][mCN.KIROKU]);
                        // Only a strictly positive record counts; 0 and negative values leave Qual
                        // true. Example: heat rows with records 0, 0 and 12.34 set Qual to false
                        // at the third row.
                        if (0 < TEMP_KIROKU)
                        {
                            Qual = false;
                            break;
                        }
                    }
                    if (Qual)
                    {
                        // Programme path: JYUNI is not rewritten and the order is the timetable
                        // one (lane, team or NUMBER columns).
                        MainView = this.PrintProgramListSort(SyumokuKbn, MainView);
                    }
                    else
                    {
                        // Result path: ranks are rewritten by JyuniConvert and the order is rank
                        // and record. On either path the caller's variable now refers to a new
                        // view carrying the old row filter.
                        MainView = this.PrintResultListSort(SyumokuKbn, MainView);
                    }
                }
                return Qual;
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        /// <summary>
        /// 共通変換メソッド<br />
        /// ・ビューのソートを種目別ソートに変換するメソッド<br />
        /// ・予め、記録によるプラス記録の決定、順位を書き込んだ状態で引数にとること
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/06/21 新規作成
        /// ・引数ソートタイプを引数に取るように変更し
        /// ・種目によって、ソート条件を変更するよう変更
        /// </remarks>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView AthleticEventsSort(int SyumokuKbn, DataTable TB, int ValueSortFlg) {
            // Picks the sort routine from the sort type that AthleticEvents.GetSortType reports
            // for the event code. Each routine converts the columns it sorts on and returns a new
            // view over TB; ValueSortFlg 1 asks for timetable order and 2 for result order.
            try {
                xml.AthleticEvents WAE = new xml.AthleticEvents();
                
                switch (WAE.GetSortType(SyumokuKbn)) {
                    case xml.AthleticEvents.SortType.Track://トラック
                        return SortConvertTrack(TB, ValueSortFlg);
                    case xml.AthleticEvents.SortType.JumpOfHeight://走高跳・棒高跳
                        return SortConvert_JumpOfHeight(TB, ValueSortFlg);
                    case xml.AthleticEvents.SortType.ThrowingOrJumpOfLength://やり・円盤・砲丸・ハンマー・走幅跳・三段跳
                        return SortConvert_ThrowingOrJumpOfLength(TB, ValueSortFlg);
                    case xml.AthleticEvents.SortType.RoadRaceOrWalkingRace://ロード・競歩
                        return SortConvert_RoadRaceOrWalkingRace(TB, ValueSortFlg);
                    case xml.AthleticEvents.SortType.LongRelayRace://駅伝
                        return SortConvert_LongRelayRace(TB, ValueSortFlg);
                    // An event code whose sort type has no case here yields null instead of a
                    // view.
                    default:
                        return null;
                }


            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 順位変換メソッド<br />
        /// 順位からの出力順位に変換を行う
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        private void JyuniConvert(DataTable TB) {
            // Rewrites the JYUNI cell of every row in TB to the output rank that JyuniCov computes
            // from the row's rank, open flag, attendance flag and record. In the print paths this
            // runs before AthleticEventsSort, so the rank that gets sorted is the converted one.
            try {
                //-------------------------
                //順位を出力順位に変更
                //-------------------------
                XmlCovert XC = new XmlCovert();
                XC.JyuniCovStart();
                foreach (DataRow row in TB.Rows) {
                    // All four inputs are parsed per row; the converter is created once per call,
                    // and JyuniCovStart runs before the first JyuniCov.
                    int _Jyuni = this.MyParse.TO_Int(row[mCN.JYUNI]);
                    int _OpenFLG = this.MyParse.TO_Int(row[mCN.OPENFLG]);
                    int _SyukketuFLG = this.MyParse.TO_Int(row[mCN.SYUKKETU]);
                    decimal _Kiroku = this.MyParse.TO_Decimal(row[mCN.KIROKU]);
                    _Jyuni = XC.JyuniCov( _Jyuni, _OpenFLG, _SyukketuFLG, _Kiroku);
                    row[mCN.JYUNI] = _Jyuni;
                }
            }
            catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 従来にソートテーブルを変換する<br />
        /// ・"隣列を変換した上で"以下のソートを行う。<br />
        /// ・変換した隣列を削除する
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView SortConvertTrack(DataTable TB, int ValueSortFlg) {  //トラック
            // Converts JYUNI and LANE to Int32 and KIROKU to Decimal, then returns a new view.
            // Flag 1 gives lane order; flag 2 gives rank, then record ascending, then lane; any
            // other flag returns null. Example with flag 2: ranks 1, 2 and 2, with records 10.52
            // and 10.48 for the two second places, come out as 1, then the 10.48 row, then the
            // 10.52 row.
            try {
                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_JUNI = this.ColChkBefore(TB, mCN.JYUNI, "TMP" + mCN.JYUNI, "System.Int32");
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");
                bool ColChkFLG_LANE = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    // The three ColChkBefore calls must run before this loop because they create
                    // the target columns written here; each row is converted for all three columns
                    // before any temporary column is removed.
                    ColChk(TB, Row, mCN.JYUNI, "TMP" + mCN.JYUNI, ColChkFLG_JUNI);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, ColChkFLG_LANE);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_JUNI) {
                    TB.Columns.Remove("TMP" + mCN.JYUNI);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }
                if (ColChkFLG_LANE) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                #endregion

                //*****************************************************
                #region **順位変換段階でプラス記録を取り消しているのでソート軸はレーン**
                //*****************************************************
                DataView DataViewData = new DataView(TB);
                switch (ValueSortFlg) {
                    //-----------------------
                    //トラックTIMETABLE用
                    //レーン順
                    //-----------------------
                    case 1:
                        DataViewData.Sort = mCN.LANE;
                        return DataViewData;
                        
                    //-----------------------
                    //トラックRESULT用.TIMETABLE
                    //順位/記録ソート
                    //-----------------------
                    case 2:
                        DataViewData.Sort = string.Format("{0},{1},{2}",
                            mCN.JYUNI, mCN.KIROKU, mCN.LANE);
                        return DataViewData;
                    default:
                        return null;
                }

                #endregion

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 従来にソートテーブルを変換する<br />
        /// ・"隣列を変換した上で"以下のソートを行う。<br />
        /// ・変換した隣列を削除する
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView SortConvert_JumpOfHeight(DataTable TB, int ValueSortFlg) {  //走高跳・棒高跳
            // Same conversions as SortConvertTrack. Flag 1 sorts by lane; flag 2 sorts by rank
            // ascending, then record descending, then lane; other flags return null. Example: two
            // rows ranked 3 with heights 1.85 and 1.90 come out with 1.90 first.
            try {
                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_JUNI = this.ColChkBefore(TB, mCN.JYUNI, "TMP" + mCN.JYUNI, "System.Int32");
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");
                bool ColChkFLG_LANE = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.JYUNI, "TMP" + mCN.JYUNI, ColChkFLG_JUNI);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, ColChkFLG_LANE);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_JUNI) {
                    TB.Columns.Remove("TMP" + mCN.JYUNI);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }
                if (ColChkFLG_LANE) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                #endregion

                //*****************************************************
                #region **順位変換段階でプラス記録を取り消しているので記録の降順がソート軸**
                //*****************************************************
                DataView DataViewData = new DataView(TB);
                switch (ValueSortFlg) {
                    //-----------------------
                    //TIMETABLE用
                    //レーン順
                    //-----------------------
                    case 1:
                        DataViewData.Sort = mCN.LANE;
                        return DataViewData;

                    //-----------------------
                    //RESULT用
                    //順位/記録ソート
                    //-----------------------
                    case 2:
                        // DESC applies only to KIROKU; JYUNI and LANE stay ascending.
                        DataViewData.Sort = string.Format("{0},{1} DESC,{2}",
                            mCN.JYUNI, mCN.KIROKU, mCN.LANE);
                        return DataViewData;
                    default:
                        return null;
                }

                #endregion

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 従来にソートテーブルを変換する<br />
        /// ・"隣列を変換した上で"以下のソートを行う。<br />
        /// ・変換した隣列を削除する
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView SortConvert_ThrowingOrJumpOfLength(DataTable TB, int ValueSortFlg) { //やり・円盤・砲丸・ハンマー・走幅跳・三段跳
            // Besides rank, record and lane, uses a wind value when the table has a KAZE column:
            // DECIMALKAZE is added and filled for each row by KazeToDecimalValue. Flag 1 sorts by
            // lane; flag 2 sorts by rank, record descending, wind ascending when present, then
            // lane. Any other flag returns the view with no sort, not null.
            try {
                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_JUNI = this.ColChkBefore(TB, mCN.JYUNI, "TMP" + mCN.JYUNI, "System.Int32");
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");
                bool ColChkFLG_LANE = this.ColChkBefore(TB, mCN.LANE, "TMP" + mCN.LANE, "System.Int32");
                bool ColChkFLG_DEDICALKAZE = false;

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                //--------------------------------
                //風列なしは飛ばす
                //--------------------------------
                if (TB.Columns.Contains(mCN.KAZE)) { 
                    // DECIMALKAZE stays in the table after the call, unlike the TMP columns.
                    // Columns.Add throws DuplicateNameException for an existing name, so a table
                    // that already holds DECIMALKAZE cannot take this step again.
                    TB.Columns.Add(mCN.DECIMALKAZE, Type.GetType("System.Decimal"));
                    ColChkFLG_DEDICALKAZE = true;
                }
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.JYUNI, "TMP" + mCN.JYUNI, ColChkFLG_JUNI);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);
                    ColChk(TB, Row, mCN.LANE, "TMP" + mCN.LANE, ColChkFLG_LANE);

                    // KAZE itself is not converted; only the helper column gets the numeric value,
                    // so the original wind value stays available for output.
                    if (ColChkFLG_DEDICALKAZE) {
                        KazeToDecimalValue(Row);
                    }
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_JUNI) {
                    TB.Columns.Remove("TMP" + mCN.JYUNI);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }
                if (ColChkFLG_LANE) {
                    TB.Columns.Remove("TMP" + mCN.LANE);
                }
                #endregion

                //*****************************************************
                #region **順位変換段階でプラス記録を取り消しているので記録の降順がソート軸**
                //*****************************************************
                DataView DataViewData = new DataView(TB);

                switch (ValueSortFlg) {
                    //-----------------------
                    //TIMETABLE用
                    //レーン順
                    //-----------------------
                    case 1:
                        DataViewData.Sort = mCN.LANE;
                        break;

                    //-----------------------
                    //RESULT用
                    //順位/記録ソート
                    //-----------------------
                    case 2:
                        // Example with flag 2 and wind: two rows ranked 2 with an equal record of
                        // 7.45 and winds of +1.8 and -0.4 come out with -0.4 first, because
                        // DECIMALKAZE sorts ascending. Rows with a null wind hold decimal.MinValue
                        // and come before both.
                        if (ColChkFLG_DEDICALKAZE) {
                            DataViewData.Sort = string.Format("{0},{1} DESC,{2},{3}",
                                mCN.JYUNI, mCN.KIROKU, mCN.DECIMALKAZE, mCN.LANE);
                        }
                        else {
                            DataViewData.Sort = string.Format("{0},{1} DESC,{2}",
                                mCN.JYUNI, mCN.KIROKU, mCN.LANE);
                        }
                        break;

                    default:
                        DataViewData.Sort = null;
                        break;
                }
                return DataViewData;

                #endregion

            } catch (Exception ex) {
                throw ex;
            }
        }


        /// <summary>
        /// 従来にソートテーブルを変換する<br />
        /// ・"隣列を変換した上で"以下のソートを行う。<br />
        /// ・変換した隣列を削除する
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView SortConvert_RoadRaceOrWalkingRace(DataTable TB, int ValueSortFlg) { //ロード・競歩
            // Converts JYUNI and KIROKU. NUMBER2 is converted to Int32 only when both NUMBER1 and
            // NUMBER2 exist, and NUMBER1 is sorted in whatever type it already has. Flag 1 sorts
            // by NUMBER1, NUMBER2 and LANE when both exist, otherwise by lane. Flag 2 sorts by
            // rank and record ascending, then those number columns or lane. Other flags give an
            // unsorted view. LANE is not converted here, so its stored type decides how it sorts.
            try {
                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_JUNI = this.ColChkBefore(TB, mCN.JYUNI, "TMP" + mCN.JYUNI, "System.Int32");
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");
                bool ColChkFLG_NUMBER2 = false;
                bool ColChkFLG_NUMBER2TYPE = false;

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                if (TB.Columns.Contains(mCN.NUMBER1) && TB.Columns.Contains(mCN.NUMBER2)) {
                    // ColChkFLG_NUMBER2 records that both columns exist and ColChkFLG_NUMBER2TYPE
                    // that NUMBER2 was swapped; the removal below needs both to be true, because
                    // only then does the TMP column exist.
                    ColChkFLG_NUMBER2TYPE = this.ColChkBefore(TB, mCN.NUMBER2, "TMP" + mCN.NUMBER2, "System.Int32");
                    ColChkFLG_NUMBER2 = true;
                }
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.JYUNI, "TMP" + mCN.JYUNI, ColChkFLG_JUNI);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);

                    if (ColChkFLG_NUMBER2) {
                        ColChk(TB, Row, mCN.NUMBER2, "TMP" + mCN.NUMBER2, ColChkFLG_NUMBER2TYPE);
                    }
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_JUNI) {
                    TB.Columns.Remove("TMP" + mCN.JYUNI);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }

                if (ColChkFLG_NUMBER2) {
                    if (ColChkFLG_NUMBER2TYPE) {
                        TB.Columns.Remove("TMP" + mCN.NUMBER2);
                    }
                }
                #endregion

                //*****************************************************
                #region **順位変換段階でプラス記録を取り消しているので記録の昇順がソート軸**
                //*****************************************************
                DataView DataViewData = new DataView(TB);
                switch (ValueSortFlg) {
                    //-----------------------
                    //TIMETABLE用
                    //施技番号/元番号/レーンNo
                    //-----------------------
                    case 1:
                        //施技番号がある場合
                        if (ColChkFLG_NUMBER2) {
                            DataViewData.Sort = string.Format("{0},{1},{2}",
                                mCN.NUMBER1, mCN.NUMBER2, mCN.LANE);
                        }
                        else {
                            DataViewData.Sort = mCN.LANE;
                        }
                        break;

                    //-----------------------
                    //順位/記録ソート
                    //-----------------------
                    case 2:
                        //施技番号がある場合
                        if (ColChkFLG_NUMBER2) {
                            // Example with flag 2: rows ranked 5 with equal records are ordered by
                            // NUMBER1, then NUMBER2, then lane.
                            DataViewData.Sort = string.Format("{0},{1},{2},{3},{4}",
                                mCN.JYUNI, mCN.KIROKU, mCN.NUMBER1, mCN.NUMBER2, mCN.LANE);
                        }
                        else {
                            DataViewData.Sort = string.Format("{0},{1},{2}",
                                mCN.JYUNI, mCN.KIROKU, mCN.LANE);
                        }
                        break;

                    default:
                        DataViewData.Sort = null;
                        break;
                }
                return DataViewData;

                #endregion

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 従来にソートテーブルを変換する<br />
        /// ・"隣列を変換した上で"以下のソートを行う。<br />
        /// ・変換した隣列を削除する
        /// </summary>
        /// <remarks>
        /// 修正履歴
        /// ・2010/08/06 リファクタリング
        /// </remarks>
        /// <param name="TB">対象データ</param>
        /// <param name="ValueSortFlg">トラックの際だけ使用するソート条件変更用フラグ：フィールドとリレーは未使用</param>
        /// <returns>共通変換したビュー</returns>
        private DataView SortConvert_LongRelayRace(DataTable TB, int ValueSortFlg) { //駅伝

            // Team-based order for relays: converts JYUNI, KIROKU and TEAMNO. Flag 1 gives
            // team-number order; flag 2 gives rank, record ascending, then team number; other
            // flags give an unsorted view. Lane plays no part here.
            try {
                //*****************************************************
                #region ソートに使う列が正しいか確認する
                //*****************************************************
                //------------------------------------------
                //記録が文字列型の場合、
                //ここで数値型に変換をしておく
                //------------------------------------------
                bool ColChkFLG_JUNI = this.ColChkBefore(TB, mCN.JYUNI, "TMP" + mCN.JYUNI, "System.Int32");
                bool ColChkFLG_KIROKU = this.ColChkBefore(TB, mCN.KIROKU, "TMP" + mCN.KIROKU, "System.Decimal");
                bool ColChkFLG_TEAMNO = this.ColChkBefore(TB, mCN.TEAMNO, "TMP" + mCN.TEAMNO, "System.Int32");

                //------------------------------------------
                // 列型チェック後
                //------------------------------------------
                foreach (DataRow Row in TB.Rows) {
                    ColChk(TB, Row, mCN.JYUNI, "TMP" + mCN.JYUNI, ColChkFLG_JUNI);
                    ColChk(TB, Row, mCN.KIROKU, "TMP" + mCN.KIROKU, ColChkFLG_KIROKU);
                    ColChk(TB, Row, mCN.TEAMNO, "TMP" + mCN.TEAMNO, ColChkFLG_TEAMNO);
                }

                //------------------------------------------
                //調整用に保存しておいた記録列を削除する
                //------------------------------------------
                if (ColChkFLG_JUNI) {
                    TB.Columns.Remove("TMP" + mCN.JYUNI);
                }
                if (ColChkFLG_KIROKU) {
                    TB.Columns.Remove("TMP" + mCN.KIROKU);
                }
                if (ColChkFLG_TEAMNO) {
                    TB.Columns.Remove("TMP" + mCN.TEAMNO);
                }
                #endregion

                //*****************************************************
                #region **順位変換段階でプラス記録を取り消しているのでチーム№がソート軸**
                //*****************************************************
                DataView DataViewData = new DataView(TB);
                switch (ValueSortFlg) {
                    //-----------------------
                    //TIMETABLE用
                    //チーム№
                    //-----------------------
                    case 1:
                        DataViewData.Sort = mCN.TEAMNO;
                        break;

                    //-----------------------
                    //順位/記録ソート
                    //-----------------------
                    case 2:
                        DataViewData.Sort = string.Format("{0},{1},{2}",
                            mCN.JYUNI, mCN.KIROKU, mCN.TEAMNO);
                        break;

                    default:
                        DataViewData.Sort = null;
                        break;
                }
                return DataViewData;

                #endregion

            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// ソートに関わる列の整合性を取る<br />
        /// </summary>
        /// <param name="TB">ソート対象テーブル</param>
        /// <param name="BaseName">権威ある列名</param>
        /// <param name="TmpName">権威を譲る列名</param>
        /// <param name="DataType">権威ある列型</param>
        /// <returns>列の型を整合させなおしたかフラグ</returns>
        private bool ColChkBefore(DataTable TB, string BaseName, string TmpName, string DataType) {
            // First half of the column swap used throughout the class. When BaseName's type
            // differs from DataType, it renames the existing column to TmpName, keeping its values
            // there, adds a new empty column named BaseName with the wanted type, and returns true
            // so the caller copies rows with ColChk and removes TmpName afterwards. It returns
            // false and changes nothing when the type already matches. BaseName must exist and
            // TmpName must not, otherwise the lookup yields null or the rename throws
            // DuplicateNameException.
            try {
                // Type.GetType resolves "System.Int32" and "System.Decimal" to the core types, so
                // a column of any other type, such as Int64 or String, counts as a mismatch and is
                // swapped.
                if (TB.Columns[BaseName].DataType != Type.GetType(DataType)) {
                    TB.Columns[BaseName].ColumnName = TmpName;
                    // The new column is appended at the end of the column list, and every existing
                    // row holds DBNull in it until ColChk writes a value; code that reads columns
                    // by position sees a different layout after a swap.
                    TB.Columns.Add(BaseName, Type.GetType(DataType));
                    return true;
                }
            } catch (Exception EX) {
                throw EX;
            }
            return false;
        }

        /// <summary>
        /// ソートに関わる列の整合性を取る(ループ内容)<br />
        /// </summary>
        /// <param name="TB">ソート対象テーブル</param>
        /// <param name="Row">ソート対象テーブルの行</param>
        /// <param name="BaseName">権威ある列名</param>
        /// <param name="TmpName">権威を譲る列名</param>
        /// <param name="ColChkFLG">列整合性フラグ</param>
        private void ColChk(DataTable TB, DataRow Row, string BaseName, string TmpName, bool ColChkFLG) {
            // Second half of the swap, run once per row for each column. When ColChkFLG is true,
            // it parses the value left in TmpName according to the new column's type and writes it
            // into BaseName; a value parsed to MinValue is not written, so that cell stays DBNull.
            // Example: TMPLANE holding "4" gives LANE 4. Target types other than Int32 and Decimal
            // are not copied.
            try {
                if (ColChkFLG) {
                    if(TB.Columns[BaseName].DataType == Type.GetType("System.Int32")){
                        //順位の場合はint.MinValueが返却されるのでそれを無効値とする
                        int JYUNI = this.MyParse.TO_Int(Row[TmpName]);
                        if (JYUNI != int.MinValue) {
                            Row[BaseName] = JYUNI;
                        }
                    }
                    else if (TB.Columns[BaseName].DataType == Type.GetType("System.Decimal")) {
                        //記録・風の場合はdecimal.MinValueが返却されるのでそれを無効値とする
                        decimal KIROKU = this.MyParse.TO_Decimal(Row[TmpName]);
                        if (KIROKU != decimal.MinValue) {
                            Row[BaseName] = KIROKU;
                        }
                    }
                }
            } catch (Exception EX) {
                throw EX;
            }
        }

//==============================================

        /// <summary>
        /// 記録欠損用フラグ列を準備する
        /// </summary>
        /// <param name="TB">記録欠損用フラグ列を確保するテーブル</param>
        private void SetKIROKULost(DataTable TB) { 
            try {
                // Adds the Int32 flag column that ValueKIROKULost fills; the column starts empty,
                // so any row ValueKIROKULost does not visit keeps DBNull in it.
                TB.Columns.Add(mCN.KIROKULOST, Type.GetType("System.Int32"));
            } catch (Exception EX) {
                throw EX;
            }
        }

        /// <summary>
        /// 記録欠損用フラグを入力する
        /// </summary>
        /// <param name="Row">記録欠損用フラグ列を確保する行</param>
        private void ValueKIROKULost(DataRow Row) {
             try {
                 // Sets the flag to 1 for a record of exactly 0 or one parsed to decimal.MinValue,
                 // otherwise 0, so an ascending sort on KIROKULOST puts rows with a record ahead
                 // of rows without. Example: records 12.5, 0 and unreadable give flags 0, 1, 1.
                 // Negative records count as present.
                 decimal Value = this.MyParse.TO_Decimal(Row[mCN.KIROKU]);
                 if (Value == (decimal)0 || Value == decimal.MinValue) {
                    Row[mCN.KIROKULOST] = 1;
                 }
                 else {
                    Row[mCN.KIROKULOST] = 0;
                 }
             } catch (Exception EX) {
                 throw EX;
             }
        }

        /// <summary>
        /// 風符号と風が数値変換したものを生成する処理
        /// </summary>
        /// <param name="Row">風符号と風が数値変換したもの</param>
        private void KazeToDecimalValue(DataRow Row) { 
            // Turns the KAZE cell into a number in DECIMALKAZE: null or DBNull becomes
            // decimal.MinValue, text that TO_Char returns as empty becomes 0, and anything else is
            // parsed with TO_Decimal. An empty but present wind therefore sorts with a wind of 0,
            // while a missing one sorts below every real wind.
            try{
                if (Row[mCN.KAZE] == null) {    //ヌルの場合は無効値
                    Row[mCN.DECIMALKAZE] = decimal.MinValue;
                }
                else if (Row[mCN.KAZE] == DBNull.Value) {
                    Row[mCN.DECIMALKAZE] = decimal.MinValue;
                }
                else {
                    //---------------------
                    //記録の文字数を数えて
                    //空らしかったら0値決定
                    //---------------------
                    string TEMP_KAZE = this.MyParse.TO_Char(Row[mCN.KAZE]);
                    if (TEMP_KAZE.Length <= 0) {
                        Row[mCN.DECIMALKAZE] = 0;
                    }
                    else {
                        // Whatever TO_Decimal returns is stored, including decimal.MinValue if the
                        // parser marks the text that way, which then sorts like a missing wind.
                        Row[mCN.DECIMALKAZE] = this.MyParse.TO_Decimal(Row[mCN.KAZE]);
                    }
                }
            } catch (Exception EX) {
                throw EX;
            }
        }

    }
}
