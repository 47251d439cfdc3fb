using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


namespace MiteVio.DRADEBEX.CM01600
{
    /// <summary>
    /// 番組入力画面のクラスです。
    /// </summary>
    [PageDefinition(PageType.Independent, "CM01600")]    // 画面定義属性(固有ページ)
    [PageLinkage("CM01000")]
    public partial class CM01600 : Form, IPage
    {
        #region クラス定数定義

        /// <summary>
        /// くみわけモード(﻿新規)
        /// </summary>
        private const int CS_MODE_NEW = 0;

        /// <summary>
        /// くみわけモード(﻿修正)
        /// </summary>
        private const int CS_MODE_MOD = 1;

        #endregion

        #region プロパティ定義
        /// <summary>
        /// このページのページ識別子を取得します。
        /// </summary>
        public string PageId
        {
            get
            {
                return "CM01600";
            }
        }

        /// <summary>
        /// このページの名称を取得します。
        /// </summary>
        public string PageName
        {
            get
            {
                return "番組入力";
            }
        }

        /// <summary>
        /// このページのビュー コントロールを取得します。
        /// </summary>
        public Control Control
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region フィールド定義

        /// <summary>
        /// 関連元ページID
        /// </summary>
        private string _relativePageId;

        /// <summary>
        /// 大会番号
        /// </summary>
        private int m_TaikaiNo;

        /// <summary>
        /// ホスト間パラメータ
        /// </summary>
        private MN00500AndCM01600Data m_SharedData = null;

        /// <summary>
        /// 競技情報を保持する
        /// </summary>
        private List<SQL_SEL0302Unit> m_KyougiInf = null;

        private List<RoundPanelData> m_RoundsInf = null;

        /// <summary>
        /// ラウンで変更時の前のラウンドのインデックス
        /// </summary>
        private int m_oldRoundIndex = 0;

        /// <summary>
        /// 補正に使用する予定(会場が補正するか)
        /// </summary>
        private bool m_blnIsHoseiUse;

        /// <summary>
        /// 補正のフラグ(補正する競技かのふらぐ)
        /// </summary>
        private bool m_blnHoseiFlag;

        /// <summary>
        /// 補正テーブルのDBにデータがあるか
        /// </summary>
        private bool m_blnIsExists_Tbl_Hosei;

        #endregion

        #region コンストラクタ

        public CM01600()
        {
            InitializeComponent();

            m_RoundsInf = new List<RoundPanelData>();
            m_RoundsInf.Add(new RoundPanelData(this.registPanel1));
            m_RoundsInf.Add(new RoundPanelData(this.registPanel2));
            m_RoundsInf.Add(new RoundPanelData(this.registPanel3));
            m_RoundsInf.Add(new RoundPanelData(this.registPanel4));
            m_RoundsInf.Add(new RoundPanelData(this.registPanel5));
            m_RoundsInf.Add(new RoundPanelData(this.registPanel6));

            // 会場一覧を取得する
            List<string> list = PrivateProfileReaderWrapper.GetEventPlaceNameList();
            foreach (RoundPanelData l in m_RoundsInf)
            {
                l.EventPlace.Items.AddRange(list.ToArray());
                l.RegistrationPlayerCount.Text = string.Empty;
            }

            // 補正フラグのiniファイルから読み込み
            ReadHoseiFlag();
        }

        #endregion

        #region IPageの実装

        public void OnPageChanged(PageChangedEventArgs e)
        {
            #region 関連元ページからの連携ではない場合はスキップ
            if (!string.IsNullOrEmpty(_relativePageId) && !e.RelativePageId.Equals(_relativePageId))
            {
                return;
            }
            #endregion

            #region indexの取得

            SQL_SEL0302Parameters param;
            SQL_SEL0302 result;

            if (e.OccurredEvent == PageHostEvent.Start)
            {
                #region 画面パラメータ指定によるデータ表示と遷移制御
                // 関連元ページIDを保存
                _relativePageId = e.RelativePageId;
                // 遷移元から受け渡されたパラメータを入力することによって、画面が示すデータを表示しなければならない。

                // 遷移元のページが提供する共有データアイテム("DATA")を取得する。
                m_SharedData = e.SharedData.Volatilly["DATA"] as MN00500AndCM01600Data;

                // 遷移元画面から共有データ取得できなかった場合は、テスト用に生成する
                if (null == m_SharedData)
                {
                    m_SharedData = new MN00500AndCM01600Data();
                }

                // GearsCM01600Settingオブジェクトの取得
                GetPrimaryGearsCompetitionInfo();

                // 競技一覧の取得
                this.m_KyougiInf = new List<SQL_SEL0302Unit>();

                param = new SQL_SEL0302Parameters();
                param.TAIKAINO = m_TaikaiNo;
                result = ProgramOrganization.ExecuteSQL_SEL0302(param);

                this.m_KyougiInf.AddRange(result.Items);

                this.comboBoxEvent.Items.Clear();
                foreach(var item in m_KyougiInf)
                {
                    this.comboBoxEvent.Items.Add(string.Format("{0} {1}", item.KYOGIMEI, item.SUBMEI));
                }

                List<string> list = DefaultRoundNames.GetRoundNamesEnglsihTrack("T");
                m_TimeRaceEnglish = list[0];

                this.btnKyogiSelect.Enabled = true;

                if (m_SharedData.MODE == CS_MODE_MOD)
                {
                    this.btnKyogiSelect.Enabled = false;

                    // 選択された種目の入力ロック中(KUMIWAKEHOST=HOST)のレコードすべてに対して、ロックを解除する
                    using (var tx = TransactionHelper.Scope)    // 注意 : ここからトランザクション スコープ
                    {
                        SQL_UPD0312Parameters para = new SQL_UPD0312Parameters();
                        para.TAIKAINO = m_TaikaiNo;
                        para.KYOGINO = m_SharedData.KYOGINO;
                        para.SUBNO = m_SharedData.SUBNO;
                        foreach (var item in m_SharedData.ROUNDLIST)
                        {
                            para.ROUNDNO = item.ROUNDNO;
                            para.HOST = PrimaryGears.HostName;
                            ProgramOrganization.ExecuteSQL_UPD0312(para);
                        }

                        DataAccessClient.Commit();
                    }

                    // 競技情報取得
                    int index = this.m_KyougiInf.FindIndex(
                        unit => unit.KYOGINO == m_SharedData.KYOGINO && unit.SUBNO == m_SharedData.SUBNO);
                    if (0 <= index)
                    {
                        this.comboBoxEvent.SelectedIndex = index;
                        this.txtSeleKyougi.Text = string.Format("{0} {1}",
                            m_KyougiInf[index].KYOGIMEI, m_KyougiInf[index].SUBMEI);
                    }

                    OnSelectedIndexChangedEvent(null, new EventArgs());

                    // 連携された値を取得入力する
                    if (m_SharedData.ROUNDLIST != null)
                    {
                        if (0 < m_SharedData.ROUNDLIST.Count)
                        {
                            for (int i = 0; i < m_SharedData.ROUNDLIST.Count &&
                                            i < 6; ++i)
                            {
                                m_RoundsInf[i].SetRoundData(m_SharedData.CurrentTime, m_SharedData.ROUNDLIST[i],
                                    GetCurrentEvent().KIROKUKUBUN);
                            }
                        }
                    }

                    this.comboBoxRoundNo.SelectedIndexChanged -= this.OnSelectedIndexChangedRoundNo;
                    ChangeLimitRoundCode();
                    if (m_SharedData.ROUNDLIST.Count > 1)
                    {
                        // R２以上でくみわけのあるレコードは締め切った
                        // 締め切ったくみわけのレコードと締め切っていないレコードが出来ているので
                        // これ以降は必ずR2が締め切っているので締め切られている次のレコードからの入力とする為
                        // ラウンド回数から部分一致でデータを取得する
                        this.comboBoxRoundNo.SelectedIndex =
                            this.comboBoxRoundNo.FindString(m_SharedData.ROUNDLIST.Count.ToString());

                        if(-1 == this.comboBoxRoundNo.SelectedIndex)
                        {
                            m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex = 0;
                        }
                    }
                    else if (m_SharedData.ROUNDLIST.Count == 1)
                    {
                        if (m_SharedData.ROUNDLIST[0].ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
                        {
                            int n = this.comboBoxRoundNo.FindString("T");
                            m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex =
                                (0 <= n) ? n : 0;
                        }
                        else
                        {
                            m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex = 0;
                        }
                    }

                    // 選択によりコンボ入れ替え
                    int count;
                    if (!Int32.TryParse(this.comboBoxRoundNo.Text, out count))
                    {
                        count = 1;
                    }

                    for (int i = 0; i < m_RoundsInf.Count; ++i)
                    {
                        if (i < count)
                        {
                            m_RoundsInf[i].Parent.Enabled = true;
                        }
                        else
                        {
                            m_RoundsInf[i].Parent.Enabled = false;
                        }
                    }

                    // 英語名称設定
                    string codeName = this.comboBoxRoundNo.Text;
                    int rCount = 0;
                    if(AthleticEventMap.GetValue(this.m_KyougiInf[index].SYUMOKUKUBUN).Category.Id.Equals(
                        "Jump") ||
                        AthleticEventMap.GetValue(this.m_KyougiInf[index].SYUMOKUKUBUN).Category.Id.Equals(
                        "Throwing"))
                    {
                        List<string> lstRoundName =
                            DefaultRoundNames.GetRoundNamesEnglsihField(codeName);
                        foreach (string roundName in lstRoundName)
                        {
                            if (string.IsNullOrEmpty(m_RoundsInf[rCount].RoundEnglish.Text))
                            {
                                m_RoundsInf[rCount].RoundEnglish.Text = roundName;
                            }
                            ++rCount;
                        }                        
                    }
                    else
                    {
                        List<string> lstRoundName =
                            DefaultRoundNames.GetRoundNamesEnglsihTrack(codeName);
                        foreach (string roundName in lstRoundName)
                        {
                            if (string.IsNullOrEmpty(m_RoundsInf[rCount].RoundEnglish.Text))
                            {
                                if (roundName.Equals(m_TimeRaceEnglish))
                                {
                                    // 既に設定されている場合は組数に合わせて変更する
                                    if (! string.IsNullOrEmpty(m_RoundsInf[rCount].GroupCount.Text))
                                    {
                                        m_RoundsInf[rCount].RoundEnglish.Text =
                                            string.Format(m_TimeRaceEnglish, m_RoundsInf[rCount].GroupCount.Text);
                                    }
                                }
                                else
                                {
                                    m_RoundsInf[rCount].RoundEnglish.Text = roundName;
                                }
                                
                            }
                            ++rCount;
                        }
                    }

                    for (int r = 0; r < m_SharedData.ROUNDLIST.Count; ++r)
                    {
                        m_RoundsInf[r].Parent.Enabled = true;
                    }

                    // 締め切り済なら入力不可
                    CheckRoundStatus();
                    IsFinalRecord();

                    // タイムレースのラウンド数変更可フラグの設定
                    if (comboBoxRoundNo.Enabled == false)
                    {
                        if (m_SharedData.ROUNDLIST != null)
                        {
                            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0302Unit kyogiInf = this.GetCurrentEvent();
                            bool isTrack = CommonFunctions.IsTrack(kyogiInf.SYUMOKUKUBUN);

                            int roundCount = m_SharedData.ROUNDLIST.Count;
                            bool isTimerace = (m_SharedData.ROUNDLIST[0].ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code);
                            long falseKumiFlg = m_SharedData.ROUNDLIST[m_SharedData.ROUNDLIST.Count - 1].KUMIWAKEFLG;
                            long endKumiFlg = GenericCodeMap.GroupOf("GroupingState").GetValue("CompletedAll").Code;

                            if (isTrack == true && roundCount == 1 && isTimerace == false)
                            {
                                comboBoxRoundNo.Enabled = true;

                                this.SetComboBoxRoundNo(new string[] {
                                "1", "T"});
                            }
                        }
                    }
                    
                    // 進出者算出を行う
                    RecalculationAdvanceCount(this.registPanel1);
                                           
                    comboBoxEvent.Enabled = false;

                    // 締め切り済なら入力不可
                    foreach (RoundPanelData m in m_RoundsInf)
                    {
                        if (m.Parent.Enabled == false)
                        {
                            m.EventDate.Value = m_SharedData.CurrentTime;
                        }
                    }

                    comboBoxRoundNo.Tag = comboBoxRoundNo.SelectedIndex;
                }
                else
                {
                    foreach (RoundPanelData d in m_RoundsInf)
                    {
                        d.EventDate.Value = m_SharedData.CurrentTime;
                        if (d.KumiEexteInf == null)
                        {
                            d.KumiEexteInf = new List<SQL_SELb793Unit>();
                        }
                        d.KumiEexteInf.Clear();
                    }

                    comboBoxEvent.Enabled = true;
                    this.txtSeleKyougi.Text = string.Empty;

                    this.SetComboBoxRoundNo(new string[] {
                        "1", "2", "3", "4", "5", "6", "T"});

                    m_oldRoundIndex = this.comboBoxRoundNo.SelectedIndex = 1;
                }

                comboBoxEvent.SelectedIndexChanged += this.OnSelectedIndexChangedEvent;
                comboBoxRoundNo.SelectedIndexChanged += this.OnSelectedIndexChangedRoundNo;

                #endregion 
                this.SetHoseiValueToControls();
            }

            #endregion

            #region 表示データの遷移先画面への受渡し
            if (e.OccurredEvent == PageHostEvent.Stop)
            {
                if (m_SharedData.MODE == CS_MODE_MOD)
                {
                    #region モードが修正時

                    // 選択された種目の入力ロック中(KUMIWAKEHOST=HOST)のレコードすべてに対して、ロックを解除する
                    using (var tx = TransactionHelper.Scope)    // 注意 : ここからトランザクション スコープ
                    {
                        SQL_UPD0312Parameters para = new SQL_UPD0312Parameters();
                        para.TAIKAINO = m_TaikaiNo;
                        para.KYOGINO = m_SharedData.KYOGINO;
                        para.SUBNO = m_SharedData.SUBNO;
                        foreach (var item in this.m_SharedData.ROUNDLIST)
                        {
                            para.ROUNDNO = item.ROUNDNO;
                            para.HOST = string.Empty;
                            ProgramOrganization.ExecuteSQL_UPD0312(para);
                        }

                        DataAccessClient.Commit();
                    }

                    this.comboBoxRoundNo.Tag = -1;
                    #endregion
                }

                this.comboBoxEvent.SelectedIndexChanged -= this.OnSelectedIndexChangedEvent;
                this.comboBoxRoundNo.SelectedIndexChanged -= this.OnSelectedIndexChangedRoundNo;

                foreach (RoundPanelData r in m_RoundsInf)
                {
                    r.Reset();
                    r.Parent.Enabled = false;
                }

                this.viewRegCount.Text = string.Empty;

                comboBoxEvent.Enabled = true;
                comboBoxRoundNo.Enabled = true;

                this.comboBoxRoundNo.SelectedIndex = -1;
                this.comboBoxEvent.SelectedIndex = -1;
                // すべてのコントロールをクリア
                _relativePageId = string.Empty;
                m_SharedData = null;
                txtSeleKyougi.Text = string.Empty;

            }
            #endregion
        }
    #endregion

        private string m_TimeRaceEnglish = string.Empty;
    }
}
