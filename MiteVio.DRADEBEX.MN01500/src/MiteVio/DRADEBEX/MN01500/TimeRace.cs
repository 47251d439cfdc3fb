using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.Nans21.MN01500.Util.Office;
using Font = System.Drawing.Font;

namespace MiteVio.DRADEBEX.MN01500
{
    /// <summary>
    /// Three grids: kDGV lists the time-race rounds of the meet, rDGV shows the results of the
    /// selected round, and oDGV shows the running order of the selected relay team.
    /// </summary>
    public class TimeRace : UserControl
    {

        #region　フィールド

        #region componentsフィールド

        /// <summary>
        /// コンテナ
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region コントロール

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridView oDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn kana_kyogisya;
        private System.Windows.Forms.DataGridViewTextBoxColumn seibetu_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_zekken2;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_gakunen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_seinen;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyamei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_kyogisyakana;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokumei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_syozokutimei;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_soujun;
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn subno;
        private System.Windows.Forms.DataGridViewTextBoxColumn roundno;
        private System.Windows.Forms.DataGridViewTextBoxColumn syumokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokukubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kirokuflg;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiroku;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi;
        private System.Windows.Forms.DataGridViewTextBoxColumn KumiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn lane;
        private System.Windows.Forms.DataGridViewTextBoxColumn tyakujyun;

        #endregion

        #region excelフィールド

        /// <summary>
        /// Excelクラス(Excel操作処理クラス)
        /// </summary>
        private ExcelManager _excel;

        /// <summary>
        /// プロパティ【_excel】
        /// </summary>
        /// <value>Excelクラス(Excel操作処理クラス)を 取得/設定 します。</value>
        public ExcelManager Excel
        {
            get
            {
                return _excel;
            }
            set
            {
                _excel = value;
            }
        }
        #endregion excelフィールド

        #region グループ変数

        /// <summary>
        /// プロパティ[hostFunctions]
        /// </summary>
        /// <value>This Sequence's HOST TOOLS.</value>
        PageHostFunctionHolder hostFunctions;
        /// <summary>
        /// プロパティ[hostFunctions]
        /// </summary>
        /// <value>This Sequence's HOST TOOLS.</value>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
            set { hostFunctions = value; }
        }

        #region EXCEL出力系

        /// <summary>
        /// Excelクラスのメイン処理でのみ使用する、表示されているテーブルビューのデータ格納場所
        /// </summary>
        /// <remarks>
        /// 種目ごとにデータが違う為、種目が表示された時に更新処理をします。
        /// また、時間ありのフラグと記録フラグによって並び順を変更する必要がある為、並び変えは種目の表示時にしてください。
        /// </remarks>
        private List<TimeRaceDataUnit> _mainList;

        /// <summary>
        /// 競技番号（大会番号）
        /// </summary>
        private int _competitionNumber;

        /// <summary>
        /// 組の部門情報を格納するためのデータ
        /// </summary>
        private List<KumiExteDataUnit> _KumiExteInfoList;


        #endregion

        /// <summary>
        /// リザルト表示済フラグ
        /// </summary>
        private bool sumir;

        /// <summary>
        /// 競技表示済フラグ
        /// </summary>
        private bool sumi;

        /// <summary>
        /// 欠場コメント
        /// </summary>
        private string mCommentStr;

        #endregion

        #endregion

        #region 定数

        /// <summary>
        /// Used with String.Split in GetExcelResultData. Each separator drops out and only the
        /// digit groups remain, e.g. "1:02.34" gives "1", "02", "34".
        /// </summary>
        private string[] splitCode = { "時間", "分", "秒", ":", "." };
        #endregion 定数

        /// <summary>
        /// GetExcelResultData returns null in exactly the opposite case.
        /// </summary>
        public bool IsExcel { get { return kDGV.SelectedRows.Count > 0; } }
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeRace()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド

        #region 初期表示処理

        /// <summary>
        /// 画面初期表示処理
        /// </summary>
        public void Initialized()
        {
            try
            {
                // With no valid meet, _competitionNumber keeps its earlier value (0 on first use),
                // and every query below runs with it.
                if (CompetitionBundler.Current.IsValid)
                {
                    _competitionNumber = CompetitionBundler.Current.Number;
                }

                // The absence text is read once here. A later change to the setting shows only
                // after Initialized runs again.
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                // Both lists must exist before MN01300_Load: DispKDGV clears _KumiExteInfoList,
                // and kDGV_Ch fills _mainList.
                _mainList = new List<TimeRaceDataUnit>();
                _KumiExteInfoList = new List<KumiExteDataUnit>();

                // sumi and sumir go false before the grids are cleared. Clearing raises
                // SelectionChanged and CurrentCellChanged, and both handlers do nothing while
                // their flag is false.
                sumir = false;
                oDGV.Rows.Clear();

                sumi = false;
                rDGV.Rows.Clear();

                kDGV.Rows.Clear();

                MN01300_Load();

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Caution, e);
            }
        }
        #endregion 初期表示処理

        #region  競技種目タイムレースのフォーム作成

        /// <summary>
        /// リザルト定義Dgv表示処理
        /// </summary>
        private void DispKDGV()
        {
            //画面表示エリアクリア
            oDGV.Rows.Clear();
            rDGV.Rows.Clear();
            kDGV.Rows.Clear();
            _KumiExteInfoList.Clear();

            //SQL実行(複数取得)
            var inputParameter = new SQL_SEL0e01Parameters();

            //パラメーターセット
            inputParameter.TAIKAINO = _competitionNumber;

            SQL_SEL0e01 resultParameter = TimeraceTotal.ExecuteSQL_SEL0e01(inputParameter);

            foreach (SQL_SEL0e01Unit unit in resultParameter)
            {
                //ラウンド№が予選以外はリザルト定義から除外する。
                if (unit.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                {
                    //画面に競技を追加
                    kDGV.Rows.Add(unit.KYOGIMEI,null,unit.KYOGINO,unit.SUBNO,unit.ROUNDNO,unit.SYUMOKUKUBUN,unit.KIROKUKUBUN,unit.KIROKUFLGA);

                    // Group names are loaded only when EXTEND1 is 1. Otherwise GetKumiMei falls
                    // back to the group number.
                    if (unit.EXTEND1 == 1)
                    {
                        //大会組拡張情報を取得する
                        //取得パラメータセット
                        var para = new SQL_SEL0b1fParameters();
                        para.TAIKAINO = _competitionNumber;
                        para.KYOGINO = unit.KYOGINO;

                        para.SUBNO = unit.SUBNO;
                        para.ROUNDNO = unit.ROUNDNO;

                        //SQL実行(複数取得)
                        SQL_SEL0b1f resultKe = Finals.ExecuteSQL_SEL0b1f(para);

                        KumiExteDataUnit keUnit;

                        //UNITで一度代入して回す
                        keUnit = new KumiExteDataUnit();
                        keUnit.TAIKAINO = _competitionNumber;
                        keUnit.KYOGINO = unit.KYOGINO;
                        keUnit.SUBNO = unit.SUBNO;
                        keUnit.ROUNDNO = unit.ROUNDNO;
                        keUnit.EXTE_INFO_LIST.Clear();

                        KumiExteDataUnit.ExteInfo unitDetail;

                        //Un抽出して追加する
                        foreach (SQL_SEL0b1fUnit unitKe in resultKe)
                        {
                            unitDetail = new KumiExteDataUnit.ExteInfo();
                            unitDetail.KumiNo = unitKe.KUMINO;
                            unitDetail.KumiMei = unitKe.KUMIMEI;
                            unitDetail.KumiMeiEng = unitKe.KUMIMEI_E;
                            keUnit.EXTE_INFO_LIST.Add(unitDetail);
                        }
                        // One entry per round. GetKumiMei takes the first match, so if a round
                        // were added twice the later entry would never be read.
                        _KumiExteInfoList.Add(keUnit);
                    }
                }
            }
            //ステータスを表示
            GetStatus();
            // GetStatus must run before sumi turns true, because kDGV_Ch loads results only when
            // the status cell reads 集計済.
            sumi = true;
            // Rows added above may already have raised SelectionChanged before their status
            // existed, so the handler is run again now that status and sumi are set.
            kDGV_Ch(kDGV, new EventArgs());
        }

        /// <summary>
        /// 件数定義Dgv表示処理
        /// </summary>
        private void DispRDGV()
        {
            // Surplus rows are removed from the end so the kept rows stay at indexes 0..n-1 for
            // reuse. E.g. 10 rows shown and 7 in _mainList: rows 9, 8, 7 go.
            for (int removeIdx = rDGV.Rows.Count - 1; removeIdx >= _mainList.Count; removeIdx--)
            {
                // すでに画面表示されているデータからTagGridViewの要素が大きいかぎり消す
                //（生データより大きかったら画面に表示されたものを消さないとだめ）
                rDGV.Rows.RemoveAt(removeIdx);
            }

            int rowIndex = 0;
            //最新データを再度画面に表示
            int syumokukubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

            for (int i = 0; i < _mainList.Count; i++)
            {
                TimeRaceDataUnit data = _mainList[i];

                List<object> list = new List<object>();
                list.Add(data.KYOGISYANO);

                // "OP" for open entrants takes priority over the rank. A rank of 0 or less leaves
                // the cell blank.
                string colBefore = string.Empty;
                //公開＞順位＞ナンバー＞○○なしｺｰﾄﾞ
                if (data.OPENFLG == 1)
                {
                    colBefore = "OP";
                }
                else if (data.JYUNI > 0)
                {
                    colBefore = data.JYUNI.ToString();
                }

                list.Add(colBefore);

                //大会NO,競技名称の場合はチームなのでナンバー１、２無い
                string colAfter = data.NUMBER1 + data.NUMBER2.ToString();
                if (syumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                syumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                {
                    colAfter = data.KYOGISYANO.ToString();
                }

                // For non-relay events the number is NUMBER1 followed directly by NUMBER2, e.g.
                // "A" and 12 give "A12".
                list.Add(colAfter);
                list.Add(data.KYOGISYAKANA + "\r\n" + data.KYOGISYAMEI);
                list.Add(data.SYOZOKUMEI + "\n" + data.KOJINSYOZOKUTIMEI);

                if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code)
                {
                    //風ありのトラック種目は記録に風速を付けて表示する
                    list.Add(data.KIROKUSTR + "\r\n" + data.KAZE);
                }
                else
                {
                    list.Add(data.KIROKUSTR);
                }
                string kumei = string.Empty;
                //欠場はコメントに「欠場」を設定
                if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // COMMENT must be non-null here; its Length is read unchecked.
                    if (data.COMMENT.Length > 0)
                    {
                        //Dbにコードがある場合
                        kumei = mCommentStr + "," + CommentChange(data.COMMENT);
                    }
                    else
                    {
                        //ない場合
                        kumei = mCommentStr;
                    }

                }
                else
                {
                    kumei = CommentChange(data.COMMENT);
                }
                list.Add(kumei);

                list.Add(data.PRESYUKEIKUMI);
                list.Add(GetKumiMei(data.KYOGINO, data.SUBNO, data.ROUNDNO, data.PRESYUKEIKUMI));
                list.Add(data.PRESYUKEILANE);

                // The 着順 column uses PRESYUKEIJYUNI with the same OP and blank rules as the rank
                // column.
                colBefore = string.Empty;
                if (data.OPENFLG == 1)
                {
                    colBefore = "OP";
                }
                else if (data.PRESYUKEIJYUNI > 0)
                {
                    colBefore = data.PRESYUKEIJYUNI.ToString();
                }

                list.Add(colBefore);

                if (rowIndex < rDGV.Rows.Count)
                {
                    //既にデータが入っているので入れ替える
                    rDGV.Rows[rowIndex].SetValues(list.ToArray());
                }
                else
                {
                    //データが無いので新たに生成、画面表示
                    rDGV.Rows.Add(list.ToArray());
                    // 41 matches RowTemplate.Height and the header height, so the two-line cells
                    // fit before AutoResizeRows.
                    rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                }

                rowIndex++;
            }

            rDGV.AutoResizeRows();
        }
        #endregion  競技種目タイムレースのフォーム作成

        #region 再集計

        /// <summary>
        /// KDGVの再表示
        /// </summary>
        public void Reload()
        {
            try
            {
                DispKDGV();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Caution, e);
            }
        }
        #endregion

        #endregion メソッド

        #region イベント

        #region ロードイベント

        /// <summary>
        /// 【Load】イベント
        /// </summary>
        private void MN01300_Load()
        {
            try
            {
                //表示処理
                DispKDGV();
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Caution, e);
            }
        }

        #endregion

        #region 競技変更

        /// <summary>
        /// 【selectedindexCh】イベント(競技コンボ変更)
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // With no current row, for example while kDGV is being cleared, only export is
                // disabled and the grids are left as they are.
                if (kDGV.CurrentRow == null)
                {
                    hostFunctions["EXECUTE_EXCEL"].Enabled = false;
                    return;
                }

                // Excel and HostFunctions must be assigned before the first selection change. A
                // null here throws, and the catch below leaves the results unloaded.
                if (this.Excel.IsAlive)
                {
                    hostFunctions["COPY_EXCEL"].Enabled = true;
                }
                else
                {
                    hostFunctions["COPY_EXCEL"].Enabled = false;
                }
                hostFunctions["EXECUTE_EXCEL"].Enabled = true;

                oDGV.Rows.Clear();

                if (sumi)
                {
                    // sumir stays false while rDGV is rebuilt, so CurrentCellChanged raised by
                    // Clear and Add does not query orders against a half-built grid.
                    sumir = false;

                    //種目番号から【リレーかどうか】を判定してオーダーグリッドの表示を制御する。
                    //種目番号を取得する
                    int syumokubango = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
                    //リレーの場合は、競技者名にリレーチーム名を表示する
                    if (syumokubango == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                    syumokubango == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                    {
                        r_kana.HeaderText = "ｶﾅ\nﾁｰﾑ名";
                        SetEnableOrderGrid();
                    }
                    else
                    {
                        r_kana.HeaderText = "ｶﾅ\n競技者名";
                        SetDisableOrderGrid();
                    }

                    //表示項目をクリア
                    if (Convert.ToString(kDGV.CurrentRow.Cells["status"].Value).Equals("集計済"))
                    {
                        rDGV.Rows.Clear();
                        //メイン処理確認用のリストをクリア
                        _mainList.Clear();

                        //パラメータセット
                        SQL_SEL0e07Parameters inputParameters = new SQL_SEL0e07Parameters();
                        inputParameters.TAIKAINO = _competitionNumber;
                        inputParameters.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);

                        inputParameters.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        inputParameters.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);

                        //データベースからデータ取得
                        inputParameters.SYUKKETU = Convert.ToInt32(GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
                        // Three queries are appended: present non-open entrants, present open
                        // entrants, then absent ones. The final order comes from CompareJyuni
                        // alone, and List.Sort is unstable, so entrants that compare equal may not
                        // keep this order.
                        inputParameters.OPENFLG = Convert.ToInt32(0);
                        SQL_SEL0e07 SQLResult07 = TimeraceTotal.ExecuteSQL_SEL0e07(inputParameters);

                        foreach (SQL_SEL0e07Unit resultUnit07 in SQLResult07)
                        {
                            TimeRaceDataUnit data = new TimeRaceDataUnit(resultUnit07);
                            _mainList.Add(data);
                        }

                        // 公開者分もリストに追加しておく
                        inputParameters = new SQL_SEL0e07Parameters();
                        inputParameters.TAIKAINO = _competitionNumber;
                        inputParameters.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);

                        inputParameters.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        inputParameters.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        inputParameters.SYUKKETU = Convert.ToInt32(GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
                        inputParameters.OPENFLG = Convert.ToInt32(1);
                        SQL_SEL0e07 SQLResult07op = TimeraceTotal.ExecuteSQL_SEL0e07(inputParameters);

                        foreach (SQL_SEL0e07Unit resultUnit07op in SQLResult07op)
                        {
                            TimeRaceDataUnit data = new TimeRaceDataUnit(resultUnit07op);
                            _mainList.Add(data);
                        }

                        SQL_SEL0e0aParameters inputParameters2 = new SQL_SEL0e0aParameters();
                        //欠場者もリストに格納しておく
                        inputParameters2.TAIKAINO = _competitionNumber;
                        inputParameters2.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);

                        inputParameters2.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        inputParameters2.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        inputParameters2.SYUKKETU = Convert.ToInt32(GenericCodeMap.GroupOf("Attendance")["Absence"].Code);
                        SQL_SEL0e0a SQLResult0a = TimeraceTotal.ExecuteSQL_SEL0e0a(inputParameters2);

                        foreach (SQL_SEL0e0aUnit resultUnit0a in SQLResult0a)
                        {
                            TimeRaceDataUnit data = new TimeRaceDataUnit(resultUnit0a);
                            _mainList.Add(data);
                        }

                        // Sorting must happen before the display loop, because rows are added in
                        // list order.
                        _mainList.Sort(CompareJyuni);

                        int syumokukubun = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);
                        //記録に分が入っていたら「.」を「:」に変換する。
                        for (int i = 0; i < _mainList.Count; i++)
                        {
                            TimeRaceDataUnit data = _mainList[i];


                            List<object> list = new List<object>();
                            list.Add(data.KYOGISYANO);

                            string colBefore = string.Empty;
                            if (data.OPENFLG == 1)
                            {
                                colBefore = "OP";
                            }
                            else if (data.JYUNI > 0)//0は順位を表示しない
                            {
                                colBefore = data.JYUNI.ToString();
                            }

                            list.Add(colBefore);

                            //大会NO,競技名称の場合はチームなのでナンバー１、２無い
                            string colAfter = data.NUMBER1 + data.NUMBER2.ToString();
                            if (syumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("Relay").Code ||
                               syumokukubun == GenericCodeMap.GroupOf("AthleticEvents").GetValue("LongRelayRace").Code)
                            {
                                colAfter = data.KYOGISYANO.ToString();
                            }

                            list.Add(colAfter);
                            list.Add(data.KYOGISYAKANA + "\r\n" + data.KYOGISYAMEI);
                            list.Add(data.SYOZOKUMEI + "\n" + data.KOJINSYOZOKUTIMEI);
                            if (!string.IsNullOrEmpty(data.KIROKUSTR))
                            {
                                // A non-empty KIROKUSTR is expected to contain a '.', because
                                // kiroku[1] is read unchecked.
                                string[] kiroku = data.KIROKUSTR.Split(new char[] { '.' });
                                string tmpKiroku = string.Empty;
                                // Exactly three decimals are sent to convert_kiroku. If that
                                // returns null or empty, the padding below is used instead.
                                if (kiroku[1].Length == 3)
                                {
                                    //.で切って小数点３位なら問答無用で秒単位記録なので時刻に補正する。
                                    tmpKiroku = convert_kiroku(data.KIROKUSTR);
                                }
                                if (string.IsNullOrEmpty(tmpKiroku))
                                {
                                    // Padding gives two-decimal values three digits, e.g. "12.34"
                                    // becomes "12.340", and one-decimal values get two zeros, e.g.
                                    // "12.3" becomes "12.300".
                                    string strAppend = "0";
                                    if(kiroku[1].Length == 1)
                                    {
                                        //.で切って桁が1桁のものも補正する。
                                        strAppend = "00";
                                    }
                                    tmpKiroku = data.KIROKUSTR + strAppend;
                                }

                                //追加予定の記録文字列が取れた場合は追加する。
                                if (syumokukubun == AthleticEventMap.GetValue("TrackInWindy").Code)
                                {
                                    //風ありのトラック種目は記録に風速を付けて表示する
                                    list.Add(tmpKiroku + "\r\n" + data.KAZE);
                                }
                                else
                                {
                                    list.Add(tmpKiroku);
                                }
                            }
                            else
                            {
                                list.Add(data.KIROKUSTR);
                            }

                            string kumei = string.Empty;
                            //欠場はコメントに「欠場」を設定
                            if (data.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                if (data.COMMENT.Length > 0)
                                {
                                    //Dbにコードがある場合
                                    kumei = mCommentStr + "," + CommentChange(data.COMMENT);
                                }
                                else
                                {
                                    //ない場合
                                    kumei = mCommentStr;
                                }

                            }
                            else
                            {
                                kumei = CommentChange(data.COMMENT);
                            }

                            list.Add(kumei);

                            list.Add(data.PRESYUKEIKUMI);
                            // The group key comes from the selected kDGV row rather than from
                            // data's own KYOGINO, SUBNO and ROUNDNO.
                            list.Add(GetKumiMei(Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value),
                                                Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value),
                                                Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value),
                                                data.PRESYUKEIKUMI));
                            list.Add(data.PRESYUKEILANE);

                            colBefore = string.Empty;
                            if (data.OPENFLG == 1)
                            {
                                colBefore = "OP";
                            }
                            else if (data.PRESYUKEIJYUNI > 0)//0は順位を表示しない
                            {
                                colBefore = data.PRESYUKEIJYUNI.ToString();
                            }

                            list.Add(colBefore);

                            //データが無いので新たに生成、画面表示

                            rDGV.Rows.Add(list.ToArray());

                            // Wrapping lets the "\r\n" in the name, team and record cells show as
                            // two lines.
                            rDGV.Rows[rDGV.Rows.Count - 1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            rDGV.Rows[rDGV.Rows.Count - 1].MinimumHeight = 41;
                        }

                        // Set only after every row is added, so rDGV_Ch ignores the events raised
                        // while filling.
                        sumir = true;
                        rDGV.AutoResizeRows();

                        if (rDGV.Rows.Count > 0)
                        {
                            // Cell 1 is the rank column; column 0 (kyogisyano) is hidden.
                            rDGV.Rows[0].Cells[1].Selected = true;

                            //種目を切りかえたあともオーダーを表示するためにリザルト変更処理を呼び出す
                            rDGV_Ch(this, new EventArgs());
                        }
                    }
                    else
                    {
                        rDGV.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Caution, ex);
            }
        }


        #endregion

        #region リザルト・ナンバー変更

        /// <summary>
        /// リザルト
        /// </summary>
        private void rDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                if (sumir)
                {
                    //閉じるボタン押下時、リザルト定義エリアがないためそのまま終了
                    if (rDGV.Rows.Count == 0 || rDGV.CurrentRow == null)
                    {
                        return;
                    }

                    int value = Convert.ToInt32(kDGV.CurrentRow.Cells["syumokukubun"].Value);

                    //値の種目番号がリレーだったらオーダー欄を表示し、リレーチーム名を分解して表示する。一覧をリセットしておく
                    if (GenericCodeMap.GroupOf("AthleticEvents").GetValue(value).Title == "リレー"
                        || GenericCodeMap.GroupOf("AthleticEvents").GetValue(value).Title == "駅伝")

                    {
                        //オーダーリストの表示内容をクリア
                        oDGV.Rows.Clear();

                        var para = new SQL_SEL0e06Parameters();

                        para.TAIKAINO = _competitionNumber;
                        para.KYOGINO = Convert.ToInt32(kDGV.CurrentRow.Cells["kyogino"].Value);
                        para.SUBNO = Convert.ToInt32(kDGV.CurrentRow.Cells["subno"].Value);
                        para.ROUNDNO = Convert.ToInt32(kDGV.CurrentRow.Cells["roundno"].Value);
                        // The hidden kumi and lane cells of the current result row identify the
                        // team whose order is loaded.
                        para.KUMINO = Convert.ToInt32(rDGV.CurrentRow.Cells["kumi"].Value);
                        para.LANE = Convert.ToInt32(rDGV.CurrentRow.Cells["lane"].Value);

                        //SQL実行
                        var resultesk = TimeraceTotal.ExecuteSQL_SEL0e06(para);

                        //件数を表示する場所指定
                        int index = 0;

                        foreach(SQL_SEL0e06Unit unit in resultesk)
                        {
                            oDGV.Rows.Add(
                                unit.NUMBER2,
                                null,
                                null,
                                unit.SYOZOKUMEI,
                                unit.NUMBER1,
                                unit.NUMBER2,
                                unit.GAKUNEN,
                                unit.SEINEN,
                                unit.KYOGISYANO,
                                unit.KYOGISYAMEI,
                                unit.KYOGISYAKANA,
                                unit.SYOZOKUMEI,
                                unit.KOJINSYOZOKUTIMEI,
                                unit.SOUJUN);

                            // index counts the rows added in this loop, which equals the oDGV row
                            // index because oDGV was cleared above.
                            oDGV.Rows[index].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            oDGV.Rows[index].Cells["kana_kyogisya"].Value = unit.KYOGISYAKANA + "\n" + unit.KYOGISYAMEI;

                            //性別
                            string strSeibetu = "";
                            // SEIBETU 1 gives 男子 and 2 gives 女子. Any other value leaves the sex
                            // blank, so the cell starts with a line break.
                            if (resultesk.Items[index].SEIBETU == 1)
                            {
                                strSeibetu = "男子";
                            }

                            if (resultesk.Items[index].SEIBETU == 2)
                            {
                                strSeibetu = "女子";
                            }
                            oDGV.Rows[index].Cells["seibetu_gakunen"].Value = strSeibetu + "\n" + unit.GAKUNEN;

                            index++;
                            oDGV.Rows[oDGV.Rows.Count - 1].MinimumHeight = 41;
                        }
                        oDGV.ClearSelection();
                        oDGV.AutoResizeRows();
                    }
                    else
                    {
                        //オーダーのエリアをリセットする。
                        oDGV.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Caution, ex);
            }
        }

        #endregion

        #region オーダーgrid切替

        /// <summary>
        /// オーダーグリッドをVisibleをFalseにして、グリッドの色変更を行う。
        /// </summary>
        private void SetDisableOrderGrid()
        {
            // The first four columns (number, kana_kyogisya, seibetu_gakunen, syozoku) are the
            // displayed ones. The rest are hidden in the designer and only carry data.
            for (int i = 0; i < 4; i++)
            {
                oDGV.Columns[i].Visible = false;
            }

            // The last column (o_soujun) stays hidden in both modes.
            oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;

            oDGV.BackgroundColor = System.Drawing.SystemColors.Control;
        }


        /// <summary>
        /// オーダーグリッドをVisibleをTrueにして、グリッドの色変更を行う。
        /// </summary>
        private void SetEnableOrderGrid()
        {
            for (int i = 0; i < 4; i++)
            {
                oDGV.Columns[i].Visible = true;
            }

            oDGV.Columns[oDGV.Columns.Count - 1].Visible = false;

            oDGV.BackgroundColor = System.Drawing.SystemColors.Window;
        }

        #endregion

        #region データGridViewコントロールの列ヘッダー右端をダブルクリックしたとき

        /// <summary>
        /// データGridViewコントロールの列ヘッダー右端がダブルクリックされた
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // Every row goes back to the fixed 41 height, the same as RowTemplate.Height.
                    row.Height = 41;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Caution, ex);
            }

        }
        #endregion

        #region データGridViewコントロールの列幅が変更された

        /// <summary>
        /// データGridViewコントロールの列幅が変更された
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;
                // Wrapped cells change height with column width, so rows are refitted after every
                // width change.
                dataGridView.AutoResizeRows();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Caution, ex);
            }

        }
        #endregion

        #endregion

        #region プライベートメソッド
        #region 共通メソッド

        /// <summary>
        /// コメント定義【順位】の比較処理
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>順位(小)~順位(大)で返します。</returns>
        private int CompareJyuni(TimeRaceDataUnit x, TimeRaceDataUnit y)
        {
            int compareResult = 0;

            //順位のソートはまずは欠場者以外を詰めて考えて、
            //欠場の人が後にくる事を考慮する必要がある。
            int xSyukketu =
                x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                ? int.MaxValue
                : x.SYUKKETU;
            int ySyukketu =
                y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                ? int.MaxValue
                : y.SYUKKETU;

            compareResult = xSyukketu - ySyukketu;
            if (compareResult != 0)
            {
                return compareResult;
            }

            //公開者かそうでないかで先後
            if (x.OPENFLG == 1
                && y.OPENFLG != 1)
            {
                return 1;
            }
            else if (x.OPENFLG != 1
                    && y.OPENFLG == 1)
            {
                return -1;
            }

            //着順は小さい方が上に来るので、xがyと比べて小さい方がソートすると前に行く。
            int xJyuni = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
            int yJyuni = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
            compareResult = xJyuni - yJyuni;
            if (compareResult != 0)
            {
                return compareResult;
            }

            //記録の比較
            int xKiroku =
                                x.KIROKU == 0 || x.KIROKU == decimal.MinValue
                                ? int.MaxValue
                                : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));

            int yKiroku =
                y.KIROKU == 0 || y.KIROKU == decimal.MinValue
                ? int.MaxValue
                : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

            compareResult = xKiroku - yKiroku;
            if (compareResult != 0)
            {
                return compareResult;
            }

            //ここからは記録、公開者なし、で始まり結果が無い場合の比較。
            //nullチェックは比較結果で現実的じゃない為入れていません。

            //ナンバー１の比較
            compareResult = string.Compare(x.NUMBER1, y.NUMBER1);
            if (compareResult != 0)
            {
                return compareResult;
            }

            //ナンバー２の比較
            compareResult = x.NUMBER2 - y.NUMBER2;
            if (compareResult != 0)
            {
                return compareResult;
            }

            //競技者Noの比較
            compareResult = x.KYOGISYANO - y.KYOGISYANO;

            return compareResult;
        }

        /// <summary>
        /// ステータスを表示
        /// </summary>
        private void GetStatus()
        {
            //ステータスの表示　
            //確定と集計済は別で扱う。
            for (int i = 0; i < kDGV.RowCount; i++)
            {
                kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;

                kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                //パラメータセット;
                var par1 = new SQL_SEL0e02Parameters();

                par1.TAIKAINO = _competitionNumber;
                par1.KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value);

                //SQL実行(単一取得※抽出条件により複数取得)
                SQL_SEL0e02 resultEsk2 = TimeraceTotal.ExecuteSQL_SEL0e02(par1);

                // Items[0] is read unchecked, so the query must return at least one row.
                if (resultEsk2.Items[0].Column1 > 0)
                {
                    kDGV.Rows[i].Cells["status"].Value = "集計済";
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                }
                else
                {
                    kDGV.Rows[i].Cells["status"].Value = "未集計";
                    kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                    kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                    kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;

                    //パラメータセット;
                    var parameter1 = new SQL_SEL0e03Parameters();

                    parameter1.TAIKAINO = _competitionNumber;
                    parameter1.KYOGINO = Convert.ToInt32(kDGV.Rows[i].Cells["kyogino"].Value);

                    parameter1.SUBNO = Convert.ToInt32(kDGV.Rows[i].Cells["subno"].Value);
                    parameter1.ROUNDNO = Convert.ToInt32(kDGV.Rows[i].Cells["roundno"].Value);


                    //SQL実行(単一取得※抽出条件により複数取得)
                    SQL_SEL0e03 resultEsk1 = TimeraceTotal.ExecuteSQL_SEL0e03(parameter1);

                    for (int j = 0; j < resultEsk1.Items.Length; j++)
                    {
                        // A single non-completed item is enough. Later items only rewrite the same
                        // state.
                        if (resultEsk1.Items[j].KYOGIFLG != GenericCodeMap.GroupOf("EventState")["Completed"].Code)
                        {
                            kDGV.Rows[i].Cells["status"].Value = "未確定";
                            kDGV.Rows[i].Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                            kDGV.Rows[i].Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[i].Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                            kDGV.Rows[i].Cells["status"].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
                            kDGV.Rows[i].Cells["status"].Style.ForeColor = SystemColors.GrayText;
                            kDGV.Rows[i].Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// コメント変換処理
		/// </summary>
		/// <param name="comment"></param>
		/// <returns></returns>
		private String CommentChange(String comment)
		{
            // The screen joins names with ","; the Excel path passes " ".
            return CommentChange(comment, ",");
		}

		/// <summary>
		/// コメント変換処理
		/// </summary>
		/// <param name="comment"></param>
		/// <returns></returns>
		private String CommentChange(String comment, String splitCode)
		{
			// 例 「2,33」
			string[] list = comment.Split(',');
			string str = "";
			if (IsNumber(list[0]) == false)
				return str;

			var parameters = new SQL_SEL0e0cParameters();

			parameters.COMMENTNO = Convert.ToInt32(list[0]);

			// コメントマスタより名称を取得
			SQL_SEL0e0c resultparameter = TimeraceTotal.ExecuteSQL_SEL0e0c(parameters);

			// Each number must exist in the comment master, because Items[0] is read unchecked.
			str = resultparameter.Items[0].COMMENTRYAKU;

			if (list.Length > 0)
			{
				// コメントが2つ以上の場合
				for (int i = 1; i < list.Length; i++)
				{
					if (IsNumber(list[i]) == false)
						return str;

					var parameters2 = new SQL_SEL0e0cParameters();

					parameters2.COMMENTNO = Convert.ToInt32(list[i]);

					// コメントマスタより名称を取得
					SQL_SEL0e0c resultparameter2 = TimeraceTotal.ExecuteSQL_SEL0e0c(parameters2);

					str = str + splitCode + resultparameter2.Items[0].COMMENTRYAKU;
				}
			}

			return str;
		}


        /// <summary>
        /// コメント変換処理
        /// </summary>
        /// <param name="comment"></param>
        /// <returns></returns>
        private string CommentNameChange(string comment)
        {
            // 例 「2,33」
            string[] list = comment.Split(',');
            // Same splitting as CommentChange, but only the first piece uses COMMENTRYAKU. Later
            // pieces use COMMENTMEI and are joined by a space.
            string str = "";
            if (IsNumber(list[0]) == false)
                return str;

            var parameters = new SQL_SEL0e0cParameters();

            parameters.COMMENTNO = Convert.ToInt32(list[0]);

            // コメントマスタより名称を取得
            SQL_SEL0e0c resultparameter = TimeraceTotal.ExecuteSQL_SEL0e0c(parameters);

            str = resultparameter.Items[0].COMMENTRYAKU;

            if (list.Length > 0)
            {
                // コメントが2つ以上の場合
                for (int i = 1; i < list.Length; i++)
                {
                    if (IsNumber(list[i]) == false)
                        return str;

                    var parameters2 = new SQL_SEL0e0cParameters();

                    parameters2.COMMENTNO = Convert.ToInt32(list[i]);

                    // コメントマスタより名称を取得
                    SQL_SEL0e0c resultparameter2 = TimeraceTotal.ExecuteSQL_SEL0e0c(parameters2);

                    str = str + " " + resultparameter2.Items[0].COMMENTMEI;
                }
            }

            return str;

        }

        /// <summary>
        /// 数値のチェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumber(string value)
		{
			// ASCII digits only, at least one, so "", "-1" and full-width digits fail. Digit
			// strings above 2147483647 pass here but make the callers' Convert.ToInt32 throw.
			Regex r = new Regex("^[0-9]+$");
			Match m = r.Match(value);
			return m.Success;
		}

        /// <summary>
        /// 記録の文字列処理
        /// </summary>
        /// <param name="kiroku"></param>
        private string KirokuChange(decimal kiroku, string extend2)
        {
            // Negative records give "", while 0 is still formatted. Needs a current kDGV row for
            // kirokukubun.
            if (kiroku >= 0)
            {
                int extend2int = 0;

                // A missing or non-numeric extend2 falls back to 0.
                if (string.IsNullOrEmpty(extend2) == false
                    && int.TryParse(extend2, out extend2int))
                {
                    // プログラム部ではrecordKindをMsGameMapのExtend2をエクセルからマスタに登録したものを読み出す
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), extend2int, kiroku);
                }
                else
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, kiroku);
                }
            }
            else
            {
                return "";
            }
        }

        private decimal GetKirokuStrToDecimal(string kiroku)
        {
            if (string.IsNullOrEmpty(kiroku))
            {
                return 0;
            }
            else
            {
                // Only ':' is removed, so "1:02.34" becomes 102.34 as digits joined, not a count
                // of seconds. Null or empty gives 0.
                string tmpStr = kiroku.Replace(":", "");
                Console.WriteLine(tmpStr);
                return Convert.ToDecimal(tmpStr);
            }

        }

        /// <summary>
        /// 記録の分を秒に合わせる処理。
        /// </summary>
        /// <param name="strParamKiroku"></param>
        private string convert_kiroku(string strParamKiroku)
        {
            try
            {

                //入力チェック場
                if (string.IsNullOrEmpty(strParamKiroku)) return null;

                //分単位の場合は、強制的に置換えておく。
                if (strParamKiroku.Length == 11)
                {
                    strParamKiroku = "0" + strParamKiroku;
                }

                //時秒の場合は正しい形で補正しておく
                if (strParamKiroku.Length == 9)
                {
                    strParamKiroku = "00:" + strParamKiroku;
                }

                if (strParamKiroku.Length == 8)
                {
                    strParamKiroku = "00:0" + strParamKiroku;
                }

                //7は秒にしないとならないので無視
                if (strParamKiroku.Length == 6)
                {
                    strParamKiroku = "00:00:" + strParamKiroku;
                }

                if (strParamKiroku.Length == 5)
                {
                    strParamKiroku = "00:00:0" + strParamKiroku;
                }

                // After the replace, the 12-character form splits into four parts: hours, minutes,
                // seconds and thousandths.
                strParamKiroku = strParamKiroku.Replace(".", ":");
                string[] splitStr = strParamKiroku.Split(':');

                return RecordConverter.ConvertToString(5, 2, RecordConverter.ConvertToDecimal(5, 3, splitStr));


            }
            catch (Exception ex)
            {
                // An empty result makes the caller fall back to plain zero padding.
                LogSender.SendTraceLog(TraceType.Caution, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// With no extension entry for the round or group, or an empty name, the group number is
        /// shown, e.g. 3 gives "3".
        /// </summary>
        private string GetKumiMei(int kyogiNo, int subNo, int roundNo, int kumiNo)
        {
            string ret = string.Empty;

            //組の部門情報を取得する　大会No、競技No、SubNo、ラウンドNoが一致するものを抜き取る。
            var key = _KumiExteInfoList.FindIndex(keUnit =>
            {
                //当該競技に当てはまる

                if (_competitionNumber == keUnit.TAIKAINO
                    && kyogiNo == keUnit.KYOGINO
                    && subNo == keUnit.SUBNO
                    && roundNo == keUnit.ROUNDNO)
                {
                    return true;
                }

                return false;

            });

            if (0 <= key)
            {
                var key2 = _KumiExteInfoList[key].EXTE_INFO_LIST.FindIndex(exUnit =>
                {
                    return kumiNo == exUnit.KumiNo;
                });

                if (0 <= key2)
                {
                    //組名を代入する
                    if (!string.IsNullOrEmpty(_KumiExteInfoList[key].EXTE_INFO_LIST[key2].KumiMei))
                    {
                        ret = _KumiExteInfoList[key].EXTE_INFO_LIST[key2].KumiMei;
                    }

                }
            }

            //なかったら組Noを代入
            if (string.IsNullOrEmpty(ret))
            {
                ret = kumiNo.ToString();
            }


            return ret;
        }

        //EXCEL出力用データ取得処理
        public Util.Excel.ResultGroup GetExcelResultData()
        {
            //競技を一件も選択していなければそのまま終了
            if (kDGV.SelectedRows.Count == 0)
            {
                return null;
            }

            //ラウンドに入っている日付を取得
            SQL_SEL0322Parameters SQL_SEL0322parameters = new SQL_SEL0322Parameters();
            SQL_SEL0322parameters.TAIKAINO = _competitionNumber;
            SQL_SEL0322parameters.KYOGINO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["kyogino"].Value);
            SQL_SEL0322parameters.SUBNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["subno"].Value);
            SQL_SEL0322parameters.ROUNDNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["roundno"].Value);
            SQL_SEL0322 sQL_SEL0322result = ProgramOrganization.ExecuteSQL_SEL0322(SQL_SEL0322parameters);

            ViewRoundData viewRound = new ViewRoundData();
            {
                viewRound.TAIKAINO = _competitionNumber;
                viewRound.KYOGINO = SQL_SEL0322parameters.KYOGINO;
                viewRound.SUBNO = SQL_SEL0322parameters.SUBNO;
                viewRound.ROUNDNO = SQL_SEL0322parameters.ROUNDNO;
                viewRound.SYUMOKUKUBUN = Convert.ToInt32(kDGV.SelectedRows[0].Cells["syumokukubun"].Value);
                viewRound.KIROKUKUBUN = Convert.ToInt32(kDGV.SelectedRows[0].Cells["kirokukubun"].Value);
                // Index 0 is read unchecked, so the round must have a row in SEL0322.
                viewRound.HIDUKE = sQL_SEL0322result[0].HIDUKE;
                viewRound.KYOGIMEI = kDGV.SelectedRows[0].Cells["kyogi_name"].Value.ToString();
            }

            List<Util.Excel.ResultData> resultDatas = new List<Util.Excel.ResultData>();

            // Each displayed result row is looked up by group and lane. A row missing from either
            // query is skipped, so the output can have fewer rows than rDGV.
            for (int row = 0; row < rDGV.Rows.Count; row++)
            {
                //SQL実行
                SQL_SEL0d12Parameters SQL_SEL0d12_inputParameters = new SQL_SEL0d12Parameters();

                SQL_SEL0d12_inputParameters.TAIKAINO = _competitionNumber;
                SQL_SEL0d12_inputParameters.KYOGINO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["kyogino"].Value);
                SQL_SEL0d12_inputParameters.SUBNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["subno"].Value);
                SQL_SEL0d12_inputParameters.ROUNDNO = Convert.ToInt32(kDGV.SelectedRows[0].Cells["roundno"].Value);
                SQL_SEL0d12_inputParameters.KUMINO = Convert.ToInt32(rDGV.Rows[row].Cells["kumi"].Value);
                SQL_SEL0d12_inputParameters.LANE = Convert.ToInt32(rDGV.Rows[row].Cells["lane"].Value);

                SQL_SEL0d12 SQL_SEL0d12_result = CertificatePrinting.ExecuteSQL_SEL0d12(SQL_SEL0d12_inputParameters);


                if (SQL_SEL0d12_result.Items.Length == 0)
                {
                    continue;
                }

                //SQL実行
                SQL_SEL0d13Parameters SQL_SEL0d13_inputParameters = new SQL_SEL0d13Parameters();

                SQL_SEL0d13_inputParameters.TAIKAINO = SQL_SEL0d12_inputParameters.TAIKAINO;
                SQL_SEL0d13_inputParameters.KYOGINO = SQL_SEL0d12_inputParameters.KYOGINO;
                SQL_SEL0d13_inputParameters.SUBNO = SQL_SEL0d12_inputParameters.SUBNO;
                SQL_SEL0d13_inputParameters.ROUNDNO = SQL_SEL0d12_inputParameters.ROUNDNO;
                SQL_SEL0d13_inputParameters.KUMINO = SQL_SEL0d12_inputParameters.KUMINO;
                SQL_SEL0d13_inputParameters.LANE = SQL_SEL0d12_inputParameters.LANE;

                SQL_SEL0d13 SQL_SEL0d13_result = CertificatePrinting.ExecuteSQL_SEL0d13(SQL_SEL0d13_inputParameters);

                if (SQL_SEL0d13_result.Items.Length == 0)
                {
                    continue;
                }

                decimal kiroku = 0;
                if (!string.IsNullOrEmpty(SQL_SEL0d12_result.Items[0].KIROKU))
                {
                    //データベース上の記録文字列は、xxxxxxxxxxxまたは、秒記入のxxxx.xxの部分文字列を区切る。
                    var kirokuStrArr = SQL_SEL0d12_result.Items[0].KIROKU.Split(splitCode, StringSplitOptions.None);
                    if (kirokuStrArr != null && kirokuStrArr.Length > 0)
                    {
                        var extendInt = 0;
                        // The measurement kind is parsed only for track and relay events. Other
                        // events, and unparsable values, use 0.
                        if (SQL_SEL0d13_result.Items[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                        || SQL_SEL0d13_result.Items[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                        || SQL_SEL0d13_result.Items[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                        || SQL_SEL0d13_result.Items[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                        || SQL_SEL0d13_result.Items[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
                        {
                            if (!int.TryParse(SQL_SEL0d13_result.Items[0].SOKUTEIKUBUN, out extendInt))
                            {
                                extendInt = 0;
                            }
                        }
                        string[] recorderValue = new string[] { };
                        // The slot count follows the recording unit: Seconds 2, Time 3, StrictTime
                        // 4. Any other unit leaves no slots, and nothing is copied.
                        if (SQL_SEL0d13_result.Items[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Seconds"].Code)
                        {
                            recorderValue = new string[] { "0", "0" };
                        }
                        else if (SQL_SEL0d13_result.Items[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code)
                        {
                            recorderValue = new string[] { "0", "0", "0" };

                        }
                        else if (SQL_SEL0d13_result.Items[0].KIROKUKUBUN == GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code)
                        {
                            recorderValue = new string[] { "0", "0", "0", "0" };
                        }
                        //末尾をそろえて当てはめていく。よってインデックスを後ろからコピーする。
                        for (int iData = kirokuStrArr.Length - 1, iRec = recorderValue.Length - 1;
                             iData >= 0 && iRec >= 0;
                             iData--, iRec--)
                        {
                            recorderValue[iRec] = kirokuStrArr[iData];
                        }

                        kiroku = RecordConverter.ConvertToDecimal(SQL_SEL0d13_result.Items[0].KIROKUKUBUN, extendInt, recorderValue);

                    }
                }

                Util.Excel.ResultData resultData = new Util.Excel.ResultData(SQL_SEL0d12_result.Items[0]);
                resultData.KIROKU = kiroku;
                resultData.ROUNDNO = SQL_SEL0d12_inputParameters.ROUNDNO;
                resultData.KUMINO = SQL_SEL0d12_inputParameters.KUMINO;
                resultData.LANE = SQL_SEL0d12_inputParameters.LANE;
                // The competitor number comes from the grid row, not from the query result.
                resultData.KYOGISYANO = Convert.ToInt32(rDGV.Rows[row].Cells["kyogisyano"].Value);

                // For absent entrants, an empty COMMENT becomes the absence text plus the
                // converted RCOMMENT. A non-empty one is replaced by the absence text alone.
                if (SQL_SEL0d12_result.Items[0].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (string.IsNullOrEmpty(resultData.COMMENT))
                    {
                        resultData.COMMENT = mCommentStr + " " + CommentChange(SQL_SEL0d12_result.Items[0].RCOMMENT, " ");
                    }
                    else
                    {
                        resultData.COMMENT = mCommentStr;
                    }
                }
                else
                {
                    resultData.COMMENT = CommentChange(SQL_SEL0d12_result.Items[0].RCOMMENT, " ");
                }

                resultDatas.Add(resultData);
            }

            return new Util.Excel.ResultGroup(viewRound, resultDatas);
        }
        #endregion

        #endregion プライベートメソッド

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.oDGV = new System.Windows.Forms.DataGridView();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kana_kyogisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seibetu_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_zekken2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_gakunen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_seinen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyamei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_kyogisyakana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokumei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_syozokutimei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_soujun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syumokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokukubun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kirokuflg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiroku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kumi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KumiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tyakujyun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.label3.Location = new System.Drawing.Point(11, 312);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "オーダー";
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogisyano,
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.kiroku,
            this.comment,
            this.kumi,
            this.KumiMei,
            this.lane,
            this.tyakujyun});
            this.rDGV.Location = new System.Drawing.Point(321, 8);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(643, 567);
            this.rDGV.TabIndex = 13;
            this.rDGV.TabStop = false;
            this.rDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.rDGV.CurrentCellChanged += new System.EventHandler(this.rDGV_Ch);
            this.rDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // oDGV
            // 
            this.oDGV.AllowUserToAddRows = false;
            this.oDGV.AllowUserToDeleteRows = false;
            this.oDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.oDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.oDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.oDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oDGV.ColumnHeadersHeight = 41;
            this.oDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.oDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.kana_kyogisya,
            this.seibetu_gakunen,
            this.syozoku,
            this.o_zekken,
            this.o_zekken2,
            this.o_gakunen,
            this.o_seinen,
            this.o_kyogisyano,
            this.o_kyogisyamei,
            this.o_kyogisyakana,
            this.o_syozokumei,
            this.o_syozokutimei,
            this.o_soujun});
            this.oDGV.Location = new System.Drawing.Point(8, 336);
            this.oDGV.MultiSelect = false;
            this.oDGV.Name = "oDGV";
            this.oDGV.ReadOnly = true;
            this.oDGV.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.oDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.oDGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.oDGV.RowTemplate.Height = 41;
            this.oDGV.Size = new System.Drawing.Size(297, 239);
            this.oDGV.TabIndex = 12;
            this.oDGV.TabStop = false;
            this.oDGV.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.OnColumnDividerDoubleClickDataGridView);
            this.oDGV.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.OnColumnWidthChangedDataGridView);
            // 
            // number
            // 
            this.number.HeaderText = "ﾅﾝﾊﾞｰ";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 50;
            // 
            // kana_kyogisya
            // 
            this.kana_kyogisya.HeaderText = "ｶﾅ\n競技者名";
            this.kana_kyogisya.Name = "kana_kyogisya";
            this.kana_kyogisya.ReadOnly = true;
            this.kana_kyogisya.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // seibetu_gakunen
            // 
            this.seibetu_gakunen.HeaderText = "性別\n学年";
            this.seibetu_gakunen.Name = "seibetu_gakunen";
            this.seibetu_gakunen.ReadOnly = true;
            this.seibetu_gakunen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.seibetu_gakunen.Width = 46;
            // 
            // syozoku
            // 
            this.syozoku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.syozoku.HeaderText = "所属";
            this.syozoku.Name = "syozoku";
            this.syozoku.ReadOnly = true;
            this.syozoku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // o_zekken
            // 
            this.o_zekken.HeaderText = "ｾﾞｯｹﾝ";
            this.o_zekken.Name = "o_zekken";
            this.o_zekken.ReadOnly = true;
            this.o_zekken.Visible = false;
            // 
            // o_zekken2
            // 
            this.o_zekken2.HeaderText = "ゼッケン２";
            this.o_zekken2.Name = "o_zekken2";
            this.o_zekken2.ReadOnly = true;
            this.o_zekken2.Visible = false;
            // 
            // o_gakunen
            // 
            this.o_gakunen.HeaderText = "学年";
            this.o_gakunen.Name = "o_gakunen";
            this.o_gakunen.ReadOnly = true;
            this.o_gakunen.Visible = false;
            // 
            // o_seinen
            // 
            this.o_seinen.HeaderText = "生年";
            this.o_seinen.Name = "o_seinen";
            this.o_seinen.ReadOnly = true;
            this.o_seinen.Visible = false;
            // 
            // o_kyogisyano
            // 
            this.o_kyogisyano.HeaderText = "競技者No";
            this.o_kyogisyano.Name = "o_kyogisyano";
            this.o_kyogisyano.ReadOnly = true;
            this.o_kyogisyano.Visible = false;
            // 
            // o_kyogisyamei
            // 
            this.o_kyogisyamei.HeaderText = "競技者名";
            this.o_kyogisyamei.Name = "o_kyogisyamei";
            this.o_kyogisyamei.ReadOnly = true;
            this.o_kyogisyamei.Visible = false;
            // 
            // o_kyogisyakana
            // 
            this.o_kyogisyakana.HeaderText = "競技者カナ";
            this.o_kyogisyakana.Name = "o_kyogisyakana";
            this.o_kyogisyakana.ReadOnly = true;
            this.o_kyogisyakana.Visible = false;
            // 
            // o_syozokumei
            // 
            this.o_syozokumei.HeaderText = "所属名";
            this.o_syozokumei.Name = "o_syozokumei";
            this.o_syozokumei.ReadOnly = true;
            this.o_syozokumei.Visible = false;
            // 
            // o_syozokutimei
            // 
            this.o_syozokutimei.HeaderText = "所属地名";
            this.o_syozokutimei.Name = "o_syozokutimei";
            this.o_syozokutimei.ReadOnly = true;
            this.o_syozokutimei.Visible = false;
            // 
            // o_soujun
            // 
            this.o_soujun.HeaderText = "走順";
            this.o_soujun.Name = "o_soujun";
            this.o_soujun.ReadOnly = true;
            this.o_soujun.Visible = false;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino,
            this.subno,
            this.roundno,
            this.syumokukubun,
            this.kirokukubun,
            this.kirokuflg});
            this.kDGV.Location = new System.Drawing.Point(8, 8);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 202);
            this.kDGV.TabIndex = 11;
            this.kDGV.TabStop = false;
            this.kDGV.SelectionChanged += new System.EventHandler(this.kDGV_Ch);
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 190;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // subno
            // 
            this.subno.HeaderText = "サブＮｏ";
            this.subno.Name = "subno";
            this.subno.ReadOnly = true;
            this.subno.Visible = false;
            // 
            // roundno
            // 
            this.roundno.HeaderText = "ラウンドＮｏ";
            this.roundno.Name = "roundno";
            this.roundno.ReadOnly = true;
            this.roundno.Visible = false;
            // 
            // syumokukubun
            // 
            this.syumokukubun.HeaderText = "種目区分";
            this.syumokukubun.Name = "syumokukubun";
            this.syumokukubun.ReadOnly = true;
            this.syumokukubun.Visible = false;
            // 
            // kirokukubun
            // 
            this.kirokukubun.HeaderText = "記録区分";
            this.kirokukubun.Name = "kirokukubun";
            this.kirokukubun.ReadOnly = true;
            this.kirokukubun.Visible = false;
            // 
            // kirokuflg
            // 
            this.kirokuflg.HeaderText = "記録フラグ";
            this.kirokuflg.Name = "kirokuflg";
            this.kirokuflg.ReadOnly = true;
            this.kirokuflg.Visible = false;
            // 
            // kyogisyano
            // 
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // kiroku
            // 
            this.kiroku.HeaderText = "記録";
            this.kiroku.Name = "kiroku";
            this.kiroku.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kiroku.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kumi
            // 
            this.kumi.HeaderText = "組";
            this.kumi.Name = "kumi";
            this.kumi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumi.Visible = false;
            this.kumi.Width = 43;
            // 
            // KumiMei
            // 
            this.KumiMei.HeaderText = "組";
            this.KumiMei.Name = "KumiMei";
            this.KumiMei.ReadOnly = true;
            this.KumiMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KumiMei.Width = 43;
            // 
            // lane
            // 
            this.lane.HeaderText = "ﾚｰﾝ";
            this.lane.Name = "lane";
            this.lane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lane.Width = 43;
            // 
            // tyakujyun
            // 
            this.tyakujyun.HeaderText = "着順";
            this.tyakujyun.Name = "tyakujyun";
            this.tyakujyun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tyakujyun.Width = 50;
            // 
            // TimeRace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.oDGV);
            this.Controls.Add(this.kDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "TimeRace";
            this.Size = new System.Drawing.Size(972, 584);
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
