/*
 * Binds the controls of one round-entry panel to typed fields, moves a round's data between those
 * controls and a MN00500AndCM01600DataUnit, and switches which controls can be edited. The
 * constructor finds the controls by name prefix, so every other member depends on that lookup
 * having filled the fields. SetRoundData loads a stored round and puts the panel in reference
 * mode, while Reset and Clear return it to new-entry mode and ToMN00500CM01600DataUnit reads the
 * controls back into a unit. The Limitation methods set ReadOnly and Enabled by event category,
 * round and state flags, and IsValidation checks the entries in a fixed order before saving,
 * stopping at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM01600
{
	/// <summary>
	/// ラウンド登録のパネルクラスです。
	/// </summary>
	internal class RoundPanelData
	{
		#region フィールド

		/// <summary>
		/// Values held in _mode: SetRoundData sets the reference value, and Reset and Clear set the
		/// new value.
		/// </summary>
		private const int	CS_MODE_NEW				= 0;									// 追加モード
		private const int	CS_MODE_MOD				= 1;									// 参照モード

		/// <summary>
		/// Values written to KUMISHUTSURYOKU_KB by ToMN00500CM01600DataUnit and tested against it
		/// in SetRoundData: 0 outputs group numbers, 1 outputs the names held in the group
		/// extension list.
		/// </summary>
		private const int	CS_KUMI_SHUTSURYOKU_KB_KUMINO	= 0;								// 組名出力区分（組番号）
		private const int	CS_KUMI_SHUTSURYOKU_KB_KUMIMEI	= 1;								// 組名出力区分（任意の組名）

		/// <summary>
		/// 編集モードを保持します。
		/// </summary>
		private int						_mode;
		/// <summary>
		/// ラウンド登録パネルを保持します。
		/// </summary>
		private Panel					_parent;
		/// <summary>
		/// Holds a round code, not a running number: IsFinal and IsTimeRace compare it with the
		/// RoundCode group of GenericCodeMap. Reset sets it to 0 and SetRoundData copies it from
		/// the unit.
		/// </summary>
		private int						_roundno;
		private TextBox					_roundName;
		private TextBox					_roundEnglish;
		private	NumeralTextBox			_groupCount;
		private NumeralTextBox			_groupPeopleCount;
		private NumeralTextBox			_tyakudoriCount;
		private NumeralTextBox			_plusCount;
		private TextBox					_record;
		/// <summary>
		/// Parsed passing record behind the _record text. Null means none, which
		/// ToMN00500CM01600DataUnit writes as 0 and which IsValidation rejects for jump and
		/// throwing rounds.
		/// </summary>
		private EventRecord				_eventRecordValue;
		private Button					_recordButton;
		private TextBox					_registrationPlayerCount;
		private CustomDateTimePicker	_eventDate;
		private CustomDateTimePicker	_eventStartPeriod;
		private CustomDateTimePicker	_eventEndPeriod;
		private CustomComboBox			_eventPlace;
		private Button					_groupCountButton;
		private Button					_groupPeopleCountButton;
		/// <summary>
		/// State codes from the EventState, GroupingState and RollCallState groups. CanDelete and
		/// the Is properties test them, and they go back into the unit unchanged.
		/// </summary>
		private int						_kyogiFlg;
		private int						_kumiwakeFlg;
		private int						_rollcallFlg;
        /// <summary>
        /// Only Reset and Clear write this field directly, and both set it to false; other code
        /// changes it through KumiMeiEditOpenFlag.
        /// </summary>
        private bool                    m_KumieMeiiEditOpenFlag;        // 組名設定画面が表示済か否か
        private CheckBox                _KumiShutsuryokuCheck;          // 組名出力区分（チェックボックス）
        private Button                  _KumiEdit;                      // 組名設定
		/// <summary>
		/// Group extension rows, one per group when names are used. After SetRoundData this is the
		/// unit's own list, so Reset and Clear emptying it also empty that unit's list.
		/// </summary>
		private List<SQL_SELb793Unit>	_KumiEexteInf;
		#endregion

		#region プロパティ

		/// <summary>
		/// モードを取得または設定します。
		/// </summary>
		public int MODE
		{
			get { return this._mode; }
			set{ this._mode = value; }
		}

		/// <summary>
		/// ラウンド登録パネルを取得します。
		/// </summary>
		public Panel Parent
		{
			get { return this._parent; }
		}

		/// <summary>
		/// ラウンド番号を取得または設定します。
		/// </summary>
		public int RoundNo
		{
			get { return this._roundno; }
			set { this._roundno = value; }
		}

		/// <summary>
		/// ラウンド名を取得または設定します。
		/// </summary>
		public TextBox RoundName
		{
			get { return this._roundName; }
			set { this._roundName = value; }
		}

		/// <summary>
		/// ラウンド名（英語）を取得または設定します。
		/// </summary>
		public TextBox RoundEnglish
		{
			get { return this._roundEnglish; }
			set { this._roundEnglish = value; }
		}

		/// <summary>
		/// 組数を取得または設定します。
		/// </summary>
		public NumeralTextBox GroupCount
		{
			get { return this._groupCount; }
			set	{ this._groupCount = value; }
		}

		public Button GroupCountButton
		{
			get { return this._groupCountButton; }
			set { this._groupCountButton = value; }
		}

		/// <summary>
		/// 組の人数を取得または設定します。
		/// </summary>
		public NumeralTextBox GroupPeopleCount
		{
			get	{ return this._groupPeopleCount; }
			set { this._groupPeopleCount = value; }
		}

		public Button GroupPeopleCountButton
		{
			get { return this._groupPeopleCountButton; }
			set { this._groupPeopleCountButton = value; }
		}

		/// <summary>
		/// 着取を取得または設定します。
		/// </summary>
		public NumeralTextBox TyakudoriCount
		{
			get	{ return this._tyakudoriCount; }
			set	{ this._tyakudoriCount = value; }
		}

		/// <summary>
		/// プラスを取得または設定します。
		/// </summary>
		public NumeralTextBox PlusCount
		{
			get { return this._plusCount; }
			set { this._plusCount = value; }
		}

		/// <summary>
		/// 通過記録を取得または設定します。
		/// </summary>
		public TextBox Record
		{
			get { return this._record; }
			set { this._record = value; }
		}

		/// <summary>
		/// 通過記録の記録値を取得または設定します。
		/// </summary>
		public EventRecord EventRecordValue
		{
			get { return this._eventRecordValue; }
			set { this._eventRecordValue = value; }
		}

		/// <summary>
		/// 記録ボタンを取得または設定します。
		/// </summary>
		public Button RecordButton
		{
			get { return this._recordButton; }
			set { this._recordButton = value; }
		}

		/// <summary>
		/// 登録人数を取得または設定します。
		/// </summary>
		public TextBox RegistrationPlayerCount
		{
			get { return this._registrationPlayerCount; }
			set { this._registrationPlayerCount = value; }
		}

		/// <summary>
		/// 日付を取得または設定します。
		/// </summary>
		public CustomDateTimePicker EventDate
		{
			get { return this._eventDate; }
			set { this._eventDate = value; }
		}

		/// <summary>
		/// 開始時刻を取得または設定します。
		/// </summary>
		public CustomDateTimePicker EventStartPeriod
		{
			get { return this._eventStartPeriod; }
			set { this._eventStartPeriod = value; }
		}

		/// <summary>
		/// 終了時刻を取得または設定します。
		/// </summary>
		public  CustomDateTimePicker EventEndPeriod
		{
			get { return this._eventEndPeriod; }
			set { this._eventEndPeriod = value; }
		}

		/// <summary>
		/// 競技場所を取得または設定します。
		/// </summary>
		public CustomComboBox EventPlace
		{
			get { return this._eventPlace; }
			set { this._eventPlace = value; }
		}

		/// <summary>
		/// 競技用フラグを取得または設定します。
		/// </summary>
		public int KyogiFlg
		{
			get { return this._kyogiFlg; }
			set { this._kyogiFlg = value; }
		}

		/// <summary>
		/// 組み分け用フラグを取得または設定します。
		/// </summary>
		public int KumiwakeFlg
		{
			get { return this._kumiwakeFlg; }
			set { this._kumiwakeFlg = value; }
		}

		/// <summary>
		/// 番組編成用フラグを取得または設定します。
		/// </summary>
		public int RollCallFlg
		{
			get { return this._rollcallFlg; }
			set { this._rollcallFlg = value; }
		}

		/// <summary>
		/// 組名設定画面表示フラグを取得または設定します。
		/// </summary>
		public bool KumiMeiEditOpenFlag
		{
			get { return this.m_KumieMeiiEditOpenFlag; }
			set { this.m_KumieMeiiEditOpenFlag = value; }
		}

		/// <summary>
		/// 組名出力区分（チェックボックス）を取得または設定します。
		/// </summary>
		public CheckBox KumiShutsuryokuKB
		{
			get { return this._KumiShutsuryokuCheck; }
			set { this._KumiShutsuryokuCheck = value; }
		}

		/// <summary>
		/// 組名設定（ボタン）を取得または設定します。
		/// </summary>
		public Button KumiEdit
		{
			get { return this._KumiEdit; }
			set { this._KumiEdit = value; }
		}

		/// <summary>
		/// 組番拡張情報を取得または設定します。
		/// </summary>
		public List<SQL_SELb793Unit> KumiEexteInf
		{
			get { return this._KumiEexteInf; }
			set { this._KumiEexteInf = value; }
		}

		/// <summary>
		/// ラウンド区分が「決勝」のとき true を返します。
		/// </summary>
		/// <value>ラウンド区分が「決勝」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsFinal
		{
			// Compares the stored round code with the Final entry of RoundCode; IsValidation uses
			// this together with IsTimeRace to skip the advancement checks.
			get { return this._roundno == GenericCodeMap.GroupOf("RoundCode")["Final"].Code; }
		}
			
		/// <summary>
		/// ラウンド区分が「タイムレース」のとき true を返します。
		/// </summary>
		/// <value>ラウンド区分が「タイムレース」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsTimeRace
		{
			get{ return this._roundno == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code; }
		}

		/// <summary>
		/// 組み分けフラグが「次ラウンド進出決定」のとき true を返します。
		/// </summary>
		/// <value>組み分けフラグが「次ラウンド進出決定」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsAdvanceDetermine
		{
			// True only for the Advance code of GroupingState.
			get { return this.KumiwakeFlg == GenericCodeMap.GroupOf("GroupingState")["Advance"].Code; }
		}

		/// <summary>
		/// 組み分けフラグが「全ての組み分け決定」のとき true を返します。
		/// </summary>
		/// <value>組み分けフラグが「全ての組み分け決定」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsGroupingCompletedAll
		{
			get { return this.KumiwakeFlg == GenericCodeMap.GroupOf("GroupingState")["CompletedAll"].Code; }
		}

		/// <summary>
		/// 競技フラグが「削除可能」のとき true を返します。
		/// </summary>
		/// <value>競技フラグが「削除可能」のとき true を返します。それ以外の場合は false です。</value>
		public bool CanDelete
		{
			// Deletion is allowed only while the event state still has the Default code that Reset
			// assigns; any other state gives false.
			get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["Default"].Code; }
		}

		/// <summary>
		/// 競技フラグが「審議中」のとき true を返します。
		/// </summary>
		/// <value>競技フラグが「審議中」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsDiscussion
		{
			get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["UnderDiscussion"].Code; }
		}

		/// <summary>
		/// 競技フラグが「全ての競技終了決定」のとき true を返します。
		/// </summary>
		/// <value>競技フラグが「全ての競技終了決定」のとき true を返します。それ以外の場合は false です。</value>
		public bool IsCompleted
		{
			get { return this.KyogiFlg == GenericCodeMap.GroupOf("EventState")["CompletedAll"].Code; }
		}

        /// <summary>
        /// 組数と組番拡張情報の件数を比較します。
        /// </summary>
        /// <returns>組数が組番拡張情報の件数と一致するとき true</returns>
        public bool IsKumiSuuChenged()
        {
            // Returns true when the counts are equal, not when they differ. Example: GroupCount
            // text 3 with three extension rows gives true, 4 with three rows gives false, and
            // non-numeric or empty text gives false without touching KumiEexteInf.
            bool ret = false;
            if( CommonFunctions.IsNumeric( this.GroupCount.Text ) == true )
            {
                int kumiSuu = Convert.ToInt32( this.GroupCount.Text );
                // KumiEexteInf must be non-null here; with numeric text and a null list this line
                // throws NullReferenceException.
                if( kumiSuu == KumiEexteInf.Count )
                {
                    ret = true;
                }
            }
            return ret;
        }

		/// <summary>
		/// 組名出力区分の変更の有無を判断します。
		/// </summary>
		/// <returns>
		/// 変更有：True 、変更無：False
		/// </returns>
		public bool IsKumiMeiUse()
		{
            bool ret = false;

			// Tag holds the check state recorded by Reset, Clear or SetRoundData, so this compares
			// the current state with that baseline. The unboxing cast throws if Tag has never been
			// set.
			if ( this._KumiShutsuryokuCheck.Checked != (bool)this._KumiShutsuryokuCheck.Tag )
			{
                ret = true;	// 組名出力区分が変更されている
			}
            return ret;
        }
		#endregion

		#region コンストラクタ

		/// <summary>
		/// 指定されたParameters.KbetuInfoPanelを使ってRoundPanelDataの初期化をします。
		/// </summary>
		/// <param name="pnlParamRoundInf">各ラウンドの情報を入力するパネル</param>
		public RoundPanelData( Panel pnlParamRoundInf )
		{
			// The panel is kept for Equals and GetHashCode and is exposed through Parent.
			this._parent = pnlParamRoundInf;
			
			// Must run before any other member is used, since every control field starts null and
			// is filled only here.
			this.SearchControls( pnlParamRoundInf );
		}

		#endregion
		#region メソッド
		
		/// <summary>
		/// 初期状態に戻します。
		/// </summary>
		public void Reset()
		{
			// Opens the date range fully; Clear later tests today against these bounds.
			this._eventDate.MinDate = DateTimePicker.MinimumDateTime;
			this._eventDate.MaxDate = DateTimePicker.MaximumDateTime;
			// Both time pickers start at the competition start period including its time of day.
			// Clear differs here and uses that date at midnight.
			this._eventStartPeriod.Value = CompetitionBundler.Current.StartPeriod;
			this._eventEndPeriod.Value = CompetitionBundler.Current.StartPeriod;
			this._mode = RoundPanelData.CS_MODE_NEW;
			this._roundno = 0;
			this._roundName.Text = string.Empty;
			this._roundEnglish.Text = string.Empty;
			this._groupCount.Text = string.Empty;
			this._groupPeopleCount.Text = string.Empty;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
			this._record.Text = string.Empty;
			this._eventRecordValue = null;
			this._registrationPlayerCount.Text = string.Empty;
			this._eventPlace.SelectedIndex = -1;
			// Default state codes make CanDelete true.
			this._kyogiFlg = GenericCodeMap.GroupOf("EventState")["Default"].Code;
			this._kumiwakeFlg = GenericCodeMap.GroupOf("GroupingState")["Default"].Code;
			this._rollcallFlg = GenericCodeMap.GroupOf("RollCallState")["Default"].Code;
			// Undoes the ReadOnly and Enabled changes made by the Limitation methods. The
			// group-name check box keeps whatever Enabled state it had.
			this._roundName.Enabled = true;
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
			this._record.Enabled = true;
			this._recordButton.Enabled = true;
            this.m_KumieMeiiEditOpenFlag = false;
            // Tag is set together with Checked so that IsKumiMeiUse reports no change right after
            // a reset.
            this._KumiShutsuryokuCheck.Checked = false;
            this._KumiShutsuryokuCheck.Tag = false;
            this._KumiEdit.Enabled = false;
			// The list is emptied, not replaced, so any other holder of the same list sees it
			// empty too.
			if( null != _KumiEexteInf )
			{
				_KumiEexteInf.Clear() ;
			}
		}

		/// <summary>
		/// 初期状態に戻します。
		/// </summary>
		/// <para>初期値として開催期間の開始日を設定します。</para>
		/// <param name="currentTime">現在日時</param>
		public void Clear( DateTime currentTime )
		{
			// Uses today when it lies within the picker's MinDate and MaxDate; otherwise it falls
			// back to the caller's currentTime.
			DateTime today = DateTime.Today;
            if ( today >= this._eventDate.MinDate
                && today <= this._eventDate.MaxDate ) 
            {
				this._eventDate.Value = today;
			}
			else 
            {
				this._eventDate.Value = currentTime;
			}
			// Unlike Reset, Clear keeps the round number, the state flags and control enablement,
			// and sets both times to midnight of the start period's date.
			this._eventStartPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;
			this._eventEndPeriod.Value = CompetitionBundler.Current.StartPeriod.Date;
			this._mode = RoundPanelData.CS_MODE_NEW;
			this._roundName.Text = string.Empty;
			this._roundEnglish.Text = string.Empty;
			this._groupCount.Text = string.Empty;
			this._groupPeopleCount.Text = string.Empty;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
			this._record.Text = string.Empty;
			this._eventRecordValue = null;
			this._registrationPlayerCount.Text = string.Empty;
			this._eventPlace.SelectedIndex = -1;
            this.m_KumieMeiiEditOpenFlag = false;
            this._KumiShutsuryokuCheck.Checked = false;
            this._KumiShutsuryokuCheck.Tag = false;
            this._KumiEdit.Enabled = false;
			if( null != _KumiEexteInf )
			{
				_KumiEexteInf.Clear() ;
			}
		}
		
		/// <summary>
		/// 現在のデータからデータユニットを生成し返します。
		/// </summary>
		/// <param name="intParamTaikaiNo">大会番号</param>
		/// <param name="intParamKyogiNo">競技番号</param>
		/// <param name="intParamSubNo">サブ番号</param>
		/// <param name="intParamShumokuKB">種目区分</param>
		/// <returns>現在のデータから生成したデータユニット</returns>
		public MN00500AndCM01600DataUnit ToMN00500CM01600DataUnit( Int32 intParamTaikaiNo, Int32 intParamKyogiNo, Int32 intParamSubNo, Int32 intParamShumokuKB)
		{
			// Builds the unit from the current control contents; the four parameters are used only
			// for the group-name rows generated below.
			MN00500AndCM01600DataUnit unit = new MN00500AndCM01600DataUnit();
			unit.ROUNDNO = this._roundno;
			unit.ROUNDMEI = this._roundName.Text;
			unit.ROUNDMEI_ENG = this._roundEnglish.Text;
			unit.KUMISUU = this._groupCount.Value;
			unit.KUMINONINZUU = this._groupPeopleCount.Value;
			unit.TYAKUDORI = this._tyakudoriCount.Value;
			unit.PLUS = this._plusCount.Value;
			// A missing record is written as 0.
			unit.TUKAKIROKU = this._eventRecordValue == null ? 0 : this.EventRecordValue.Value;
			// Date and times are stored as text: the date as yyyyMMdd and the times as HHmm, so
			// 9:05 is written as 0905.
			unit.HIDUKE = this._eventDate.Value.ToString("yyyyMMdd");
			unit.KAISI = this._eventStartPeriod.Value.ToString("HHmm");
			unit.SYOSYU = this._eventEndPeriod.Value.ToString("HHmm");
			// Writes the key of the selected place, or an empty string when nothing is selected or
			// the item is not an EventPlaceData.
			unit.BASYO = this._eventPlace.SelectedItem is EventPlaceData ? (this._eventPlace.SelectedItem as EventPlaceData).KEY : string.Empty;
			unit.KYOGIFLG = this._kyogiFlg;
			unit.KUMIWAKEFLG = this._kumiwakeFlg;
			unit.ROLLCALLFLG = this._rollcallFlg;
			// The check box decides the output kind: checked writes 1 (group names), unchecked
			// writes 0 (group numbers).
			unit.KUMISHUTSURYOKU_KB = this._KumiShutsuryokuCheck.Checked ? CS_KUMI_SHUTSURYOKU_KB_KUMIMEI : CS_KUMI_SHUTSURYOKU_KB_KUMINO;
			if( true == _KumiShutsuryokuCheck.Checked )
			{
				// With no stored rows, one row per group is generated with a default name; for
				// example, KUMISUU 3 gives rows with KUMINO 1, 2 and 3. When the box is unchecked,
				// no rows are added at all.
				if( null == _KumiEexteInf || true != ( 0 < _KumiEexteInf.Count ) )
				{
					// If KUMISUU is 0 or less, the loop runs zero times and no rows are made.
					for( int kumiIndex = 0 ; kumiIndex < unit.KUMISUU ; kumiIndex++ )
					{
						SQL_SELb793Unit wkKumiMeiUnit = new SQL_SELb793Unit();
						wkKumiMeiUnit.TAIKAINO   = intParamTaikaiNo;
						wkKumiMeiUnit.KYOGINO    = intParamKyogiNo;
						wkKumiMeiUnit.SUBNO      = intParamSubNo;
						wkKumiMeiUnit.ROUNDNO    = this._roundno;
						wkKumiMeiUnit.KUMINO     = ( kumiIndex + 1 );
						// The default name depends on event kind, sub number, group count and the
						// 1-based group number.
						wkKumiMeiUnit.KUMIMEI    = CommonFunctions.GetKumiMeiDefault( intParamShumokuKB, intParamSubNo, unit.KUMISUU, ( kumiIndex + 1 ) );
						wkKumiMeiUnit.KUMIMEI_E  = string.Empty;
						wkKumiMeiUnit.EXTEND1    = 0 ;
						wkKumiMeiUnit.EXTEND2    = 0 ;
						wkKumiMeiUnit.EXTEND3    = 0 ;
						wkKumiMeiUnit.EXTEND4    = 0 ;
						wkKumiMeiUnit.EXTEND5    = 0 ;
						wkKumiMeiUnit.EXTEND6    = 0 ;
						wkKumiMeiUnit.EXTEND7    = string.Empty ;
						wkKumiMeiUnit.EXTEND8    = string.Empty ;
						wkKumiMeiUnit.EXTEND9    = string.Empty ;
						unit.KUMIEXTE_INF.Add( wkKumiMeiUnit );
					}
				}
				else
				{
					// Existing rows are added as they are, even if their number differs from
					// KUMISUU; IsKumiSuuChenged lets callers compare the two.
					foreach( SQL_SELb793Unit GrKumiExteInf in _KumiEexteInf )
					{
						unit.KUMIEXTE_INF.Add( GrKumiExteInf );
					}
				}
			}
			return unit;
		}
		
		/// <summary>
		/// ユニットのデータをパネルにセットします。
		/// </summary>
		/// <param name="dtmParamCurrentKaishiTime">大会開始日</param>
		/// <param name="untParamToPanelInf">ユニットのデータ</param>
		/// <param name="intParamKirokuKB">通過記録表示区分</param>
		/// <returns>取り込めた場合はtrue、それ以外はfalse</returns>
		public bool SetRoundData( DateTime dtmParamCurrentKaishiTime, MN00500AndCM01600DataUnit untParamToPanelInf, Int32 intParamKirokuKB )
		{
			//モードをModにする
			this._mode = RoundPanelData.CS_MODE_MOD;

			// Date and times are loaded only when the current competition is valid; otherwise the
			// pickers keep their earlier values.
			DateTime tmpDate;
			if ( CompetitionBundler.Current.IsValid ) 
			{
				//日付
				if ( !DateTime.TryParseExact( untParamToPanelInf.HIDUKE, 
                        "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out tmpDate ) )
				{
					// A null, empty or unparsable HIDUKE falls back to the given start date.
					tmpDate = dtmParamCurrentKaishiTime;
				}
				this._eventDate.Value = tmpDate ;

				//開始時刻
				if ( !DateTime.TryParseExact( untParamToPanelInf.KAISI,
                            "HHmm", null, System.Globalization.DateTimeStyles.None, out tmpDate ) )
				{
					// A failed HHmm parse gives midnight of the start period's date. A successful
					// parse yields that time on the current date, because TryParseExact fills in
					// today when the format has no date part.
					tmpDate = CompetitionBundler.Current.StartPeriod.Date;
				}
				this._eventStartPeriod.Value = tmpDate ;

				//集合
				if ( !DateTime.TryParseExact( untParamToPanelInf.SYOSYU, 
                            "HHmm", null, System.Globalization.DateTimeStyles.None, out tmpDate ) )
				{
					tmpDate = CompetitionBundler.Current.StartPeriod.Date;
				}
				this._eventEndPeriod.Value = tmpDate ;
			}
			//ラウンドNo
			this._roundno = untParamToPanelInf.ROUNDNO ;
			//ラウンド名
			this._roundName.Text = string.IsNullOrEmpty( untParamToPanelInf.ROUNDMEI ) 
				? string.Empty : untParamToPanelInf.ROUNDMEI ;
			//ラウンド名（英語）
			this._roundEnglish.Text = string.IsNullOrEmpty( untParamToPanelInf.ROUNDMEI_ENG ) 
				? string.Empty : untParamToPanelInf.ROUNDMEI_ENG;;
			//組数
			this._groupCount.Text = untParamToPanelInf.KUMISUU == Int32.MinValue 
				? string.Empty : untParamToPanelInf.KUMISUU.ToString();
			//組の人数
			this._groupPeopleCount.Text = untParamToPanelInf.KUMINONINZUU == Int32.MinValue 
				? string.Empty : untParamToPanelInf.KUMINONINZUU.ToString();
			//着取
			this._tyakudoriCount.Text = untParamToPanelInf.TYAKUDORI == Int32.MinValue 
				? string.Empty : untParamToPanelInf.TYAKUDORI.ToString();
			//プラス
			this._plusCount.Text = untParamToPanelInf.PLUS == Int32.MinValue 
				? string.Empty : untParamToPanelInf.PLUS.ToString();
			//通過記録
			decimal recordValue = untParamToPanelInf.TUKAKIROKU == decimal.MinValue ? 0 : untParamToPanelInf.TUKAKIROKU;
			// As with the counts above, which show Int32.MinValue as empty text, the sentinel
			// decimal.MinValue becomes a record of 0. A loaded round therefore always gets a
			// non-null EventRecord, and its text is formatted by the given display kind.
			EventRecord eventRecord = new EventRecord( recordValue );
			this._record.Text = eventRecord.ToString(intParamKirokuKB, 0);
			this._eventRecordValue = eventRecord;
			//競技フラグ
			this._kyogiFlg = untParamToPanelInf.KYOGIFLG ;
			//組み分けフラグ
			this._kumiwakeFlg = untParamToPanelInf.KUMIWAKEFLG ;
			//番組編成フラグ
			this._rollcallFlg = untParamToPanelInf.ROLLCALLFLG ;
			//競技場所
            int indexOfEventPlace = 0;
            // Every item must be an EventPlaceData, or the foreach cast throws. The loop does not
            // stop at a match, so with duplicate keys the last one wins; with no match the
            // previous selection stays.
            foreach ( EventPlaceData data in this._eventPlace.Items ) 
            {
                if (data.KEY.Equals( untParamToPanelInf.BASYO ) ) 
                {
					this._eventPlace.SelectedIndex = indexOfEventPlace;
				}
				indexOfEventPlace++;
			}
			// Keeps the unit's own list instance rather than a copy.
			this._KumiEexteInf = untParamToPanelInf.KUMIEXTE_INF;

			// The box starts unchecked and the edit button disabled; both are turned on only for
			// output kind 1.
			this._KumiShutsuryokuCheck.Checked = false;
			this.KumiEdit.Enabled = false;
            if ( untParamToPanelInf.KUMISHUTSURYOKU_KB.Equals( RoundPanelData.CS_KUMI_SHUTSURYOKU_KB_KUMIMEI ) )
			{
				this._KumiShutsuryokuCheck.Checked = true;			// データが存在する場合は入力可能
				this.KumiEdit.Enabled = true;						// データが存在する場合は入力可能
			}
			// 変更チェック用
			this._KumiShutsuryokuCheck.Tag = this._KumiShutsuryokuCheck.Checked ;

			// Always returns true.
			return true;
		}

		/// <summary>
		/// 単キャストaddWithSummaryでイベント区分による入力の制限を行います。
		/// </summary>
		/// <param name="unit">addWithSummaryで通知されたデータ</param>
		public void LimitationEventCategory( SQL_SEL0302Unit unit )
		{
			//複合競技
			if ( unit.SUBNO > 0 )
			{
				// Any round with a sub number above 0 is handled as a combined event before the
				// category is looked at.
				LimitationMixed();
				return;
			}
			//トラック競技
			if (AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Track" ) )
			{
				// Each category branch returns, so only one limitation applies; a category other
				// than Track, Jump, Throwing or Roadrace leaves the controls as they are.
				LimitationCategoryTrack();
				return;
			}
			//跳躍競技
			if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Jump" ) )
			{
				LimitationCategoryJumpOrThrowing();
				return;
			}
			//投てき競技
			if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Throwing" ) )
			{
				LimitationCategoryJumpOrThrowing();
				return;
			}
			//ロードレース競技
			if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Roadrace" ) )
			{
				// Road races pass the event code itself, because the long relay is handled
				// differently from the rest of its category.
				LimitationCategoryRoadrace( unit.SYUMOKUKUBUN );
				return;
			}
		}

		/// <summary>
		/// 種目が「追風場トラック競技」の時の入力の制限を行います。
		/// </summary>
		private void LimitationTrackInWindy()
		{
			// Track setup: group counts and the placing and plus fields are editable, the record
			// button is disabled and the group-name box is enabled.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が「無風トラック競技」の時の入力の制限を行います。
		/// </summary>
		private void LimitationTrackInWindless()
		{
			// Same settings as LimitationTrackInWindy.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が「周回種目（１マイル以上の長距離走競技）トラック競技」の時の入力の制限を行います。
		/// </summary>
		private void LimitationTrackWithLap()
		{
			// Same settings as LimitationTrackInWindy.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が「リレー系種目」の時の入力の制限を行います。
		/// </summary>
		private void LimitationRelay()
		{
			// Same settings as LimitationTrackInWindy.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

        /// <summary>
		/// 種目が[跳躍（高さ）]の時の入力の制限を行います。
		/// </summary>
		private void LimitationJumpOfHeight()
		{
			// Field-event setup: the record button is enabled while placing and plus are locked
			// and emptied.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が[跳躍（長さ）]の時の入力の制限を行います。
		/// </summary>
		private void LimitationJumpOfLength()
		{
			// Same settings as LimitationJumpOfHeight.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が[投てき]の時の入力の制限を行います。
		/// </summary>
		private void LimitationThrowing()
		{
			// Same settings as LimitationJumpOfHeight.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が[複合種目]の時の入力の制限を行います。
		/// </summary>
		private void LimitationMixed()
		{
			// Like the field-event setup, but the record button is disabled too, so neither
			// placing, plus nor a record can be entered.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled=false;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目が[ロードレース]の時の入力の制限を行います。
		/// </summary>
		private void LimitationRoadRace()
		{
			// Same as LimitationMixed, except that the group-name check box is disabled.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled=false;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = false;
		}

		/// <summary>
		/// 種目が[競歩]の時の入力の制限を行います。
		/// </summary>
		private void LimitationWalkingRace()
		{
			// Same settings as LimitationRoadRace.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled=false;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = false;
		}

		/// <summary>
		/// 種目が[リレー長]の時の入力の制限を行います。
		/// リレー長は、組数が１で固定されている
		/// </summary>
		private void LimitationLongRelayRace()
		{
			// The text is set to 1 before locking, so the saved group count is 1 whatever was
			// typed before.
			this._groupCount.Text = "1";
			this._groupCount.ReadOnly = true;
			this._groupCountButton.Enabled = false;

			this._groupPeopleCount.ReadOnly = true;
			this._groupPeopleCountButton.Enabled = false;

			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled=false;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = false;
		}

		/// <summary>
		/// 種目区分による入力制限を行います。
		/// </summary>
		private void LimitationCategoryTrack()
		{
			// Used for Track: placing and plus stay editable, and the record text is emptied while
			// its button is disabled.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = false;
			this._plusCount.ReadOnly = false;
			this._record.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目区分による入力制限を行います。
		/// </summary>
		private void LimitationCategoryJumpOrThrowing()
		{
			// Shared by Jump and Throwing: placing and plus are emptied and locked, and the record
			// button is enabled.
			this._groupCount.ReadOnly = false;
			this._groupCountButton.Enabled = true;
			this._groupPeopleCount.ReadOnly = false;
			this._groupPeopleCountButton.Enabled = true;
			this._recordButton.Enabled = true;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = true;
		}

		/// <summary>
		/// 種目区分による入力制限を行います。
		/// </summary>
		/// <param name="kubun">種目区分</param>
		private void LimitationCategoryRoadrace(int kubun)
		{
			//種目区分がリレー長なら、組数を１にして組数と組の人数を入力不可
			if ( kubun == ( (AthleticEvent)AthleticEventMap.GetValue( "LongRelayRace" ) ).Code )
            {
				// Long relay: one fixed group with both count fields and their buttons locked, as
				// in LimitationLongRelayRace.
				this._groupCount.Text = "1";
				this._groupCount.ReadOnly = true;
				this._groupCountButton.Enabled = false;
				this._groupPeopleCount.ReadOnly = true;
				this._groupPeopleCountButton.Enabled = false;
			}
            else 
            {
				// Other road races get both counts back as editable, undoing a long-relay lock
				// from an earlier call.
				this._groupCount.ReadOnly = false;
				this._groupCountButton.Enabled = true;
				this._groupPeopleCount.ReadOnly = false;
				this._groupPeopleCountButton.Enabled = true;
			}
			// For every road race, the placing, plus and record entries are emptied and locked,
			// and group names are not offered.
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled = false;
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
			this._record.Text = string.Empty;
            this._KumiShutsuryokuCheck.Enabled = false;
		}

		/// <summary>
		/// 決勝ラウンド時に入力を制限を行います。
		/// </summary>
		public void LimitationFinalRound()
		{
			// Clears and locks the advancement entries. This only restricts, and a later
			// LimitationEventCategory call would make them editable again, so it has to follow the
			// category call.
			this._tyakudoriCount.Text = string.Empty;
			this._plusCount.Text = string.Empty;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled = false;
		}

		/// <summary>
		/// 次ラウンド進出決定時の入力制限を行います。
		/// </summary>
		public void LimitationNextRoundAdvanceDetermine()
		{
			// Locks the group counts and all advancement entries without clearing their values, so
			// the saved unit still carries them.
			this._groupCount.ReadOnly = true;
			this._groupCountButton.Enabled = false;
			this._groupPeopleCount.ReadOnly = true;
			this._groupPeopleCountButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled = false;
		}

		/// <summary>
		/// 今ラウンドの組み分け決定時の入力制限を行います。
		/// </summary>
		public void LimitationNowRoundGroupingDetermine()
		{
			// Locks only the group counts; placing, plus and the record button stay as the earlier
			// category limitation left them.
			this._groupCount.ReadOnly = true;
			this._groupCountButton.Enabled = false;
			this._groupPeopleCount.ReadOnly = true;
			this._groupPeopleCountButton.Enabled = false;
		}

		/// <summary>
		/// 審議中の入力制限を行います。
		/// </summary>
		/// <param name="unit">イベント情報を通知する引数</param>
		public void LimitationEventDiscussion( SQL_SEL0302Unit unit )
		{
			// Group counts are locked, then the advancement entry of the event's category is
			// reopened: placing and plus for Track, the record button for Jump and Throwing. Other
			// categories get nothing back.
			this._groupCount.ReadOnly = true;
			this._groupCountButton.Enabled = false;
			this._groupPeopleCount.ReadOnly = true;
			this._groupPeopleCountButton.Enabled = false;
			if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Track" ) )
            {
				this._tyakudoriCount.ReadOnly = false;
				this._plusCount.ReadOnly = false;
			}
            else if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Jump" )
                || AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Throwing" ) ) 
            {
				this._recordButton.Enabled = true;
			}
		}

		/// <summary>
		/// 全ての競技終了決定時の入力制限を行います。
		/// </summary>
		public void LimitationEventCompleted()
		{
			// Leaves the round names, dates, place and group-name box as they are.
			this._groupCount.ReadOnly = true;
			this._groupCountButton.Enabled = false;
			this._groupPeopleCount.ReadOnly = true;
			this._groupPeopleCountButton.Enabled = false;
			this._tyakudoriCount.ReadOnly = true;
			this._plusCount.ReadOnly = true;
			this._recordButton.Enabled = false;
		}

		/// <summary>
		/// 現在の情報が更新可能かどうかを判定して返します。
		/// </summary>
		/// <param name="unit">イベント情報を通知する引数</param>
		/// <returns>更新可能であればtrue.そうでなければfalseを返します。</returns>
		public bool IsValidation( SQL_SEL0302Unit unit )
		{
			// Checks run in a fixed order; the first failure shows a warning, moves focus to the
			// field and returns false. An empty round name is allowed.
			if ( !string.IsNullOrEmpty( this._roundName.Text ) )
			{
				// The length is counted in Shift-JIS bytes, not in characters. This gives the 8
				// full-width or 16 half-width limit that the message states.
				if( 16 < System.Text.Encoding.GetEncoding( "shift-jis" ).GetBytes( this._roundName.Text.ToString() ).Length )
				{
					PrimaryGears.ShowWarning( "CM01600_MSG00","ラウンド名が不正です\r\nラウンド名は全角8文字、半角16文字以内で設定して下さい" );
					this._roundName.Focus();
					this._roundName.SelectAll();
					return false;
				}
			}
			// 組数
			if ( this._groupCount.Value <= 0 )
			{
				// A group count of 0 or less is rejected.
				PrimaryGears.ShowWarning( "CM01600_MSG00","組数が不正です" );
				this._groupCount.Focus();
				this._groupCount.SelectAll();
				return false;
			}
			// Finals and time races skip the placing and record checks below.
			if ( !this.IsFinal && !this.IsTimeRace )
            {
				if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Track" ) )
                {
					// The sum must be positive: placing 2 with plus 0 passes, while 0 and 0 fails.
					if ( this._tyakudoriCount.Value + this._plusCount.Value <= 0 )
                    {
						PrimaryGears.ShowWarning( "CM01600_MSG00", "着取+αが不正です" );
						_tyakudoriCount.Focus();
						_tyakudoriCount.SelectAll();
						return false;
					}
				}
                else if ( AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Jump" ) 
                    || AthleticEventMap.GetValue( unit.SYUMOKUKUBUN ).Category.Id.Equals( "Throwing" ) )
                {
					// A missing record and a record of 0 both fail. SetRoundData maps a stored
					// sentinel to 0, so a loaded round without a record fails here.
					if ( this._eventRecordValue == null || this._eventRecordValue.Value <= 0 )
                    {
						PrimaryGears.ShowWarning( "CM01600_MSG00", "通過記録が不正です" );
						this._recordButton.Focus();
						return false;
					}
				}
			}

			// The end picker holds the call time, so the start must not be earlier: call 9:30 with
			// start 9:00 fails, while equal times pass. Full DateTime values are compared, date
			// parts included.
			if ( this._eventStartPeriod.Value < this._eventEndPeriod.Value ) 
            {
				PrimaryGears.ShowWarning( "CM01600_MSG00", "開始時間が招集時間よりも前に設定されています" );
				this._eventStartPeriod.Focus();
				this._eventStartPeriod.Select();
				return false ;
			}

			//競技場所指定チェック
			if ( this._eventPlace.SelectedIndex < 0 )
            {
				// SelectedIndex -1, as Reset and Clear leave it, fails here.
				PrimaryGears.ShowWarning( "CM01600_MSG00", "競技場所が不正です" );
				_eventPlace.Focus();
				_eventPlace.SelectAll();
				return false;
			}
			return true;
		}

		/// <summary>
		/// 区別情報入力画面内のコントロールを探し、このオブジェクトの各フィールドに登録します。
		/// </summary>
		/// <param name="p">区別情報入力画面のPanel</param>
		private void SearchControls( Panel p )
		{
			// Only direct children of the panel are searched, so controls inside nested containers
			// are not found. A missing control, or one of the wrong type, leaves its field null,
			// and later members then throw.
			foreach ( Control control in p.Controls ) 
            {
				if ( control.Name.StartsWith( "roundName" ) ) 
                {
					// Names are matched by prefix in this else-if order, so a name goes to the
					// first prefix it starts with; if two controls share a prefix, the later one
					// in Controls wins.
					this._roundName = control as TextBox;
				}
                else if ( control.Name.StartsWith( "roundEnglish" ) ) 
                {
					this._roundEnglish = control as TextBox;
				}
                else if ( control.Name.StartsWith( "groupCountText" ) ) 
                {
					this._groupCount = control as NumeralTextBox;
				}
                else if ( control.Name.StartsWith( "groupPeopleCountText" ) ) 
                {
					this._groupPeopleCount = control as NumeralTextBox;
				}
                else if ( control.Name.StartsWith( "tyakudoriText" ) ) 
                {
					this._tyakudoriCount = control as NumeralTextBox;
				}
                else if ( control.Name.StartsWith( "plusText" ) ) 
                {
					this._plusCount = control as NumeralTextBox;
				}
                else if ( control.Name.StartsWith( "recordText" ) ) 
                {
					this._record = control as TextBox;
				}
                else if ( control.Name.StartsWith( "buttonRecord" ) ) 
                {
					this._recordButton = control as Button;
				}
                else if ( control.Name.StartsWith( "registrationPlayerCount" ) ) 
                {
					this._registrationPlayerCount = control as TextBox;
				}
                else if ( control.Name.StartsWith( "competitionDate" ) ) 
                {
					this._eventDate = control as CustomDateTimePicker;
				}
                else if ( control.Name.StartsWith( "startTime" ) ) 
                {
					this._eventStartPeriod = control as CustomDateTimePicker;
				}
                else if ( control.Name.StartsWith( "endTime" ) ) 
                {
					this._eventEndPeriod = control as CustomDateTimePicker;
				}
                else if ( control.Name.StartsWith( "competitionPlaceCombobox" ) ) 
                {
					this._eventPlace = control as CustomComboBox;
				}
                else if ( control.Name.StartsWith( "buttonGroupCount" ) ) 
                {
					this._groupCountButton = control as Button;
				}
                else if ( control.Name.StartsWith( "buttonPeopleCount" ) ) 
                {
					this._groupPeopleCountButton = control as Button;
				}
                else if ( control.Name.StartsWith( "chkEditKumiMei_" ) )
                {
                    this._KumiShutsuryokuCheck = control as CheckBox;
                }
                else if ( control.Name.StartsWith( "btnEditKumiMei_" ) ) 
                {
					this._KumiEdit = control as Button;
				}
			}
		}

		#endregion

		#region オブジェクト比較メソッド

		/// <summary>
		/// Equality is delegated to the panel, so obj is compared with the wrapped Panel itself
		/// rather than with another RoundPanelData.
		/// </summary>
		public override bool Equals( object obj )
		{
			return this._parent.Equals( obj );
		}

		/// <summary>
		/// Hashes the panel so the result agrees with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return this._parent.GetHashCode();
		}

		#endregion
	}
}
