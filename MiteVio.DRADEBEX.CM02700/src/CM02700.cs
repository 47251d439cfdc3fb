using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using Microsoft.VisualBasic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using DataReceivedEventHandler = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.DataReceivedEventHandler;
using System.Net.Sockets; // ver14.30 の電光対応
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;

namespace MiteVio.DRADEBEX.CM02700
{
   /// <summary>
   /// Registered as a child page under the id CM02700. KIROKU carries either a positive distance,
   /// converted with the Meters recording unit, or one of the negative result codes below (-1 foul,
   /// -2 pass, -3 retirement, -4 record short); anything else at or below zero leaves both the
   /// distance and the radios empty.
   /// </summary>
   [PageDefinition(PageType.Child, "CM02700")]
   public class CM02700 : Form, IPage
   {
       #region define

       // 追加 Start ↓('12.02.06) 試技結果‐失格、試技結果‐パス
       private const int CS_FOUL = -1;         // 失格

       // 追加 Start ↓('12.02.06) 試技結果‐パス
       private const int CS_PASSING = -2;      // パス

       // 追加 Start ↓('12.02.06) 試技結果‐棄権
       private const int CS_ABSTENTION = -3;      // 棄権

       // 追加 Start ↓('19.05.21) 試技結果‐記録ショート
       private const int CS_KIROKU_SHORT = -4;      // 記録ショート

       /// <summary>
       /// SendFDenko compares SocketException.ErrorCode with these two values only to choose which
       /// error message to show; every socket error turns forwarding off either way.
       /// </summary>
       private const int SOCKET_ERROR_10060 = 10060;           // Windows固有 Connectionタイムアウトエラー番号
       private const int SOCKET_ERROR_10061 = 10061;           // Windows固有 SocketError.ConnectionRefused エラー番号

       #endregion

       #region IPage メンバ

       /// <summary>
       /// Id of the calling page. OnClickButtonRegist writes KIROKU and KAZE into the shared data
       /// fetched with this id, so it must be set by Shown before any registration; Closed resets
       /// it to empty.
       /// </summary>
       private string relativePageId;

       #region getter

       public string PageId
       {
           get { return "CM02700"; }
       }

       public string PageName
       {
           get { return "投てき・長さの跳躍記録入力"; }
       }

       /// <summary>
       /// The host embeds the form itself as the page control.
       /// </summary>
       public Control Control
       {
           get { return this; }
       }

       #endregion

       #endregion

       #region private member

       /// <summary>
       /// True when the event records wind. It comes from KAZEFLG on Shown and gates the wind
       /// checks in OnClickButtonRegist, the KAZE write-back, OnReceiveWind and opening the wind
       /// device.
       /// </summary>
       private bool m_KazeFlag;

       // 追加 Start ↓('11.02.23) 投てき・長さの跳躍記録入力/クリア 記入者切り替え
       private bool m_IsAutoControl;
       // 追加 End

       private bool m_DeviceEnabled;

       /// <summary>
       /// Set from WINDDEVICE on Shown; the wind device is opened only when this, m_KazeFlag and
       /// the device's ENABLE are all true. Closed resets it to false.
       /// </summary>
       private bool m_DeviceEnabled_Wind;

       /// <summary>
       /// Competitor number text from NUMBER. The FD-4 send trims or pads this field in place to
       /// five characters, so later sends see the padded value.
       /// </summary>
       private string m_Number;

       /// <summary>
       /// Attempt number from SIGISU. It is sent to every scoreboard, used as a 1-based index into
       /// SIGILIST for VGA forwarding, and matched against the six colSigi columns for FD-4.
       /// </summary>
       private int m_ShigiSuu;

       /// <summary>
       /// Lane text from LANE; used by the MS-type boards when NumberDisp is "1" and by FD-4, which
       /// keeps its last two characters.
       /// </summary>
       private string m_Lane;

       /// <summary>
       /// Distance device built by ReadDevice from the JumpDistance or ThrowingDistance settings;
       /// its Receive event runs OnReceive.
       /// </summary>
       private DeviceDataUnit m_Device_Field;

       /// <summary>
       /// Wind device, built only for distance jumps; stays null when its settings are missing
       /// because ReadDevice swallows that exception.
       /// </summary>
       private DeviceDataUnit m_Device_Wind;

       /// <summary>
       /// Scoreboard device used by every board type except FD-300. It is the same object as
       /// m_Device_Field unless FD-300 is configured, in which case it stays null.
       /// </summary>
       private DeviceDataUnit m_Device_Denkou;

       /// <summary>
       /// Separate FD-300 display device, created and opened only when its port differs from both
       /// the distance and wind ports; SendDenko handles FD-300 entirely through this field when it
       /// is non-null.
       /// </summary>
       private DeviceDataUnit m_Device_SubDenko;

       // ver14.20 追加 ここから↓
       private MN00900AndSomeData m_Data;
       /// <summary>
       /// Competitor list from MLIST (VGA and FD-300 only); searched by KYOGISYANO to find the row
       /// for m_KyougishaNo.
       /// </summary>
       private List<CM02300DataUnit> m_List;
       /// <summary>
       /// Key of the current competitor inside m_List; if no row matches, the VGA forwarding
       /// returns without sending.
       /// </summary>
       private int m_KyougishaNo;
       // ver14.20 追加 ここまで↑

       // ver14.30 追加 ここから↓
       private string FDenkoSockServer = string.Empty;
       /// <summary>
       /// A negative port means no field display server was configured; SendFDenko then turns
       /// forwarding off instead of connecting.
       /// </summary>
       private int FDenkoSockPort = -1;
       /// <summary>
       /// Enables forwarding to the field display server. VGA reloads it from DEVICEFDECKO on every
       /// Shown, and SendFDenko clears it after any socket error, so forwarding stays off until the
       /// next Shown.
       /// </summary>
       private bool m_Device_FDenkou = true;
       // ver14.30 追加 ここまで↑

       // ver14.40 追加 ここから↓
       private int m_AthleticEventCode;
       /// <summary>
       /// Competitor name for FD-4, cut or padded to twenty characters when sent.
       /// </summary>
       private string m_KyougishaMei;
       /// <summary>
       /// Grid row of the calling page (FD-4 and FD-410); the FD-4 record message reads the other
       /// attempts from its colSigi1 to colSigi6 cells.
       /// </summary>
       private DataGridViewRow m_DataRow;
       /// <summary>
       /// While false, SendDenko skips the VGA forwarding. F1 clears it around its nested F6 call
       /// so that only the F1 message reaches the field display server.
       /// </summary>
       private bool m_AutoTurnFlag = true;
       // ver14.40 追加 ここまで↑

       #endregion

       #region Constructor/Destructor

       /// <summary>
       /// 10-20
       /// リソース解放。
       /// </summary>
       /// <param name="disposing">通常はTrue。</param>
       protected override void Dispose(bool disposing)
       {
           // components is only set if the designer adds components; disposing it first and the
           // base form second follows the usual designer pattern.
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// 10-20
       /// コンストラクタ。
       /// </summary>
       public CM02700()
       {
           // The wind box's InputError event is attached here rather than in InitializeComponent,
           // so it stays subscribed for the lifetime of the form.
           InitializeComponent();
           this.textBoxWind.InputError += new EventHandler(textBoxWind_InputError);
       }

       #endregion

       #region IPage メンバ

       /// <summary>
       /// PageHostのイベント発生通知処理。PageChangedイベントハンドラです。
       /// </summary>
       /// <param name="e">イベント発生時データ。発生したイベントがe.OccurredEventに入っています。</param>
       public void OnPageChanged(PageChangedEventArgs e)
       {
           // Any exception in Shown or Closed handling is only logged, so a failure partway
           // through Shown leaves later setup, such as opening the devices, undone.
           try
           {
               // Shown loads state for one attempt; Closed undoes it. The same form instance can
               // be shown again, so Closed must reset everything Shown sets.
               if (e.OccurredEvent == PageHostEvent.Shown)
               {
                   // 記録値、風値読み込み
                   this.relativePageId = e.RelativePageId;

                   // EventRecord is used here only to hold the incoming value and later split it
                   // into metres and centimetre text.
                   EventRecord record = new EventRecord();
                   record.Value = Convert.ToDecimal(e.SharedData.Volatilly["KIROKU"]);

                   // KAZEFLG decides whether wind is entered at all; without it the wind box is
                   // disabled, which also makes Enter in the centimetre box register directly.
                   bool kazeFlg = Convert.ToBoolean(e.SharedData.Volatilly["KAZEFLG"]);
                   if (kazeFlg)
                   {
                       this.textBoxWind.Text = Convert.ToString(e.SharedData.Volatilly["KAZE"]);
                   }
                   else
                   {
                       this.textBoxWind.Enabled = false;
                   }

                   // 競技者情報読み込み
                   // 追加 Start ↓('11.02.22) 投てき・長さの跳躍記録入力/クリア 記入者切り替え
                   m_IsAutoControl = Convert.ToBoolean(e.SharedData.Volatilly["AUTO"]);
                   // 追加 End
                   this.m_DeviceEnabled = Convert.ToBoolean(e.SharedData.Volatilly["DEVICE"]);
                   // These flags and texts are read before the device and display branches below,
                   // which depend on them.
                   this.m_DeviceEnabled_Wind = Convert.ToBoolean(e.SharedData.Volatilly["WINDDEVICE"]);
                   this.m_Number = Convert.ToString(e.SharedData.Volatilly["NUMBER"]);
                   this.m_Lane = Convert.ToString(e.SharedData.Volatilly["LANE"]);
                   this.m_ShigiSuu = Convert.ToInt32(e.SharedData.Volatilly["SIGISU"]);

                   // 未設定値（decimal.MinValue）は 0 として扱う
                   if (record.Value == decimal.MinValue)
                   {
                       // Treating the unset value as 0 means it falls through every branch below,
                       // so the distance boxes and radios stay empty.
                       record.Value = 0;
                   }

                   // All four radios are cleared before the handlers are attached, so restoring a
                   // previous result below does not fire OnCheckedChanged and register
                   // immediately.
                   this.radioButton1.Checked = false;
                   this.radioButton2.Checked = false;
                   this.radioButton3.Checked = false;
                   this.rdoKirokuShort.Checked = false;

                   // Positive values are distances; the negative branches below match the result
                   // codes exactly, and any other value at or below zero shows nothing.
                   if (record.Value > 0)
                   {

                       // Splits the stored decimal into metre and centimetre strings in the Meters
                       // unit; the centimetre part is shown as returned by ToStringArray.
                       string[] kiroku = record.ToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0);

                       // Setting the text raises textBoxM_TextChanged, which clears the radios;
                       // they are already clear here, so the order is harmless.
                       this.textBoxM.Text = kiroku[0];
                       //　修正 Start ↓('11.12.29) 投てき・長さの跳躍記録入力/ｾﾝﾃｨﾒｰﾄﾙには2桁固定で表示する様に
                       this.textBoxCM.Text = kiroku[1];
                       //　修正 End 
                   }
                   else if (record.Value == CS_FOUL)
                   {
                       // A restored result code is shown by checking its radio and making its
                       // label bold; Closed or unchecking returns the font to regular.
                       this.radioButton1.Checked = true;
                       // 追加 Start ↓('11.12.28)
                       ChangeRadioStyle(this.radioButton1, true);
                       // 追加End
                   }
                   else if (record.Value == CS_PASSING)       // 追加 Start ↓('12.02.06) ラジオボタン「パス」選択時
                   {
                       this.radioButton2.Checked = true;
                       // 追加 Start ↓('12.02.06) ラジオボタン「パス」選択時(ボタン色設定)
                       ChangeRadioStyle(this.radioButton2, true);
                       // 追加End
                   }
                   else if (record.Value == CS_ABSTENTION)      // 追加 Start ↓('12.02.06) ラジオボタン「棄権」選択時
                   {
                       this.radioButton3.Checked = true;
                       // 追加 Start ↓('12.02.06) ラジオボタン「棄権」選択時(ボタン色設定)
                       ChangeRadioStyle(this.radioButton3, true);
                       // 追加End
                   }
                   // 追加 Start ↓('19.05.21) 試技結果‐記録ショート
                   else if (record.Value == CS_KIROKU_SHORT)
                   {
                       this.rdoKirokuShort.Checked = true;
                       ChangeRadioStyle(this.rdoKirokuShort, true);
                   }
                   // 追加 End

                   this.m_KazeFlag = kazeFlg;
                   // Focus starts on the metres box with its text selected, so typing replaces any
                   // restored distance.
                   this.ActiveControl = this.textBoxM;
                   this.textBoxM.SelectAll();

                   // The handlers are attached only after the initial radio state is set, and
                   // removed on Closed; without that removal each Shown would add another
                   // subscription and register several times per click.
                   this.radioButton1.CheckedChanged += new EventHandler(OnCheckedChanged);
                   this.radioButton2.CheckedChanged += new EventHandler(OnCheckedChanged);
                   this.radioButton3.CheckedChanged += new EventHandler(OnCheckedChanged);
                   this.rdoKirokuShort.CheckedChanged += new EventHandler(OnCheckedChanged);

                   // 競技者情報表示
                   this.lblNumber.Text = e.SharedData.Volatilly["NUMBER_DISPINFO"].ToString();
                   // The *_DISPINFO values are display strings prepared by the caller; ToString
                   // throws if a key is missing, which the catch only logs.
                   this.lblKyogisyaMei.Text = e.SharedData.Volatilly["KYOGISYAMEI_DISPINFO"].ToString();
                   this.lblShigiJyun.Text = e.SharedData.Volatilly["LANE_DISPINFO"].ToString();
                   this.lblShigiKaisu.Text = this.m_ShigiSuu.ToString();

                   // The event class must be read before ReadDevice, which picks the distance and
                   // wind device settings by comparing m_AthleticEventCode with the JumpOfLength
                   // and Throwing codes.
                   this.m_AthleticEventCode = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);

                   // 計測機の読み込み
                   ReadDevice();

                   // m_Device_Field is always constructed by ReadDevice, so only its ENABLE flag
                   // and the caller's DEVICE flag decide whether it opens.
                   if (this.m_Device_Field.ENABLE && this.m_DeviceEnabled)
                   {
                       this.m_Device_Field.OpenDevice();
                   }
                   // The wind device is checked for null because ReadDevice creates it only for
                   // distance jumps and only when its settings load.
                   if (this.m_Device_Wind != null && this.m_Device_Wind.ENABLE && this.m_KazeFlag && this.m_DeviceEnabled_Wind)
                   {
                       this.m_Device_Wind.OpenDevice();
                   }

                   // 電光の種類ごとに送信用データを読み込み
                   if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
                   {
                       // Each scoreboard type loads just the data its message format in SendDenko
                       // needs: FD-4 and FD-410 a name and grid row, VGA and FD-300 the competitor
                       // list and meet data. The casts throw if a key holds another type.
                       this.m_KyougishaMei = (string)e.SharedData.Volatilly["KYOGISYAMEI"];
                       this.m_DataRow = (DataGridViewRow)e.SharedData.Volatilly["DGV_DATAROW"];
                   }
                   else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
                   {
                       // VGA also reloads the forwarding flag, re-enabling the field display
                       // server after SendFDenko has turned it off.
                       this.m_List = (List<CM02300DataUnit>)e.SharedData.Volatilly["MLIST"];
                       this.m_Data = (MN00900AndSomeData)e.SharedData.Volatilly["MDATA"];
                       this.m_KyougishaNo = (int)e.SharedData.Volatilly["KYOGISYANO"];
                       this.m_Device_FDenkou = (bool)e.SharedData.Volatilly["DEVICEFDECKO"];
                   }
                   else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
                   {
                       this.m_KyougishaMei = (string)e.SharedData.Volatilly["KYOGISYAMEI"];
                       this.m_DataRow = (DataGridViewRow)e.SharedData.Volatilly["DGV_DATAROW"];
                   }
                   else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                   {
                       // FD-300 uses the list and number to build the name and affiliation lines
                       // sent on F1 to F4.
                       this.m_List = (List<CM02300DataUnit>)e.SharedData.Volatilly["MLIST"];
                       this.m_Data = (MN00900AndSomeData)e.SharedData.Volatilly["MDATA"];
                       this.m_KyougishaNo = (int)e.SharedData.Volatilly["KYOGISYANO"];
                   }
               }
               else if (e.OccurredEvent == PageHostEvent.Closed)
               {
                   // Removing with a new delegate works because delegates to the same method on
                   // the same instance compare equal.
                   this.radioButton1.CheckedChanged -= new EventHandler(OnCheckedChanged); // 追加 Start ↓('19.05.21)
                   this.radioButton2.CheckedChanged -= new EventHandler(OnCheckedChanged);
                   this.radioButton3.CheckedChanged -= new EventHandler(OnCheckedChanged);
                   this.rdoKirokuShort.CheckedChanged -= new EventHandler(OnCheckedChanged); // 追加 Start ↓('19.05.21)
                   // Devices are closed before the inputs are cleared, so no further device
                   // reading can fill the boxes of a closed page.
                   CloseDevice();

                   // 追加 Start ↓('11.12.28)
                   ChangeRadioStyle(this.radioButton1, false);
                   // Fonts are reset explicitly because the unsubscribed OnCheckedChanged will no
                   // longer do it when the radios are unchecked below.
                   ChangeRadioStyle(this.radioButton2, false);
                   ChangeRadioStyle(this.radioButton3, false);
                   ChangeRadioStyle(this.rdoKirokuShort, false); // 追加 Start ↓('19.05.21)
                   // 追加End

                   this.textBoxWind.Text = string.Empty;
                   // Clearing the distance raises textBoxM_TextChanged, but with empty text it
                   // leaves the radios untouched; they are cleared on the next lines.
                   this.textBoxM.Text = string.Empty;
                   this.textBoxCM.Text = string.Empty;
                   this.radioButton1.Checked = false;
                   this.radioButton2.Checked = false;
                   this.radioButton3.Checked = false;
                   this.rdoKirokuShort.Checked = false; // 追加 Start ↓('19.05.21)

                   // The wind box is re-enabled so the next Shown starts from the default and only
                   // disables it again when KAZEFLG is false.
                   this.textBoxWind.Enabled = true;
                   this.m_DeviceEnabled_Wind = false;
                   this.m_DeviceEnabled = false;

                   // Clearing the page id and counters means a stray registration after Closed
                   // would not write into the previous page's data.
                   relativePageId = string.Empty;
                   this.m_Number = string.Empty;
                   this.m_ShigiSuu = 0;
               }
           }
           catch (Exception ex)
           {
               // Critical trace only; the page event itself is not reported back to the host as
               // failed.
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }
       #endregion

       //追加 Start ↓('11.12.29) FormClosing時に設定を保存する様に
       private void CM02700_FormClosing(object sender, FormClosingEventArgs e)
       {
           // The form's Location is data-bound to the CM02700Location setting in
           // InitializeComponent, so saving here keeps the dialog position for the next show.
           Properties.Settings.Default.Save();
       }
       //追加 End ↑('11.12.29) FormClosing時に設定を保存する様に

       private void textBoxWind_InputError(object sender, EventArgs e)
       {
           try
           {
               // Runs when the wind box reports invalid input: the value is wiped and refocused so
               // the user must type it again.
               this.textBoxWind.Text = string.Empty;
               this.textBoxWind.Focus();
               this.textBoxWind.SelectAll();
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// KeyPreview is enabled, so the form sees keys before the focused box. Escape cancels,
       /// Enter moves focus or registers, F1 to F6 send to the scoreboard, and three symbol keys
       /// pick foul, pass or retirement.
       /// </summary>
       private void OnKeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               // ｴｽｹｰﾌﾟ押下時は、画面を閉じる。
               if (e.KeyCode == Keys.Escape)
               {
                   // Setting Cancel before Close lets the caller tell an escape from a
                   // registration.
                   this.DialogResult = DialogResult.Cancel;   // 記録登録確認画面(CM02105)で
                   this.Close();                              // 入力条件ｴﾗｰの場合、ｴｽｹｰﾌﾟ時に
               }                                              // 再入力できる様に画面戻りを実装

               // エンター押下時の処理
               else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)    // '風力'、'記録'フィールド共通処理
               {
                   // Enter on wind registers. OnClickButtonRegist sets OK only when its checks pass,
                   // so a failed check keeps the dialog open.
                   if (this.ActiveControl.Equals(this.textBoxWind))             // '風力'フィールドでのエンターは、記録登録処理
                   {
                       // Passing buttonRegist as the sender makes this identical to clicking the
                       // register button.
                       this.OnClickButtonRegist(this.buttonRegist, new EventArgs());
                   }
                   else if (this.ActiveControl.Equals(this.textBoxM))       // '記録'フィールドでのエンターは、'ｾﾝﾃｨﾒｰﾄﾙ'にﾌｫｰｶｽの移動
                   {
                       // 未入力の場合は 0 を補う
                       if (string.IsNullOrEmpty(this.textBoxM.Text))
                       {
                           // An empty metres box becomes "0" so the distance has a metres part
                           // before moving on.
                           this.textBoxM.Text = "0";
                       }

                       // Focus moves to the centimetres box with the text selected, so the next
                       // digits overwrite it.
                       this.textBoxCM.Focus();
                       this.textBoxCM.SelectAll();
                   }
                   else if (this.ActiveControl.Equals(this.textBoxCM))       // 'ｾﾝﾃｨﾒｰﾄﾙ'フィールドでのエンターは、'風力'にﾌｫｰｶｽの移動
                   {
                       // ver14.50 水泳対応 ここから↓
                       //「記録」の項目で、エンターが押された場合で、かつ「風」テキストボックスが
                       //無効の場合（追加種目以外の場合）のみ登録処理を行うように修正。
                       //「風」が無効じゃない場合は風テキストボックスに移動。
                       if (string.IsNullOrEmpty(this.textBoxCM.Text))
                       {
                           // Empty centimetres become "00" and a single digit is left-padded, for
                           // example "5" becomes "05", matching the two-digit form used by
                           // OnClickButtonRegist.
                           this.textBoxCM.Text = "00";
                       }
                       if (this.textBoxCM.Text.Length == 1)
                       {
                           this.textBoxCM.Text = this.textBoxCM.Text.PadLeft(2, '0');
                       }

                       // Focus moves to wind before the disabled check; when wind is disabled the
                       // focus call has no effect and the dialog registers instead.
                       this.textBoxWind.Focus();
                       this.textBoxWind.SelectAll();

                       if (this.textBoxWind.Enabled == false)
                       {
                            // The centimetre box is validated before registering; if it fails,
                            // nothing is registered and the dialog stays open.
                            if (textBoxCM.TryAssertion())
                            {
                                // The wind box is disabled only when KAZEFLG was false, so
                                // OnClickButtonRegist skips its wind checks and has no early
                                // return that would reset this OK.
                                this.DialogResult = DialogResult.OK;
                                OnClickButtonRegist(this.buttonRegist, new EventArgs());
                            }
                       }
                       // ver14.50 水泳対応 ここまで↑
                   }
               }
               // 追加 Start ↓('12.02.06) 「F1~F6」押下時に表示機へ送信
               else if (e.KeyCode == Keys.F1)
               {
                   // Each function key maps to the SendType of the same name; SendDenko decides
                   // what each one means for the configured board.
                   SendDenko(SendType.F1);
               }
               else if (e.KeyCode == Keys.F2)
               {
                   SendDenko(SendType.F2);
               }
               else if (e.KeyCode == Keys.F3)
               {
                   SendDenko(SendType.F3);
               }
               else if (e.KeyCode == Keys.F4)
               {
                   SendDenko(SendType.F4);
               }
               else if (e.KeyCode == Keys.F5)
               {
                   SendDenko(SendType.F5);
               }
               else if (e.KeyCode == Keys.F6)
               {
                   SendDenko(SendType.F6);
               }
               // 追加 End
                // 追加 Start ↓('12.02.06) ラジオボタン「失格、パス、棄権」選択時に登録ボタンにフォーカスを移動
                // *派生: 記号＆キーパッドのアスタリスク または shift + セミコロン
               else if (e.KeyCode == Keys.Multiply || ( e.Shift && e.KeyCode == Keys.Oem1) )
               {
                   // Checking a radio fires OnCheckedChanged, which registers the result at once;
                   // the wind field is excluded so these keys can still be typed there.
                   if (this.ActiveControl.Equals(this.textBoxWind) == false) // ver14.20 スペック変更 風入力フィールド上ではラジオボタン選択させない
                   {
                        // The foul shortcut accepts the keypad multiply key or Shift with the Oem1
                        // key.
                        this.radioButton1.Checked = true;        // ラジオボタン「失格」選択
                        // Focus goes to the register button after the radio has already registered
                        // through OnCheckedChanged.
                        this.buttonRegist.Focus();              // ボタン「登録」へフォーカスを移動

                        // ver14.20 追加 記録入力フィールド上でショートカットキーを押すと
                        // この文字が入る問題を解消するための措置
                        e.SuppressKeyPress = true;

                   }
                   
               }
               // -派生: 記号＆キーパッドのハイフン または ハイフン
               else if (e.KeyCode == Keys.Subtract || (e.Shift == false && e.KeyCode == Keys.OemMinus))
               {
                   // The pass shortcut accepts the keypad minus key or the unshifted OemMinus key;
                   // like foul, checking the radio registers immediately.
                   if (this.ActiveControl.Equals(this.textBoxWind) == false) // ver14.20 スペック変更 風入力フィールド上ではラジオボタン選択させない
                   {
                        this.radioButton2.Checked = true;        // ラジオボタン「パス」選択
                        this.buttonRegist.Focus();              // ボタン「登録」へフォーカスを移動

                        // ver14.20 追加 記録入力フィールド上でショートカットキーを押すと
                        // この文字が入る問題を解消するための措置
                        e.SuppressKeyPress = true;

                   }
               }
               // /派生: 記号＆キーパッドのスラッシュ または スラッシュ
               else if (e.KeyCode == Keys.Divide || (e.Shift == false && e.KeyCode == Keys.OemQuestion))
               {
                    // The retirement shortcut accepts the keypad divide key or the unshifted
                    // OemQuestion key, again registering through OnCheckedChanged.
                    if (this.ActiveControl.Equals(this.textBoxWind) == false) // ver14.20 スペック変更 風入力フィールド上ではラジオボタン選択させない
                    {
                        this.radioButton3.Checked = true;        // ラジオボタン「棄権」選択
                        this.buttonRegist.Focus();              // ボタン「登録」へフォーカスを移動

                        // ver14.20 追加 記録入力フィールド上でショートカットキーを押すと
                        // この文字が入る問題を解消するための措置
                        e.SuppressKeyPress = true;

                   }
               }
               // 追加 End
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// Form-level KeyPress handler that swallows Enter characters; KeyDown has already acted on
       /// the Enter key by then.
       /// </summary>
       private void OnKeyPress(object sender, KeyPressEventArgs e)
       {
           try
           {
               // ピー音が出てしまうので、エンターを消費します
               if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Return)
               {
                   // Marking the character handled keeps the text boxes from receiving it.
                   e.Handled = true;
               }
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// The dialog closes with OK only when this handler reaches its end; every early return
       /// below sets None to keep it open. The radios are checked
       /// in the order foul, pass, retirement, record short, and the first checked one wins over
       /// any typed distance.
       /// </summary>
       private void OnClickButtonRegist(object sender, EventArgs e)
       {
           // Exceptions, such as a wind text that Convert.ToDecimal cannot parse, are only logged
           // and leave DialogResult as it was.
           try
           {
               // The record starts at 0 and is replaced either by a result code or by the
               // converted distance.
               decimal record = new decimal(0);

               // A checked radio wins even if distance text is present, and no wind checks are
               // made for result codes.
               if (this.radioButton1.Checked)
               {
                   record = new decimal(CS_FOUL);
               }
               else if (this.radioButton2.Checked) // 追加 Start ↓('12.02.06) ラジオボタン「パス」選択時
               {
                   record = new decimal(CS_PASSING);
               }
               else if (this.radioButton3.Checked) // 追加 Start ↓('12.02.06) ラジオボタン「棄権」選択時
               {
                   record = new decimal(CS_ABSTENTION);
               }
               else if (this.rdoKirokuShort.Checked) // 追加 Start ↓('19.05.21) ラジオボタン「記録ショート」選択時
               {
                   record = new decimal(CS_KIROKU_SHORT);
               }
               else
               {

                   // Wind checks apply only when the event records wind; otherwise the distance is
                   // converted directly.
                   if (m_KazeFlag)
                   {
                       // ｾﾝﾃｨﾒｰﾄﾙ及び、記録がない状態で、風の入力はファリーチェック確認
                       if ((textBoxM.Value == 0) && (textBoxCM.Value == 0))
                       {
                           // 風を消去する？
                           decimal dWind = (string.IsNullOrEmpty(this.textBoxWind.Text)) ? 0 : Convert.ToDecimal(this.textBoxWind.Text);

                           // With no distance, a non-zero wind would be stored without a mark; the
                           // user must confirm discarding it, and a zero or empty wind passes
                           // without a prompt.
                           if (dWind != 0)
                           {

                               // Cancel keeps the dialog open with the wind still entered; OK
                               // clears the wind and continues with an empty distance.
                               if (PrimaryGears.ShowQuestion("CM02700_MSG00", "風力を破棄しますがよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                               {
                                   this.DialogResult = DialogResult.None;
                                   return;
                               }
                               // The cleared wind is later written to KAZE as an empty string.
                               this.textBoxWind.Text = string.Empty;
                           }
                       }
                       else
                       {
                           // 問入力の風裏のファールチェック実施
                           if (string.IsNullOrEmpty(this.textBoxWind.Text))
                           {
                               // 風力を未入力にすることは出来ません。
                               // 記録を破棄しますがよろしいですか？
                               if (PrimaryGears.ShowQuestion("CM02700_MSG01", "風力を未入力にすることはできません。\r\n記録を破棄します、よろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                               {
                                   // A distance without wind cannot be stored; Cancel keeps the
                                   // dialog open for the user to enter wind.
                                   this.DialogResult = DialogResult.None;
                                   return; // キャンセル時は早期脱出します
                               }

                               // 破棄を選択された場合は、残りも空白にします
                               this.textBoxM.Text = string.Empty;
                               // After discarding, the empty boxes are filled with "00" below, so
                               // the record is converted from "00" and "00".
                               this.textBoxCM.Text = string.Empty;
                           }


                           // とは言っても、「風」にフォーカスがあって、入力値がある場合はテキストボックス判定の再判定
                           if ((this.ActiveControl.Equals(this.textBoxWind)) && (!this.textBoxWind.Text.Equals(string.Empty)))
                           {
                               // The wind box is validated again only when it has focus and text,
                               // as when Enter on the wind field triggered this method.
                               if (this.textBoxWind.TryAssertion() == false)
                               {
                                   this.DialogResult = DialogResult.None;
                                   return;
                               }
                           }
                       }
                   }


                   // Clearされている場合は00で整形する
                   if (string.IsNullOrEmpty(this.textBoxM.Text))
                   {
                       // Empty metres become "00" here, unlike the "0" used on Enter; both are
                       // passed to the converter as digit strings.
                       this.textBoxM.Text = "00";
                   }
                   if (string.IsNullOrEmpty(this.textBoxCM.Text))
                   {
                       this.textBoxCM.Text = "00";
                   }
                   // A single centimetre digit is left-padded so "7" and "5" give the parts "7"
                   // and "05".
                   if (this.textBoxCM.Text.Length == 1)
                   {
                       this.textBoxCM.Text = this.textBoxCM.Text.PadLeft(2, '0');
                   }

                   // RecordConverter turns the metre and centimetre strings into one decimal in
                   // the Meters recording unit, the same unit used to split KIROKU on Shown.
                   record = RecordConverter.ConvertToDecimal(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0,
                                                                    this.textBoxM.Text,
                                                                    this.textBoxCM.Text);
               }

               // The result goes into the calling page's shared data, found by relativePageId, not
               // into this page's own data.
               SharedData data = PrimaryGears.GetSharedData(relativePageId);
               // KIROKU is written for every path that reaches here, whether distance or result
               // code.
               data.Volatilly.SetValue("KIROKU", record);
               if (m_KazeFlag)
               {
                   // KAZE is written only for wind events; for other events the caller's previous
                   // KAZE is left untouched.
                   data.Volatilly.SetValue("KAZE", this.textBoxWind.Text);
               }
               // Reaching this line is the only way this method sets OK; every early return above
               // has set None.
               this.DialogResult = DialogResult.OK;
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// Shared by both clear buttons; the sender decides which field is reset.
       /// </summary>
       private void OnClickButtonClear(object sender, EventArgs e)
       {
           try
           {
               // Clearing wind leaves the distance and radios alone and puts the cursor back in
               // the wind box.
               if (sender.Equals(this.buttonClearWind))
               {
                   this.textBoxWind.Text = string.Empty;
                   this.textBoxWind.Focus();
                   this.textBoxWind.SelectAll();
               }
               else if (sender.Equals(this.buttonClearKiroku))
               {
                   // Clearing the distance also unchecks foul, pass and retirement; the
                   // record-short radio is not touched here.
                   this.textBoxM.Text = string.Empty;
                   this.textBoxCM.Text = string.Empty;
                   this.textBoxM.Focus();
                   this.textBoxM.SelectAll();
                   this.radioButton1.Checked = false;
                   this.radioButton2.Checked = false;   // 追加 Start ↓('12.02.06) パス
                   this.radioButton3.Checked = false; // 追加 Start ↓('12.02.06) 棄権
               }
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// Attached to the TextChanged events of both distance boxes, so typing in either one
       /// overrides a previously chosen result code.
       /// </summary>
       private void textBoxM_TextChanged(object sender, EventArgs e)
       {
           try
           {
               //　修正　Start ↓('11.02.22) 記録入力時はラジオボタンの選択を解除する
               if (this.textBoxM.Text.Length > 0 ||
                   this.textBoxCM.Text.Length > 0)
               {
                   this.radioButton1.Checked = false;
                   this.radioButton2.Checked = false;
                   this.radioButton3.Checked = false;
                   this.rdoKirokuShort.Checked = false; // 追加 Start ↓('19.05.21) ラジオボタン「記録ショート」選択時
               }
               //　修正　End
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// Runs only while Shown has attached it to the four result radios.
       /// </summary>
       private void OnCheckedChanged(object sender, EventArgs e)
       {
           try
           {
               // The sender is always one of the four result radios this handler is attached to.
               RadioButton radio = sender as RadioButton;
               // A newly checked radio registers immediately; the radio that was unchecked by the
               // same click only has its font reset.
               if (radio.Checked == true)
               {
                   // 修正 Start ↓('12.02.06) ラジオ選択時の登録処理修正
                   this.OnClickButtonRegist(this.buttonRegist, new EventArgs());
                   // OK is set again after the call; the radio path in OnClickButtonRegist makes
                   // no wind checks and never sets None.
                   this.DialogResult = DialogResult.OK;
                   // 修正 End 
               }
               else
               {
                   // Bold styling is removed when a radio loses its check, including when typing
                   // clears it through textBoxM_TextChanged.
                   ChangeRadioStyle(radio, false);
               }
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// 投てき・長さの跳躍記録入力
       /// 計測機からの記録受信時動作処理
       /// </summary>
       /// <param name="r">受信データ</param>
       private void OnReceive(ReceptionHelper r)
       {
           // Runs when the distance device delivers a reading.
           try
           {
               // Readings are ignored unless the caller enabled the device with DEVICE; Closed
               // also resets this flag.
               if (!this.m_DeviceEnabled)
               {
                   return;
               }

               // Missing parts become "0", so a reading with only Meters "7" fills the boxes with
               // "7" and "0"; OnClickButtonRegist then pads "0" to "00".
               string mString = string.IsNullOrEmpty(r.GetBodyData("Meters")) ? "0" : r.GetBodyData("Meters");
               string cmString = string.IsNullOrEmpty(r.GetBodyData("Centis")) ? "0" : r.GetBodyData("Centis");

               // Setting the text clears any checked radio through textBoxM_TextChanged, so a
               // device reading overrides a chosen result code.
               this.textBoxM.Text = mString;
               this.textBoxCM.Text = cmString;


               Trace.WriteLine("**記録受信**");
               Trace.WriteLine("Meters:" + mString);
               Trace.WriteLine("Centis:" + cmString);


               if (m_KazeFlag && !this.textBoxWind.Text.Equals(string.Empty))
               {// 風あり、かつ、風入力済み
                   // Registering closes the dialog with OK unless its wind checks keep it open.
                   OnClickButtonRegist(this, new EventArgs());
               }
               else if (!m_KazeFlag)
               {// 風なし
                   // Without wind the reading is registered at once, which closes the dialog with
                   // OK.
                   OnClickButtonRegist(this, new EventArgs());
               }
               else if ((m_KazeFlag && this.textBoxWind.Text.Equals(string.Empty)))
               {// 風あり、かつ、風未入力
                   // With wind still missing, focus moves to the wind box to wait for the wind
                   // device or manual entry.
                   this.textBoxWind.Focus();
               }
           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// 投てき・長さの跳躍記録入力
       /// 風用計測機からの記録受信時動作処理
       /// </summary>
       /// <param name="r">受信データ</param>
       private void OnReceiveWind(ReceptionHelper r)
       {
           // Runs when the wind device delivers a reading.
           try
           {
               // Wind readings are ignored for events without wind.
               if (!m_KazeFlag)
               {
                   return;
               }

               // Focus moves to the wind box before its text is set, so validation below runs
               // against the focused box.
               this.textBoxWind.Focus();

               // An empty sign stays empty, while empty metres or centimetres become "0".
               string sString = string.IsNullOrEmpty(r.GetBodyData("Sign")) ? string.Empty : r.GetBodyData("Sign");
               string mString = string.IsNullOrEmpty(r.GetBodyData("Meters")) ? "0" : r.GetBodyData("Meters");
               string cmString = string.IsNullOrEmpty(r.GetBodyData("Centis")) ? "0" : r.GetBodyData("Centis");
               // Builds sign, metres, a point and centimetres, for example Sign "+", Meters "1",
               // Centis "25" give "+1.25".
               string wind = string.Format("{0}{1}.{2}", sString, mString, cmString);

               Trace.WriteLine("**風受信**");
               Trace.WriteLine("Sign:" + sString);
               Trace.WriteLine("Meters:" + mString);
               Trace.WriteLine("Centis:" + cmString);
               Trace.WriteLine("Text:" + wind);

               // This overwrites any wind typed by hand.
               this.textBoxWind.Text = wind;
               this.textBoxWind.Focus();

               // 修正 Start ↓('11.02.23) 投てき・長さの跳躍記録入力/計測機からで風値をOKできない不具合
               if (this.textBoxWind.TryAssertion() == false)
               {
                   // If the reading fails the wind box's own validation, focus returns to the
                   // distance.
                   this.textBoxM.Focus();
               }

               // 記録のデータもあるなら、登録ボタンにフォーカスをもっていく。
               // 追加 Start ↓('11.02.23) 
               if ((string.IsNullOrEmpty(this.textBoxCM.Text) == false) &&
                   (string.IsNullOrEmpty(this.textBoxM.Text) == false))
               {
                   // With both distance parts present, registration runs immediately with the new
                   // wind.
                   this.buttonRegist.Focus();
                   OnClickButtonRegist(this, new EventArgs());                   
               }
               // 修正 Start ↑('11.02.23)

               // 追加 Start ↓('11.02.23) 風値は受信したが、記録受信はされていないので、このまま記録受信される事を待つ
               else
               {
                   // No complete distance yet, so focus returns to the metres box and OnReceive
                   // will register once the distance reading arrives.
                   this.textBoxM.Focus();
               }
               // 修正 End 

           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }

       /// <summary>
       /// Builds the device objects for the current event and scoreboard from the mission settings.
       /// It has to run after m_AthleticEventCode is set; OnPageChanged then opens the distance and
       /// wind devices.
       /// </summary>
       private void ReadDevice()
       {
           // type and comPort stay null for any event that is neither a distance jump nor a throw.
           string type = null;
           string comPort = null;
           string displayType = string.Empty;
           string displayComPort = string.Empty;

           // Distance jumps and throws read separate device sections of the settings.
           if (m_AthleticEventCode == AthleticEventMap.GetValue("JumpOfLength").Code)
           {
               type = PrimaryGears.MissionSettings["JumpDistance"]["Type"].Value;
               comPort = PrimaryGears.MissionSettings["JumpDistance"]["ComPort"].Value;
           }
           else if (m_AthleticEventCode == AthleticEventMap.GetValue("Throwing").Code)
           {
               type = PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value;
               comPort = PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value;
           }

           // ver14.30 追加 ここから↓
           if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
           {
               // FDenkoSvr is read as host and port separated by a colon, for example
               // "server:5000" gives host "server" and port 5000.
               FDenkoSockServer = PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[0];
               FDenkoSockPort = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[1]);
           }
           else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
           {
               // Only FD-300 fills displayType and displayComPort, which decide whether a separate
               // display device is created below.
               displayType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
               displayComPort = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;
           }
           // ver14.30 追加 ここまで↑

           string scoreBoardType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
           // The distance device is built with the scoreboard type as well, because for non-FD-300
           // boards the same object also drives the scoreboard.
           m_Device_Field = new DeviceDataUnit(type, scoreBoardType, comPort);
           // ReadDevice runs on every Shown and CloseDevice nulls the old devices, so each show
           // subscribes a fresh object.
           m_Device_Field.Receive += new DataReceivedEventHandler(OnReceive);

           // Every board except FD-300 sends its messages through the distance device.
           if (string.IsNullOrEmpty(displayType))
           {
               m_Device_Denkou = m_Device_Field;
           }

           // Both wind strings start empty rather than null so the port comparison below can call
           // Equals on windComPort.
           string typeWind = string.Empty;
           string windComPort = string.Empty;
           // Only distance jumps get a wind device; throws never build one.
           if (m_AthleticEventCode == AthleticEventMap.GetValue("JumpOfLength").Code)
           {
               // A missing FieldWind section throws; the empty catch leaves m_Device_Wind null,
               // which OnPageChanged checks before opening it.
               try
               {
                   typeWind = PrimaryGears.MissionSettings["FieldWind"]["Type"].Value;
                   windComPort = PrimaryGears.MissionSettings["FieldWind"]["ComPort"].Value;

                   m_Device_Wind = new DeviceDataUnit(typeWind, windComPort);
                   m_Device_Wind.Receive += new DataReceivedEventHandler(OnReceiveWind);
               }
               catch { }

           }

           // The separate FD-300 device is created only when its port differs from both the
           // distance and the wind ports.
           if (!string.IsNullOrEmpty(displayType) && !comPort.Equals(displayComPort) && !windComPort.Equals(displayComPort))
           {
               m_Device_SubDenko = new DeviceDataUnit(displayType, displayComPort);
               if (m_Device_SubDenko.ENABLE)
               {
                   // Unlike the distance and wind devices, the FD-300 display device is opened
                   // here rather than in OnPageChanged.
                   m_Device_SubDenko.OpenDevice();
               }
           }
       }


       /// <summary>
       /// Sends a fixed framed command to the FD-300 display before each name and number update
       /// from SendDenko.
       /// </summary>
       private void CharacterSetForFD300()
       {
           // Does nothing unless a separate FD-300 device exists and is open.
           if (m_Device_SubDenko != null && PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
           {
               if (!m_Device_SubDenko.IsOpend) { return; }

               var transmission = m_Device_SubDenko.GetTransmissionAdapter();
               List<byte> sendList = new List<byte>();

               // The bytes are sent unchanged through the device's transmission adapter, framed by
               // the same first and last bytes that SendDenko adds to its messages.
               sendList.Add(0x02);
               sendList.Add(0x39);
               sendList.Add(0x43);
               sendList.Add(0x38);
               sendList.Add(0x20);
               sendList.Add(0x03);
               

               transmission.SendB(sendList.ToArray());
           }
       }

       /// <summary>
       /// 投てき・長さの跳躍記録入力
       /// 表示機への送信情報をセットする
       /// </summary>
       private void SendDenko(SendType stpParamType)
       {
           // Builds and sends one scoreboard message for the pressed function key. FD-300 goes
           // through m_Device_SubDenko as raw bytes; every other board goes through
           // m_Device_Denkou as the Data body, and VGA also forwards a CSV line to the field
           // display server. Errors are only logged.
           string str = string.Empty;

           try
           {

               // m_Device_SubDenko is only non-null for FD-300, so this block handles that board
               // completely and returns without reaching the generic send.
               if (m_Device_SubDenko != null)
               {

                   if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                   {
                       // A closed FD-300 device means nothing is sent for any key.
                       if (!m_Device_SubDenko.IsOpend) { return; }

                       var transmission = m_Device_SubDenko.GetTransmissionAdapter();

                       List<byte> sendList = new List<byte>();
                       
                       // Fixed byte values used as the leading part of each FD-300 command; they
                       // are sent as given.
                       byte byte1 = 0x39;
                       byte byte2 = 0x43;
                       byte byte3 = 0x33;
                       byte byte4 = 0x34;
                       byte byte5 = 0x35;
                       byte byte6 = 0x20;
                       
                       // F5 and F6 send only a four-byte command; F1 to F4 rewrite the name,
                       // number and attempt lines.
                       if (stpParamType == SendType.F5)
                       {
                           sendList.Add(byte1);
                           sendList.Add(byte2);
                           sendList.Add(byte5);
                           sendList.Add(byte6);
                       }
                       else if (stpParamType == SendType.F6)
                       {
                           sendList.Add(byte1);
                           sendList.Add(byte2);
                           sendList.Add(byte3);
                           sendList.Add(byte6);
                       }
                       else
                       {

                           // FD-300では送信前にキャラクタセット
                           CharacterSetForFD300();


                           // キャラクタセットしてからの挙動を、わずかに遅らせます
                           System.Threading.Thread.Sleep(300);

                           // Control sequences placed between the text fields of the FD-300
                           // message, sent as given.
                           byte[] nullSetFlg = { 0x1B, 0x41, 0x1B };
                           byte[] escK = { 0x1B, 0x4B };
                           byte[] refresh = { 0x1B, 0x48, 0x1B };
                           byte[] esc = { 0x1B };
                           byte[] screenStep1 = { 0x30, 0x30, 0x30 };
                           byte[] screenStep2 = { 0x30, 0x30, 0x31 };
                           byte[] screenStep3 = { 0x30, 0x30, 0x32 };

                           // The F1 to F4 message is the four-byte command, a block for the first
                           // screen line with the name, a block for the second line with the
                           // number and affiliation, then the key-specific attempt content.
                           sendList.Add(byte1);
                           sendList.Add(byte2);
                           sendList.Add(byte4);
                           sendList.Add(byte6);

                           // Every F1 to F4 message starts with the same two blocks, so these
                           // bytes are added before the switch.
                           sendList.Add(nullSetFlg[0]);
                           sendList.Add(nullSetFlg[1]);
                           sendList.Add(nullSetFlg[2]);
                           sendList.Add(screenStep1[0]);
                           sendList.Add(screenStep1[1]);
                           sendList.Add(screenStep1[2]);
                           sendList.Add(escK[0]);
                           sendList.Add(escK[1]);

                           // 競技者名を作成する(全角9文字)
                           List<CM02300DataUnit> list = m_List;

                           // Finds the current competitor in m_List; a missing match leaves
                           // kyougishaData null and the exception below is only logged, so nothing
                           // is sent.
                           CM02300DataUnit kyougishaData = list.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == m_KyougishaNo; });

                           // *バイト数は関係ない事が判明、Strings.StrConvを使う事で解決しました。
                           string kyogisyaName = Strings.StrConv((kyougishaData.KYOGISYAMEI), VbStrConv.Wide, 0x0411);

                           // The name is converted to full-width, then padded with ideographic
                           // spaces or cut to exactly nine characters; with two bytes each after
                           // encoding that is eighteen bytes.
                           kyogisyaName = kyogisyaName.PadRight(9, '\u3000');
                           if (0x09 < kyogisyaName.Length)
                           {
                               kyogisyaName = kyogisyaName.Substring(0, 9);
                           }
                           // EncodingISO2022JP returns only the two-byte JIS codes, without the
                           // mode-switch escapes.
                           byte[] kyogisyaNameSJis = EncodingISO2022JP(kyogisyaName);

                           for (int i = 0; i < kyogisyaNameSJis.Length; i++)
                           {
                               sendList.Add(kyogisyaNameSJis[i]);
                           }

                           sendList.Add(refresh[0]);
                           sendList.Add(refresh[1]);
                           sendList.Add(refresh[2]);

                           sendList.Add(screenStep2[0]);
                           sendList.Add(screenStep2[1]);
                           sendList.Add(screenStep2[2]);
                           sendList.Add(escK[0]);
                           sendList.Add(escK[1]);

                           // NUMBER2 of the competitor row is the number shown on the display.
                           int number2 = kyougishaData.NUMBER2;

                           // *バイト数は関係ない事が判明、Strings.StrConvを使う事で解決しました。
                           string strNumber = Strings.StrConv(number2.ToString(), VbStrConv.Wide, 0x0411);
                           // The number becomes four full-width characters: 123 becomes an
                           // ideographic space plus "１２３", and a longer number keeps its last four
                           // digits.
                           strNumber = strNumber.PadLeft(4, '\u3000');
                           if (0x04 < strNumber.Length)
                           {
                               strNumber = strNumber.Substring(strNumber.Length - 4, 4);
                           }

                           // *バイト数は関係ない事が判明、Strings.StrConvを使う事で解決しました。
                           string sName = Strings.StrConv((kyougishaData.SYOZOKUMEIRYAKU), VbStrConv.Wide, 0x0411);
                           // The short affiliation name is padded or cut to four full-width
                           // characters, keeping the first four.
                           sName = sName.PadRight(4, '\u3000');
                           if (4 < sName.Length)
                           {
                               sName = sName.Substring(0, 4);
                           }

                           // The attempt number is converted to full-width; a two-digit number
                           // adds one more character to the line.
                           string shigiSuu = Strings.StrConv(m_ShigiSuu.ToString(), VbStrConv.Wide,0x0411);

                           string str1 = string.Empty;
                           string str2 = string.Empty;
                           string str3 = string.Empty;
                           string str4 = string.Empty;

                           // Each case writes the number and affiliation area, a separator, then
                           // the attempt line with padding to the same width.
                           switch (stpParamType)
                           {
                               #region SendType.F1

                               case SendType.F1:          // 送信開始
                                   // F1 shows number and affiliation, then the attempt number
                                   // followed by eight ideographic spaces and no result mark.
                                   str1 = strNumber + "\u3000" + sName;
                                   byte[] numberSJis1 = EncodingISO2022JP(str1);

                                   for (int i = 0; i < numberSJis1.Length; i++)
                                   {
                                       sendList.Add(numberSJis1[i]);
                                   }

                                   sendList.Add(esc[0]);
                                   sendList.Add(screenStep3[0]);
                                   sendList.Add(screenStep3[1]);
                                   sendList.Add(screenStep3[2]);

                                   str2 = shigiSuu + "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
                                   byte[] shigiSuuSJis = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis[i]);
                                   }
                                   break;

                               #endregion

                               #region SendType.F2

                               case SendType.F2:          // 成功
                                   // F2 replaces the affiliation with five ideographic spaces,
                                   // then shows the attempt number, the success mark bytes and six
                                   // spaces.
                                   str1 = strNumber + "\u3000\u3000\u3000\u3000\u3000";
                                   byte[] numberSJis2 = EncodingISO2022JP(str1);

                                   for (int i = 0; i < numberSJis2.Length; i++)
                                   {
                                       sendList.Add(numberSJis2[i]);
                                   }

                                   sendList.Add(esc[0]);
                                   sendList.Add(screenStep3[0]);
                                   sendList.Add(screenStep3[1]);
                                   sendList.Add(screenStep3[2]);

                                   // The attempt number is followed by one ideographic space
                                   // before the mark bytes.
                                   str2 = shigiSuu + "\u3000";
                                   byte[] shigiSuuSJis1 = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis1.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis1[i]);
                                   }

                                   // 試技結果の'○'表示
                                   sendList.Add(0x23);
                                   sendList.Add(0xdc);

                                   str2 = "\u3000\u3000\u3000\u3000\u3000\u3000";
                                   byte[] shigiSuuSJis2 = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis2.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis2[i]);
                                   }
                                   break;

                               #endregion

                               #region SendType.F3

                               // F3 has the same layout as F2 but sends the failure mark bytes
                               // instead.
                               case SendType.F3:          // 失敗
                                   str1 = strNumber + "\u3000\u3000\u3000\u3000\u3000";
                                   byte[] numberSJis3 = EncodingISO2022JP(str1);

                                   for (int i = 0; i < numberSJis3.Length; i++)
                                   {
                                       sendList.Add(numberSJis3[i]);
                                   }

                                   sendList.Add(esc[0]);
                                   sendList.Add(screenStep3[0]);
                                   sendList.Add(screenStep3[1]);
                                   sendList.Add(screenStep3[2]);

                                   str2 = shigiSuu + "\u3000";
                                   byte[] shigiSuuSJis3 = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis3.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis3[i]);
                                   }

                                   // 試技結果の'×'表示
                                   sendList.Add(0x23);
                                   sendList.Add(0xdd);

                                   str2 = "\u3000\u3000\u3000\u3000\u3000\u3000";
                                   byte[] shigiSuuSJis4 = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis4.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis4[i]);
                                   }
                                   break;

                               #endregion

                               #region SendType.F4

                               case SendType.F4:          // 記録入力
                                   // F4 also blanks the affiliation (one space plus four), then
                                   // shows the attempt number and either the distance, the foul
                                   // mark or the record-short mark.
                                   str4 = "\u3000\u3000\u3000\u3000";
                                   str1 = strNumber + "\u3000" + str4;
                                   byte[] numberSJis4 = EncodingISO2022JP(str1);

                                   for (int i = 0; i < numberSJis4.Length; i++)
                                   {
                                       sendList.Add(numberSJis4[i]);
                                   }

                                   sendList.Add(esc[0]);
                                   sendList.Add(screenStep3[0]);
                                   sendList.Add(screenStep3[1]);
                                   sendList.Add(screenStep3[2]);

                                   str2 = shigiSuu + "\u3000";
                                   byte[] shigiSuuSJis5 = EncodingISO2022JP(str2);

                                   for (int i = 0; i < shigiSuuSJis5.Length; i++)
                                   {
                                       sendList.Add(shigiSuuSJis5[i]);
                                   }

                                   // A distance takes priority over the radios, matching
                                   // OnClickButtonRegist.
                                   if ((!string.IsNullOrEmpty(this.textBoxM.Text) == true) ||
                                       (!string.IsNullOrEmpty(this.textBoxCM.Text) == true))
                                   {
                                       sendList.Add(0x23);
                                       sendList.Add(0xdc);

                                       string strM = "0";
                                       string strCM = "00";

                                       if (!string.IsNullOrEmpty(this.textBoxM.Text))
                                       {
                                           strM = this.textBoxM.Text;
                                       }

                                       if (!string.IsNullOrEmpty(this.textBoxCM.Text))
                                       {
                                           strCM = this.textBoxCM.Text;
                                       }

                                       // Builds the distance text, for example "7" and "5" give
                                       // "7m05", and empty parts fall back to "0" and "00".
                                       str3 = strM + "m" + strCM.PadLeft(2, '0');

                                       // 記録値は全角6文字で送信する
                                       str3 = Strings.StrConv(str3, VbStrConv.Wide, 0x0411);
                                       // The full-width text is cut to its last six characters and
                                       // then left-padded to six, so "7m05" becomes two
                                       // ideographic spaces followed by "７ｍ０５".
                                       if (6 < str3.Length)
                                       {
                                           str3 = str3.Substring(str3.Length - 6, 6);
                                       }
                                       str3 = str3.PadLeft(6, '\u3000');

                                       byte[] cmSJis = EncodingISO2022JP(str3);

                                       for (int i = 0; i < cmSJis.Length; i++)
                                       {
                                           sendList.Add(cmSJis[i]);
                                       }
                                   }
                                   else if (radioButton1.Checked == true) // 追加 Start ↓('12.02.06) ラジオボタン「失格」選択時
                                   {
                                       // Foul shows the failure mark with six spaces in place of a
                                       // distance.
                                       sendList.Add(0x23);
                                       sendList.Add(0xdd);

                                       str3 = "\u3000\u3000\u3000\u3000\u3000\u3000";
                                       byte[] lastType = EncodingISO2022JP(str3);

                                       for (int i = 0; i < lastType.Length; i++)
                                       {
                                           sendList.Add(lastType[i]);
                                       }
                                   }
                                   else if (this.rdoKirokuShort.Checked)
                                   {
                                       // Record short shows the success mark bytes with no
                                       // distance.
                                       sendList.Add(0x23);
                                       sendList.Add(0xdc);

                                       str3 = "\u3000\u3000\u3000\u3000\u3000\u3000";
                                       byte[] lastType = EncodingISO2022JP(str3);

                                       for (int i = 0; i < lastType.Length; i++)
                                       {
                                           sendList.Add(lastType[i]);
                                       }
                                   }
                                   else
                                   {
                                       // 記録も失格・記録ショートも無い場合は送信しない
                                       sendList.Clear();
                                   }
                                   break;

                               #endregion
                           }
                       }

                       // A cleared list means no distance and no foul or record short, so nothing
                       // is sent for F4.
                       if (0 < sendList.Count)
                       {
                           // The whole FD-300 message is wrapped in the same first and last bytes
                           // used by CharacterSetForFD300.
                           sendList.Insert(0, 0x02);
                           sendList.Add(0x03);

                           transmission.SendB(sendList.ToArray());
                       }
                   }
                   // The FD-300 path never reaches the generic Data send, the VGA forwarding or
                   // the WaitTime pause.
                   return;
               }

               // Every other board needs an open m_Device_Denkou; without one nothing is sent,
               // including the VGA forwarding.
               if (m_Device_Denkou == null) { return; }
               if (!m_Device_Denkou.IsOpend) { return; }

               // The adapter is fetched once; each branch below only fills str, and one Send at
               // the end transmits it.
               var elementTransmission = m_Device_Denkou.GetTransmissionAdapter();

               // MS132, VGA and MS800 share one text format, starting with a letter, the attempt
               // number and either the lane or a four-character number.
               if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS132" ||
                   PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" ||
                   // ver14.50 水泳対応
                   PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS800")    // 送信電光が MS系電光の場合
               {

                   string gNumberDisp = string.Empty;

                   try
                   {
                       // A missing NumberDisp setting throws and falls back to "0", which selects
                       // the number-based layout.
                       gNumberDisp = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
                   }
                   catch
                   {
                       gNumberDisp = "0";
                   }


                   // With NumberDisp "1" the lane identifies the competitor; otherwise the number
                   // padded to four characters does.
                   if (gNumberDisp == "1")
                   {
                       #region 送信

                       switch (stpParamType)
                       {
                           #region SendType.F1

                           case SendType.F1:          // 追加 ↓('11.11.03)

                                // F1 first sends F6 through a nested call. The flag keeps that
                                // inner call from forwarding to the field display server, and the
                                // inner call also runs its own WaitTime pause before this message
                                // is built. With attempt 3 and lane "5" the message is "D35"
                                // followed by five spaces.
                                m_AutoTurnFlag = false;         // 追加 ↓('12.02.21) F6再帰送信時の記入者切り替えをストップ
                                SendDenko(SendType.F6);
                                m_AutoTurnFlag = true;          // 追加 ↓('12.02.21) F6再帰送信時の記入者切り替えを復旧

                                // "D" + "試技回数" + "レーン番号" + "5文字"
                                str = "D" + m_ShigiSuu.ToString() + m_Lane + "     ";

                               break;

                           #endregion

                           #region SendType.F2

                           case SendType.F2:          // 成功

                               // "D" + "試技回数" + "レーン番号" + "4文字" + "O"
                               str = "D" + m_ShigiSuu.ToString() + m_Lane + "    O";

                               break;

                           #endregion

                           #region SendType.F3

                           case SendType.F3:          // 失敗

                               // "D" + "試技回数" + "レーン番号" + "4文字" + "X"
                               str = "D" + m_ShigiSuu.ToString() + m_Lane + "    X";

                               break;

                           #endregion

                           #region SendType.F4

                           // F4 sends foul, record short or the distance; pass and retirement send
                           // nothing.
                           case SendType.F4:          // 記録入力

                               //追加の仕様変更◆　'スペース'と'0'を含んだ記録値まで正確に渡す為の処理
                               char charSp = Convert.ToChar((Convert.ToInt32("20", 16)));
                               char charaction = Convert.ToChar((Convert.ToInt32("30", 16)));

                               // Only foul, pass and retirement are mapped here; record short is
                               // tested separately through rdoKirokuShort.
                               string kirokuType = radioButton1.Checked ? (CS_FOUL).ToString() : radioButton2.Checked ? (CS_PASSING).ToString() : radioButton3.Checked ? (CS_ABSTENTION).ToString() : string.Empty;
                               string str0 = string.Empty;

                               char charMi1 = Convert.ToChar((Convert.ToInt32("44", 16)));
                               string mi = charMi1.ToString();

                               string charSpStr = new string(charSp, 4);
                               string charactionStr = new string(charaction, 2);
                               char charactionDot = Convert.ToChar((Convert.ToInt32("4F", 16)));
                               string charactionDotStr = charactionDot.ToString();
                               char charactionMinus = Convert.ToChar((Convert.ToInt32("58", 16)));
                               string charactionMinusStr = charactionMinus.ToString();

                               // Foul ends with four spaces and the minus character in place of a
                               // distance.
                               if (kirokuType == (CS_FOUL).ToString())
                               {
                                   str = mi + m_ShigiSuu.ToString() + m_Lane + charSpStr + charactionMinusStr;
                               }
                               else if (rdoKirokuShort.Checked == true)
                               {
                                   // Record short has four spaces and ends with the dot character.
                                   str = "D" + m_ShigiSuu.ToString() + m_Lane + charSpStr + charactionDotStr;
                               }
                               else
                               {
                                   if ((kirokuType == (CS_PASSING).ToString()) || (kirokuType == (CS_ABSTENTION).ToString()))
                                   {
                                       // Returning here also skips the VGA forwarding and the
                                       // WaitTime pause.
                                       return;
                                   }

                                   // An empty metres box becomes two zero characters; otherwise
                                   // the typed metres are used.
                                   str0 = string.IsNullOrEmpty(this.textBoxM.Text) ? charactionStr : this.textBoxM.Text;

                                   kirokuType = (string.IsNullOrEmpty(this.textBoxCM.Text) == true) ? charactionStr : this.textBoxCM.Text;

                                   // Metres are left-padded with spaces and centimetres with
                                   // zeros, so "7" and "5" give " 7" and "05", joined as " 705".
                                   str0 = str0.PadLeft(2, charSp); //16進数20 → スペース
                                   kirokuType = kirokuType.PadLeft(2, charaction);  // 16進数30 → '0'

                                   // charSpStr is reused to hold the four-character distance that
                                   // replaces the spaces.
                                   charSpStr = str0 + kirokuType;

                                   // With attempt 2, lane "5" and the distance above, the message
                                   // is the leading character, "2", "5", " 705" and the dot
                                   // character.
                                   str = mi + m_ShigiSuu.ToString() + m_Lane + charSpStr + charactionDotStr;
                               }
                                
                               break;

                           #endregion

                           #region SendType.F5

                           case SendType.F5:

                               // F5 and F6 send single-letter commands, the same in both layouts.
                               str = "T";

                               break;

                           #endregion

                           #region SendType.F6

                           case SendType.F6:

                               str = "B";

                               break;

                           #endregion
                       }
                       #endregion
                   }
                   else
                   {
                       #region 送信
                       // Same messages as the lane layout, but the competitor number left-padded
                       // to four characters takes the lane's place.
                       switch (stpParamType)
                       {
                           #region SendType.F1

                           // With attempt 1 and number "12" the F1 message is "D1" followed by two
                           // spaces, "12" and five spaces.
                           case SendType.F1:          // 送信開始

                               m_AutoTurnFlag = false;         // 追加 ↓('12.02.21) F6再帰送信時の記入者切り替えをストップ

                               // The nested F6 call runs with the flag cleared so it does not
                               // forward to the field display server.
                               SendDenko(SendType.F6);

                               m_AutoTurnFlag = true;          // 追加 ↓('12.02.21) F6再帰送信時の記入者切り替えを復旧

                               // "D" + "試技回数" + "ナンバー 4文字" + "5文字"
                               // 修正 Start ↓('12.02.06) ナンバーは4桁の為
                               str = "D" + m_ShigiSuu.ToString() + m_Number.PadLeft(4) + "     ";
                               // 修正

                               break;

                           #endregion

                           #region SendType.F2

                           case SendType.F2:          // 成功

                               // "D" + "試技回数" + "ナンバー 4文字" + "4文字" + "O"
                               // 修正 Start ↓('12.02.06) ナンバーは4桁の為
                               str = "D" + m_ShigiSuu.ToString() + m_Number.PadLeft(4) + "    O";
                               // 修正

                               break;

                           #endregion

                           #region SendType.F3

                           case SendType.F3:          // 失敗

                               // "D" + "試技回数" + "ナンバー 4文字" + "4文字" + "X"
                               // 修正 Start ↓('12.02.06) ナンバーは4桁の為
                               str = "D" + m_ShigiSuu.ToString() + m_Number.PadLeft(4) + "    X";
                               // 修正

                               break;

                           #endregion

                           #region SendType.F4

                           // Same rules as the lane layout's F4, with the number padded to four
                           // spaces in place of the lane.
                           case SendType.F4:          // 記録入力

                               //追加の仕様変更
                               char charSp2 = Convert.ToChar((Convert.ToInt32("20", 16)));
                               char charZero2 = Convert.ToChar((Convert.ToInt32("30", 16)));

                               // Record short is not among these codes and is checked through its
                               // radio below.
                               string kirokuType2 = radioButton1.Checked ? (CS_FOUL).ToString() : radioButton2.Checked ? (CS_PASSING).ToString() : radioButton3.Checked ? (CS_ABSTENTION).ToString() : string.Empty;
                               string str02 = string.Empty;

                               char charMi2 = Convert.ToChar((Convert.ToInt32("44", 16)));
                               string mi2 = charMi2.ToString();

                               string charSpStr2 = new string(charSp2, 4);
                               string charZeroStr2 = new string(charZero2, 2);
                               char charDot2 = Convert.ToChar((Convert.ToInt32("4F", 16)));
                               string charDotStr2 = charDot2.ToString();
                               char charMinus2 = Convert.ToChar((Convert.ToInt32("58", 16)));
                               string charMinusStr2 = charMinus2.ToString();

                               // Foul and record short replace the distance with four spaces and
                               // end with the minus or dot character respectively.
                               if (kirokuType2 == (CS_FOUL).ToString())
                               {
                                   // ファールの場合
                                   str = mi2 + m_ShigiSuu.ToString() + m_Number.PadLeft(4, charSp2) + charSpStr2 + charMinusStr2;
                               }
                               else if (rdoKirokuShort.Checked == true)
                               {
                                   // 記録ショートの場合
                                   str = mi2 + m_ShigiSuu.ToString() + m_Number.PadLeft(4, charSp2) + charSpStr2 + charDotStr2;
                               }
                               else
                               {
                                   // Pass and retirement send nothing and skip forwarding and the
                                   // pause.
                                   if ((kirokuType2 == (CS_PASSING).ToString()) || (kirokuType2 == (CS_ABSTENTION).ToString()))
                                   {
                                       return;
                                   }

                                   // 通常の記録測定データの場合
                                   kirokuType2 = (string.IsNullOrEmpty(this.textBoxCM.Text) == true) ? charZeroStr2 : this.textBoxCM.Text;

                                   // Metres are space-padded and centimetres zero-padded to two
                                   // characters, so "12" and "3" give "1203".
                                   str02 = (string.IsNullOrEmpty(this.textBoxM.Text) == true) ? charZeroStr2 : this.textBoxM.Text;

                                   str02 = str02.PadLeft(2, charSp2);
                                   kirokuType2 = kirokuType2.PadLeft(2, charZero2);

                                   charSpStr2 = str02 + kirokuType2;
                                   // For attempt 4, number "56", metres "12" and centimetres "3"
                                   // the message is the leading character, "4", "  56", "1203" and
                                   // the dot character.
                                   str = mi2 + m_ShigiSuu.ToString() + m_Number.PadLeft(4, charSp2) + charSpStr2 + charDotStr2;
                               }
                               break;

                           #endregion

                           #region SendType.F5

                           case SendType.F5:

                               str = "T";

                               break;

                           #endregion

                           #region SendType.F6

                           case SendType.F6:

                               str = "B";

                               break;

                           #endregion
                       }
                       #endregion

                   }
               }
               else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")// 送信電光が FD-4 対応電光の場合
               {

                   // This repeats the check above, so a closed FD-4 device sends nothing.
                   if (m_Device_Denkou == null) { return; }
                   if (!m_Device_Denkou.IsOpend) { return; }

                   // F2 and F3 send one letter; F1 and F4 send a full line that differs only in
                   // the record area.
                   switch (stpParamType)
                   {
                       case SendType.F2:  // 成功
                           // ○
                           str = "O";
                           break;

                       case SendType.F3:  // 失敗
                           // ×
                           str = "X";
                           break;

                       // The line is "L", the attempt number, a two-character lane, a
                       // five-character number, a twenty-character name, thirty characters of
                       // attempt records and five trailing spaces.
                       case SendType.F1:  //送信開始
                       case SendType.F4:  //記録入力
                           // 記録入力
                           str = "L";
                           str += Convert.ToString(m_ShigiSuu);    // 試技回数 1文字
                           // 末尾から2文字を使う
                           string dispLane = m_Lane.ToString();
                           // A lane longer than two characters keeps its last two, for example
                           // "105" gives "05"; shorter lanes are left-padded with spaces.
                           if (dispLane.Length > 2)                  // レーン番号 2文字
                               dispLane = dispLane.Remove(0, dispLane.Length - 2);
                           else
                           {
                               dispLane = dispLane.PadLeft(2);
                           }

                           str += dispLane;
                           // The number keeps its last five characters or is left-padded to five,
                           // and the field itself is overwritten with the result.
                           if (m_Number.Length > 5)                 // ナンバー 5文字
                               m_Number = m_Number.Remove(0, m_Number.Length - 5);
                           else
                           {
                               m_Number = m_Number.PadLeft(5);
                           }
                           str += m_Number;
                           string dispKyogisyaName = m_KyougishaMei;
                           // A name longer than twenty characters keeps its last twenty; shorter
                           // names are padded on the right with spaces.
                           if (dispKyogisyaName.Length > 20)        // 競技者名　20文字
                               dispKyogisyaName = dispKyogisyaName.Remove(0, dispKyogisyaName.Length - 20);
                           else
                           {
                               dispKyogisyaName = dispKyogisyaName.PadRight(20, ' ');
                           }
                           str += dispKyogisyaName;
                           // F4 fills six five-character cells, one per attempt; F1 sends them all
                           // blank.
                           string strRecordCell = string.Empty;
                           if (stpParamType == SendType.F4)
                           {
                               // Cells 1 to 6 line up with the grid columns colSigi1 to colSigi6;
                               // the cell whose index equals m_ShigiSuu takes the values typed in
                               // this dialog.
                               for ( int i = 1 ; i < 7 ; i++ )
                               {
                                   if (i == m_ShigiSuu)
                                   {
                                       // Metres are right-aligned in three characters, so "7" and
                                       // "5" give "  7" and "05", or "  705".
                                       string strM = string.IsNullOrEmpty(this.textBoxM.Text) ? "   " : this.textBoxM.Text;
                                       strM = strM.PadLeft(3,' ');
                                       string strCM = string.IsNullOrEmpty(this.textBoxCM.Text) ? "00" : this.textBoxCM.Text;
                                       // With no metres and centimetres "00" or empty the cell is
                                       // blank; with no metres and some centimetres, these are
                                       // only space-padded.
                                       if (strM == "   ")
                                       {
                                           if (strCM == "00")
                                           {
                                               strCM = "  ";
                                           }
                                           else
                                           {
                                               strCM = strCM.PadLeft(2,' ');
                                           }
                                       }
                                       else
                                       {
                                           strCM = strCM.PadLeft(2,'0');
                                       }
                                       // Each branch adds exactly five characters when the typed
                                       // parts fit their boxes.
                                       strRecordCell += ( strM + strCM );
                                   }
                                   else if (m_DataRow.Cells["colSigi" + Convert.ToString(i)].Visible
                                        && (Convert.ToString(m_DataRow.Cells["colSigi" + Convert.ToString(i)].Value) != string.Empty))
                                   {
                                        // Only the first line of a grid cell is used, since a cell
                                        // may hold more text after a CR LF.
                                        string[] strSplit = Convert.ToString(m_DataRow.Cells["colSigi" + Convert.ToString(i)].Value).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                                        string strSplit0 = strSplit[0];
                                       // The first line is matched against the AttemptResult
                                       // titles: failure becomes "*" and pass or retirement "-",
                                       // each padded to five characters.
                                       if (strSplit0 == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Title)
                                       { strRecordCell += "*    "; }
                                       else if (strSplit0 == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Title)
                                       { strRecordCell += "-    "; }
                                       else if (strSplit0 == GenericCodeMap.GroupOf("AttemptResult")["Pass"].Title)
                                       { strRecordCell += "-    "; }
                                       else { strRecordCell += strSplit0.Replace("m", string.Empty).PadLeft(5); }
                                   }
                                   else
                                   {
                                       // Hidden or empty columns give five spaces, so every
                                       // attempt keeps its position.
                                       strRecordCell += "     ";
                                   }
                               }
                           }
                           else
                           {
                               // F1 blanks the whole thirty-character record area.
                               strRecordCell += "                              ";
                           }
                           // For attempt 2 with "7" and "5" and nothing else recorded, the record
                           // area is five spaces, "  705" and twenty spaces.
                           str = str + strRecordCell + "     ";    // 記録　30文字 + 記号　5文字
                           break;

                       case SendType.F5:  //　修正 Start ↓('12.02.22) 'T'文字送信
                           // F5 and F6 send single letters; FD-4 uses "E" for F6, where the MS
                           // boards use "B".
                           str = "T";
                           break;

                       case SendType.F6:  // 'E'文字送信
                           str = "E";
                           break;
                   }
               }
               // ver14.30 追加 ここから↓
               else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
               {// FD-410のみの挙動
                   // FD-410 builds one line from fixed characters: a four-character head, an
                   // escape character, one attempt digit, a four-character number, a result
                   // character and a seven-character record field.
                   if (m_Device_Denkou == null) { return; }
                   if (!m_Device_Denkou.IsOpend) { return; }

                   // Field widths: one character for the attempt number and four for the
                   // competitor number.
                   int FD410_LaneID = 1;
                   int FD410_HanYouCnt = 4;

                   // Metres are padded to three characters and centimetres to two.
                   int FD410_DAICMCnt = 3;
                   int FD410_DAICMCnt2 = 2;

                   char pChr1 = Convert.ToChar((Convert.ToInt32("31", 16)));
                   string ps1 = pChr1.ToString();

                   char pChr2 = Convert.ToChar((Convert.ToInt32("43", 16)));
                   string ps2 = pChr2.ToString();

                   char pChr3 = Convert.ToChar((Convert.ToInt32("1B", 16)));
                   string ps3 = pChr3.ToString();

                   char pChr4 = Convert.ToChar((Convert.ToInt32("2E", 16)));
                   string ps4 = pChr4.ToString();

                   char pChr5 = Convert.ToChar((Convert.ToInt32("21", 16)));
                   string ps5 = pChr5.ToString();

                   char pChr6 = Convert.ToChar((Convert.ToInt32("34", 16)));
                   string ps6 = pChr6.ToString();

                   // The record field defaults to seven spaces, which F1, F2, F3 and record short
                   // send unchanged.
                   string corX20 = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 7);

                   string bodySp = string.Empty;
                   string buff = string.Empty;

                   // endSp5 is replaced by the attempt digit for F1 to F4; for F5 and F6 only the
                   // head is sent.
                   string endSp = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 1);
                   string endSp2 = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 2);
                   string endSp3 = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 3);
                   string endSp4 = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 4);
                   string endSp5 = new string(Convert.ToChar((Convert.ToInt32("20", 16))), 1);

                   // F1 to F4 share the full-line layout and only differ in the result character
                   // and the record field.
                   if ((stpParamType.Equals(SendType.F1) || stpParamType.Equals(SendType.F2)) ||
                       (stpParamType.Equals(SendType.F3) || stpParamType.Equals(SendType.F4)))
                   {
                       // A multi-digit attempt number keeps only its last digit, for example 10
                       // gives "0".
                       endSp5 = m_ShigiSuu.ToString().PadLeft(FD410_LaneID, Convert.ToChar((Convert.ToInt32("20", 16))));
                       if (m_ShigiSuu.ToString().Length > FD410_LaneID)
                           endSp5 = endSp5.Remove(0, endSp5.Length - FD410_LaneID);

                       // A number longer than four characters keeps its last four; shorter ones
                       // are left-padded with spaces.
                       endSp4 = m_Number.PadLeft(FD410_HanYouCnt, Convert.ToChar((Convert.ToInt32("20", 16))));
                       if (m_Number.Length > FD410_HanYouCnt)
                           endSp4 = m_Number.Remove(0, m_Number.Length - FD410_HanYouCnt);

                       // F1, F2 and F3 each set their own result character; F4 keeps the initial
                       // value unless record short changes it.
                       if (stpParamType.Equals(SendType.F1))
                       {
                           pChr5 = Convert.ToChar((Convert.ToInt32("20", 16)));
                           ps5 = pChr5.ToString();
                       }

                       if (stpParamType.Equals(SendType.F2))
                       {
                           pChr5 = Convert.ToChar((Convert.ToInt32("21", 16)));
                           ps5 = pChr5.ToString();
                       }

                       if (stpParamType.Equals(SendType.F3))
                       {
                           pChr5 = Convert.ToChar((Convert.ToInt32("22", 16)));
                           ps5 = pChr5.ToString();
                       }

                       // This block runs only for F4.
                       if ((!stpParamType.Equals(SendType.F1) && !stpParamType.Equals(SendType.F2)) &&
                           !stpParamType.Equals(SendType.F3))
                       {
                           // Record short sets the same result character as F2 and leaves the
                           // record field blank.
                           if (rdoKirokuShort.Checked == true)
                           {
                               pChr5 = Convert.ToChar((Convert.ToInt32("21", 16)));
                               ps5 = pChr5.ToString();
                           }
                           else
                           {
                               // Empty metres stay as three spaces; typed metres replace them.
                               bodySp = endSp3;
                               if (!string.IsNullOrEmpty(this.textBoxM.Text))
                               {
                                   bodySp = this.textBoxM.Text;
                               }

                               // Metres are right-aligned in three characters, so "7" gives "  7".
                               bodySp = bodySp.PadLeft 
                                            (FD410_DAICMCnt, Convert.ToChar((Convert.ToInt32("20", 16))));

                               // Padding an empty string gives two spaces, used when no
                               // centimetres are typed.
                               buff = buff.PadLeft 
                                          (FD410_DAICMCnt2, Convert.ToChar((Convert.ToInt32("20", 16))));
                               if (!string.IsNullOrEmpty(this.textBoxCM.Text))
                               {
                                   buff = this.textBoxCM.Text;
                               }

                               // Centimetres are zero-padded only when metres were typed, so "7"
                               // and "5" give "  7", the separator, "05" and a trailing space.
                               if (!bodySp.Equals(endSp3))
                               {
                                   buff = buff.PadLeft(FD410_DAICMCnt2, '0');
                               }

                               // With neither part typed the separator becomes a space too, so the
                               // field is all spaces.
                               if (bodySp.Equals(endSp3) && buff.Equals(endSp2))
                               {
                                   ps4 = endSp;
                               }

                               // The record field is three metre characters, the separator, two
                               // centimetre characters and one space, seven in all.
                               corX20 = bodySp + ps4 + buff + endSp;

                           }

                       }

                   }
                   else if (stpParamType.Equals(SendType.F5)) // 左側
                   {
                       // F5 and F6 only change the third character of the head and send just those
                       // four characters.
                       pChr6 = Convert.ToChar((Convert.ToInt32("35", 16)));
                       ps6 = pChr6.ToString();
                   }
                   else if (stpParamType.Equals(SendType.F6))// 右側
                   {
                       pChr6 = Convert.ToChar((Convert.ToInt32("33", 16)));
                       ps6 = pChr6.ToString();
                   }

                   if ((stpParamType.Equals(SendType.F1) || stpParamType.Equals(SendType.F2)) ||
                       (stpParamType.Equals(SendType.F3) || stpParamType.Equals(SendType.F4)))
                   {
                       // Full line for F1 to F4; for F4 with "7" and "5" the record field is "
                       // 7", the separator, "05" and a space.
                       str = ps1 + ps2 + ps6 + endSp + ps3 + endSp5 + endSp4 + ps5 + corX20;
                   }
                   if (stpParamType.Equals(SendType.F5) || stpParamType.Equals(SendType.F6))
                   {
                       str = ps1 + ps2 + ps6 + endSp;
                   }

               }

               // Every non-FD-300 board ends here: the text goes into the adapter's Data body and
               // is sent once.
               elementTransmission.SetBodyData("Data", str);
               // For board types not matched above, str is still empty when this is sent.
               elementTransmission.Send();

               //ver14.30 追加↓ 電光が [VGA] なら フィールド電光サーバへも送信
               if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" && m_AutoTurnFlag)
               {
                   // Forwarding stops while the flag is off, either from DEVICEFDECKO or after a
                   // socket error.
                   if (!m_Device_FDenkou) { return; }

                   // The number is copied to a local before the lookup delegate uses it.
                   int cKyogisyaNo = m_KyougishaNo;
                   CM02300DataUnit cKyogisyaData = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == cKyogisyaNo; });
                   // A competitor missing from m_List skips forwarding and also the WaitTime pause
                   // below.
                   if (cKyogisyaData == null) { return; }

                   str = string.Empty;

                   // F1 to F4 forward a CSV line with meet, round, group, qualifying mark and
                   // competitor fields; F5 and F6 send fixed six-character codes.
                   switch (stpParamType)
                   {
                       case SendType.F1:  // 電光表示'0'
                       case SendType.F2:  // 電光表示'1'
                       case SendType.F3:  // 電光表示'2'
                       case SendType.F4:  // 電光表示'3'
                           // The empty fields are written as lone commas so the column positions
                           // stay fixed.
                           str = str + m_Data.KYOGIMEI + ",";
                           str += ",";
                           str = str + m_Data.ROUNDMEI + ",";
                           str = str + m_Data.KUMINO + ",";
                           str += ",";
                           str = str + RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
                           str = str + cKyogisyaData.NUMBER1 + ",";
                           str = str + cKyogisyaData.NUMBER2 + ",";
                           str = str + cKyogisyaData.KYOGISYARYAKU + ",";
                           str = str + cKyogisyaData.KYOGISYAKANA + ",";
                           str = str + cKyogisyaData.SYOZOKUMEI + ",";
                           str = str + cKyogisyaData.KOJINSYOZOKUTIMEI + ",";
                           str = str + cKyogisyaData.LANE + ",";
                           str = str + m_ShigiSuu.ToString() + ",";
                           switch (stpParamType)
                           {
                               case SendType.F1:
                                   str += string.Empty; break;
                               case SendType.F2:
                                   str += "○"; break;
                               case SendType.F3:
                                   str += "×"; break;
                               case SendType.F4:
                                   // F4 takes the result mark from the stored attempt list rather
                                   // than the dialog: a positive value or -4 gives "○", -1 gives
                                   // "×", and any other value leaves the field empty.
                                   decimal dRec = cKyogisyaData.SIGILIST[m_ShigiSuu - 1].KIROKU;
                                   if ((0 < dRec) || (dRec == -4))
                                       str += "○";
                                   else if (cKyogisyaData.SIGILIST[m_ShigiSuu - 1].KIROKU == -1)
                                       str += "×";


                                   break;
                           }
                           // The next field holds the distance: typed values for F4, the
                           // competitor's KIROKU for F1, and empty for F2 and F3.
                           str += ",";
                           // ver14.50 水泳対応 ここから↓
                           if ((stpParamType == SendType.F4) &&
                               ((!string.IsNullOrEmpty(this.textBoxCM.Text) == true) ||
                                (!string.IsNullOrEmpty(this.textBoxM.Text) == true)))
                           // ver14.50 水泳対応 ここまで↑
                           {
                               // Typed parts default to "00" and "0"; "7" and "5" give "7m05".
                               string cmRecord = string.IsNullOrEmpty(this.textBoxCM.Text) ? "00" : this.textBoxCM.Text;
                               cmRecord = cmRecord.PadLeft(2, '0');
                               string mRecord = string.IsNullOrEmpty(this.textBoxM.Text) ? "0" : this.textBoxM.Text;
                               string buff0 = str;
                               str = buff0 + mRecord + "m" + cmRecord + ",";
                           }
                           else if (stpParamType == SendType.F1)
                           {
                               // F1 splits the competitor's stored KIROKU into metres and
                               // centimetres, with the centimetres zero-padded to two digits.
                               string[] strSp = RecordConverter.ConvertToStringArray
                                                (GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, cKyogisyaData.KIROKU);
                               string buff0 = str;
                               str = buff0 + strSp[0] + "m" + strSp[1].PadLeft(2, '0') + ",";
                           }
                           else
                           {
                               str += ",";
                           }
                           // Wind and rank come from the stored competitor data, followed by an
                           // empty field and a CR LF line end.
                           str = str + cKyogisyaData.SIGILIST[m_ShigiSuu - 1].KAZE + ",";
                           str = str + cKyogisyaData.JYUNI + ",";
                           str += ",";
                           str += "\r\n";

                           // 先頭にサイズを加算したヘッダを付加
                           string strHeader = string.Empty;
                           // F1 uses header "10" and F2 to F4 use "11".
                           switch (stpParamType)
                           {
                               case SendType.F1:
                                   strHeader = "10";
                                   break;
                               case SendType.F2:
                               case SendType.F3:
                               case SendType.F4:
                                   strHeader = "11";
                                   break;
                           }
                           // The four-digit length is the Shift-JIS byte count of the body plus
                           // the two header characters, not counting the four digits themselves; a
                           // 100-byte body with header "11" gives "11", "0102" and the body.
                           str = strHeader + Convert.ToString(Encoding.GetEncoding("shift-jis").GetBytes(str).Length + strHeader.Length).PadLeft(4, '0') + str;
                           break;

                       case SendType.F5:
                           str = "920000";
                           break;

                       case SendType.F6:
                           str = "910000";
                           break;
                   }
                   // F5 and F6 reach this send with their fixed codes and no length header.
                   SendFDenko(str);

               }
               //ver14.30 追加↑

               //ここから　ver14.40 追記
               try
               {
                   // WaitTime is a pause in milliseconds after each send; a missing or non-numeric
                   // setting throws and the empty catch skips the pause.
                   int swStTime = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
                   System.Threading.Thread.Sleep(swStTime);
               }
               catch
               {
               }
               //ここまで　ver14.40 追記


           }
           catch (Exception ex)
           {
               LogSender.SendTraceLog(TraceType.Critical, ex);
           }
       }
       // ver14.30 追加 ここから↓
       private void SendFDenko(string str)
       {
           try
           {
               // A negative port means no server was configured on Shown; forwarding is turned off
               // without trying to connect.
               if (FDenkoSockPort < 0)
               {
                   this.m_Device_FDenkou = false;
                   return;
               }

               // A new TCP connection is opened for each message and disposed after the write.
               using (TcpClient tcpClient = new TcpClient(FDenkoSockServer, FDenkoSockPort))
               {
                   using (NetworkStream nsWrite = tcpClient.GetStream())
                   {
                       // The text is encoded as Shift-JIS and wrapped in a leading and a trailing
                       // control byte.
                       List<byte> bffList = new List<byte>();
                       bffList.Add(0x02);
                       bffList.AddRange(System.Text.Encoding.GetEncoding("shift-jis").GetBytes(str));
                       bffList.Add(0x03);
                       byte[] strB = bffList.ToArray();

                       // One write sends the whole frame; nothing is read back from the server.
                       nsWrite.Write(strB, 0, strB.Length);
                   }
               }
           }
           catch (SocketException Serr)
           {
               // Every socket error is logged and disables forwarding until the next Shown reloads
               // the flag; only the message depends on the error code.
               LogSender.SendTraceLog(TraceType.Critical, Serr);
               // ErrorCode 10060 is the Windows connection time-out.
               if (Serr.ErrorCode == SOCKET_ERROR_10060)
               {
                   PrimaryGears.ShowError(string.Empty, "フィールド電光サーバからの応答がありません。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                   this.m_Device_FDenkou = false;
               }
               else if (Serr.ErrorCode == SOCKET_ERROR_10061)
               {   PrimaryGears.ShowError(string.Empty, "フィールド電光ホスト名が設定されていません。\r\niniファイルを確認してください。");
                   this.m_Device_FDenkou = false;
               }
               else
               {
                   PrimaryGears.ShowError(string.Empty, "フィールド電光サーバとの通信に失敗しました。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                   this.m_Device_FDenkou = false;
               }
           }
           catch (Exception ex)
           {
               // Other exceptions only log and show an error and leave forwarding on, so the next
               // send tries again.
               LogSender.SendTraceLog(TraceType.Critical, ex);
               PrimaryGears.ShowError(string.Empty, "フィールド電光サーバとの通信に失敗しました。");
           }
       }
       // ver14.30 追加 ここまで↑

       private void CloseDevice()
       {
           // Each device is closed only if it exists and is open; m_Device_Denkou can be the same
           // object as m_Device_Field, and its own IsOpend check is repeated for it.
           if (this.m_Device_Field != null && this.m_Device_Field.IsOpend)
           {
               this.m_Device_Field.CloseDevice();
           }
           if (this.m_Device_Wind != null && this.m_Device_Wind.IsOpend)
           {
               this.m_Device_Wind.CloseDevice();
           }
           if (this.m_Device_Denkou != null && this.m_Device_Denkou.IsOpend)
           {
               this.m_Device_Denkou.CloseDevice();
           }
           if (this.m_Device_SubDenko != null && this.m_Device_SubDenko.IsOpend)
           {
               this.m_Device_SubDenko.CloseDevice();
           }

           // The references are cleared so the next Shown always builds fresh devices through
           // ReadDevice.
           this.m_Device_Field = null;
           this.m_Device_Wind = null;
           this.m_Device_Denkou = null;
           this.m_Device_SubDenko = null;
       }

       #region デザイン

       // 追加ここから↓('11.12.28)
       private void ChangeRadioStyle(RadioButton radio, bool isBold)
       {
           // A new Font based on the radio's current font is assigned; the style is replaced by
           // Bold or Regular alone.
           Font fnt = radio.Font;
           Font newFnt = new Font(fnt, isBold ? FontStyle.Bold : FontStyle.Regular);
           radio.Font = newFnt;
       }
       // ここまで追加↑('11.12.28)
       #endregion

       private byte[] EncodingISO2022JP(string str)
       {
           // ISO-2022-JPの先頭・末尾のエスケープシーケンス(各3バイト)を除いて返却
           byte[] bff;
           // ISO-2022-JP wraps double-byte text in a three-byte escape into JIS mode and a
           // three-byte escape back; only the bytes between them are kept.
           byte[] bffA = Encoding.GetEncoding("iso-2022-jp").GetBytes(str);
           // For a string of n full-width characters the encoded length is 2n + 6, so the result
           // holds 2n bytes, for example 18 bytes for the nine-character name.
           bff = new byte[bffA.Length - 6];
           // Copying starts after the leading three bytes and stops three bytes before the end.
           int bffA_Count = 3;
           int bff_Count = 0;

           while (bffA_Count < bffA.Length - 3)
           {
               bff[bff_Count] = bffA[bffA_Count];
               bffA_Count++;
               bff_Count++;
           }
           return bff;
       }

       #region Windows フォーム デザイナで生成されたコード

       private System.ComponentModel.IContainer components = null;
       private System.Windows.Forms.RadioButton radioButton3;
       private System.Windows.Forms.RadioButton radioButton2;
       private System.Windows.Forms.RadioButton radioButton1;
       private System.Windows.Forms.Button buttonClearWind;
       /// <summary>
       /// NumeralTextBox holds the two-digit centimetres; MaxLength limits typing to 2, while text
       /// set in code or by a device is not limited by it.
       /// </summary>
       private NumeralTextBox textBoxCM;
       private System.Windows.Forms.Label label3;
       /// <summary>
       /// Metres box, limited to three typed digits.
       /// </summary>
       private NumeralTextBox textBoxM;
       private System.Windows.Forms.Label label2;
       /// <summary>
       /// FloatingPointTextBox for the wind value; its TryAssertion validation and InputError event
       /// are used by the handlers above.
       /// </summary>
       private FloatingPointTextBox textBoxWind;
       private System.Windows.Forms.Label label1;
       private System.Windows.Forms.Button buttonClearKiroku;
       private System.Windows.Forms.Label label5;
       private System.Windows.Forms.Button buttonRegist;
       private System.Windows.Forms.Label label4;
       private System.Windows.Forms.Panel pnlKyogisyaInfo;
       private System.Windows.Forms.Label lblKyogisyaMeiTitle;
       private System.Windows.Forms.Label lblNumberTitle;
       private System.Windows.Forms.Label lblShigiKaisuTitle;
       private System.Windows.Forms.Label lblShigiJyunTitle;
       private System.Windows.Forms.Label lblNumber;
       private System.Windows.Forms.Label lblKyogisyaMei;
       private System.Windows.Forms.Label lblShigiKaisu;
       private System.Windows.Forms.Label lblShigiJyun;
       /// <summary>
       /// Fourth result radio, added alongside foul, pass and retirement; it is not cleared by the
       /// distance clear button.
       /// </summary>
       private System.Windows.Forms.RadioButton rdoKirokuShort;

       /// <summary>
       /// デザイナ サポートに必要なメソッドです。
       /// </summary>
       private void InitializeComponent()
       {
           this.radioButton3 = new System.Windows.Forms.RadioButton();
           this.radioButton2 = new System.Windows.Forms.RadioButton();
           this.radioButton1 = new System.Windows.Forms.RadioButton();
           this.buttonClearWind = new System.Windows.Forms.Button();
           this.textBoxCM = new NumeralTextBox();
           this.label3 = new System.Windows.Forms.Label();
           this.textBoxM = new NumeralTextBox();
           this.label2 = new System.Windows.Forms.Label();
           this.textBoxWind = new FloatingPointTextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.buttonClearKiroku = new System.Windows.Forms.Button();
           this.label5 = new System.Windows.Forms.Label();
           this.buttonRegist = new System.Windows.Forms.Button();
           this.label4 = new System.Windows.Forms.Label();
           this.pnlKyogisyaInfo = new System.Windows.Forms.Panel();
           this.lblShigiKaisu = new System.Windows.Forms.Label();
           this.lblShigiJyun = new System.Windows.Forms.Label();
           this.lblKyogisyaMei = new System.Windows.Forms.Label();
           this.lblNumber = new System.Windows.Forms.Label();
           this.lblShigiKaisuTitle = new System.Windows.Forms.Label();
           this.lblShigiJyunTitle = new System.Windows.Forms.Label();
           this.lblKyogisyaMeiTitle = new System.Windows.Forms.Label();
           this.lblNumberTitle = new System.Windows.Forms.Label();
           this.rdoKirokuShort = new System.Windows.Forms.RadioButton();
           this.pnlKyogisyaInfo.SuspendLayout();
           this.SuspendLayout();
           // 
           // radioButton3
           // 
           this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
           this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
           this.radioButton3.Location = new System.Drawing.Point(191, 243);
           this.radioButton3.Name = "radioButton3";
           this.radioButton3.Size = new System.Drawing.Size(80, 25);
           this.radioButton3.TabIndex = 22;
           this.radioButton3.Text = "/：棄権";
           this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.radioButton3.UseVisualStyleBackColor = true;
           // 
           // radioButton2
           // 
           this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
           this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
           this.radioButton2.Location = new System.Drawing.Point(102, 243);
           this.radioButton2.Name = "radioButton2";
           this.radioButton2.Size = new System.Drawing.Size(80, 25);
           this.radioButton2.TabIndex = 21;
           this.radioButton2.Text = "-：パス";
           this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.radioButton2.UseVisualStyleBackColor = true;
           // 
           // radioButton1
           // 
           this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
           this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
           this.radioButton1.Location = new System.Drawing.Point(12, 243);
           this.radioButton1.Name = "radioButton1";
           this.radioButton1.Size = new System.Drawing.Size(80, 25);
           this.radioButton1.TabIndex = 20;
           this.radioButton1.Text = "*：ファール";
           this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.radioButton1.UseVisualStyleBackColor = true;
           // 
           // buttonClearWind
           // 
           this.buttonClearWind.Location = new System.Drawing.Point(259, 150);
           this.buttonClearWind.Name = "buttonClearWind";
           this.buttonClearWind.Size = new System.Drawing.Size(59, 26);
           this.buttonClearWind.TabIndex = 18;
           this.buttonClearWind.TabStop = false;
           this.buttonClearWind.Text = "クリア";
           this.buttonClearWind.UseVisualStyleBackColor = true;
           this.buttonClearWind.Click += new System.EventHandler(this.OnClickButtonClear);
           // 
           // textBoxCM
           // 
           this.textBoxCM.ImeMode = System.Windows.Forms.ImeMode.Disable;
           this.textBoxCM.KeyInputMode = default(KeyInputMode);
           this.textBoxCM.Location = new System.Drawing.Point(195, 113);
           this.textBoxCM.MaxLength = 2;
           this.textBoxCM.Name = "textBoxCM";
           this.textBoxCM.Size = new System.Drawing.Size(49, 22);
           this.textBoxCM.TabIndex = 13;
           this.textBoxCM.TextChanged += new System.EventHandler(this.textBoxM_TextChanged);
           // 
           // label3
           // 
           this.label3.AutoSize = true;
           this.label3.Location = new System.Drawing.Point(169, 118);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(18, 15);
           this.label3.TabIndex = 12;
           this.label3.Text = "m";
           // 
           // textBoxM
           // 
           this.textBoxM.ImeMode = System.Windows.Forms.ImeMode.Disable;
           this.textBoxM.KeyInputMode = default(KeyInputMode);
           this.textBoxM.Location = new System.Drawing.Point(114, 113);
           this.textBoxM.MaxLength = 3;
           this.textBoxM.Name = "textBoxM";
           this.textBoxM.Size = new System.Drawing.Size(49, 22);
           this.textBoxM.TabIndex = 11;
           this.textBoxM.TextChanged += new System.EventHandler(this.textBoxM_TextChanged);
           // 
           // label2
           // 
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(185, 155);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(33, 15);
           this.label2.TabIndex = 17;
           this.label2.Text = "m/s";
           // 
           // textBoxWind
           // 
           this.textBoxWind.ImeMode = System.Windows.Forms.ImeMode.Disable;
           this.textBoxWind.KeyInputMode = default(KeyInputMode);
           this.textBoxWind.Location = new System.Drawing.Point(114, 152);
           this.textBoxWind.MaxLength = 6;
           this.textBoxWind.Name = "textBoxWind";
           this.textBoxWind.Size = new System.Drawing.Size(65, 22);
           this.textBoxWind.TabIndex = 16;
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(68, 155);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(37, 15);
           this.label1.TabIndex = 15;
           this.label1.Text = "風力";
           // 
           // buttonClearKiroku
           // 
           this.buttonClearKiroku.Location = new System.Drawing.Point(259, 111);
           this.buttonClearKiroku.Name = "buttonClearKiroku";
           this.buttonClearKiroku.Size = new System.Drawing.Size(59, 26);
           this.buttonClearKiroku.TabIndex = 14;
           this.buttonClearKiroku.TabStop = false;
           this.buttonClearKiroku.Text = "クリア";
           this.buttonClearKiroku.UseVisualStyleBackColor = true;
           this.buttonClearKiroku.Click += new System.EventHandler(this.OnClickButtonClear);
           // 
           // label5
           // 
           this.label5.AutoSize = true;
           this.label5.Location = new System.Drawing.Point(68, 116);
           this.label5.Name = "label5";
           this.label5.Size = new System.Drawing.Size(37, 15);
           this.label5.TabIndex = 10;
           this.label5.Text = "記録";
           // 
           // buttonRegist
           // 
           // OK is set by OnClickButtonRegist once the checks pass (Mono closes before the handler can reset it)
           this.buttonRegist.DialogResult = System.Windows.Forms.DialogResult.None;
           this.buttonRegist.Location = new System.Drawing.Point(146, 190);
           this.buttonRegist.Name = "buttonRegist";
           this.buttonRegist.Size = new System.Drawing.Size(80, 25);
           this.buttonRegist.TabIndex = 19;
           this.buttonRegist.TabStop = false;
           this.buttonRegist.Text = "登録";
           this.buttonRegist.UseVisualStyleBackColor = true;
           this.buttonRegist.Click += new System.EventHandler(this.OnClickButtonRegist);
           // 
           // label4
           // 
           this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.label4.Location = new System.Drawing.Point(12, 229);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(348, 2);
           this.label4.TabIndex = 23;
           // 
           // pnlKyogisyaInfo
           // 
           this.pnlKyogisyaInfo.BackColor = System.Drawing.SystemColors.ControlLight;
           this.pnlKyogisyaInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.pnlKyogisyaInfo.Controls.Add(this.lblShigiKaisu);
           this.pnlKyogisyaInfo.Controls.Add(this.lblShigiJyun);
           this.pnlKyogisyaInfo.Controls.Add(this.lblKyogisyaMei);
           this.pnlKyogisyaInfo.Controls.Add(this.lblNumber);
           this.pnlKyogisyaInfo.Controls.Add(this.lblShigiKaisuTitle);
           this.pnlKyogisyaInfo.Controls.Add(this.lblShigiJyunTitle);
           this.pnlKyogisyaInfo.Controls.Add(this.lblKyogisyaMeiTitle);
           this.pnlKyogisyaInfo.Controls.Add(this.lblNumberTitle);
           this.pnlKyogisyaInfo.Location = new System.Drawing.Point(12, 12);
           this.pnlKyogisyaInfo.Name = "pnlKyogisyaInfo";
           this.pnlKyogisyaInfo.Size = new System.Drawing.Size(348, 92);
           this.pnlKyogisyaInfo.TabIndex = 1;
           // 
           // lblShigiKaisu
           // 
           this.lblShigiKaisu.AutoEllipsis = true;
           this.lblShigiKaisu.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
           this.lblShigiKaisu.ForeColor = System.Drawing.Color.Navy;
           this.lblShigiKaisu.Location = new System.Drawing.Point(211, 61);
           this.lblShigiKaisu.Name = "lblShigiKaisu";
           this.lblShigiKaisu.Size = new System.Drawing.Size(57, 20);
           this.lblShigiKaisu.TabIndex = 9;
           this.lblShigiKaisu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           // 
           // lblShigiJyun
           // 
           this.lblShigiJyun.AutoEllipsis = true;
           this.lblShigiJyun.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
           this.lblShigiJyun.ForeColor = System.Drawing.Color.Navy;
           this.lblShigiJyun.Location = new System.Drawing.Point(73, 61);
           this.lblShigiJyun.Name = "lblShigiJyun";
           this.lblShigiJyun.Size = new System.Drawing.Size(63, 20);
           this.lblShigiJyun.TabIndex = 7;
           this.lblShigiJyun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           // 
           // lblKyogisyaMei
           // 
           this.lblKyogisyaMei.AutoEllipsis = true;
           this.lblKyogisyaMei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
           this.lblKyogisyaMei.ForeColor = System.Drawing.Color.Navy;
           this.lblKyogisyaMei.Location = new System.Drawing.Point(72, 34);
           this.lblKyogisyaMei.Name = "lblKyogisyaMei";
           this.lblKyogisyaMei.Size = new System.Drawing.Size(194, 18);
           this.lblKyogisyaMei.TabIndex = 5;
           this.lblKyogisyaMei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           // 
           // lblNumber
           // 
           this.lblNumber.AutoEllipsis = true;
           this.lblNumber.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
           this.lblNumber.ForeColor = System.Drawing.Color.Navy;
           this.lblNumber.Location = new System.Drawing.Point(72, 5);
           this.lblNumber.Name = "lblNumber";
           this.lblNumber.Size = new System.Drawing.Size(194, 18);
           this.lblNumber.TabIndex = 3;
           // 
           // lblShigiKaisuTitle
           // 
           this.lblShigiKaisuTitle.AutoSize = true;
           this.lblShigiKaisuTitle.Location = new System.Drawing.Point(140, 65);
           this.lblShigiKaisuTitle.Name = "lblShigiKaisuTitle";
           this.lblShigiKaisuTitle.Size = new System.Drawing.Size(75, 15);
           this.lblShigiKaisuTitle.TabIndex = 8;
           this.lblShigiKaisuTitle.Text = "試技回数：";
           // 
           // lblShigiJyunTitle
           // 
           this.lblShigiJyunTitle.AutoSize = true;
           this.lblShigiJyunTitle.Location = new System.Drawing.Point(16, 65);
           this.lblShigiJyunTitle.Name = "lblShigiJyunTitle";
           this.lblShigiJyunTitle.Size = new System.Drawing.Size(60, 15);
           this.lblShigiJyunTitle.TabIndex = 6;
           this.lblShigiJyunTitle.Text = "試技順：";
           // 
           // lblKyogisyaMeiTitle
           // 
           this.lblKyogisyaMeiTitle.AutoSize = true;
           this.lblKyogisyaMeiTitle.Location = new System.Drawing.Point(1, 35);
           this.lblKyogisyaMeiTitle.Name = "lblKyogisyaMeiTitle";
           this.lblKyogisyaMeiTitle.Size = new System.Drawing.Size(75, 15);
           this.lblKyogisyaMeiTitle.TabIndex = 4;
           this.lblKyogisyaMeiTitle.Text = "競技者名：";
           // 
           // lblNumberTitle
           // 
           this.lblNumberTitle.AutoSize = true;
           this.lblNumberTitle.Location = new System.Drawing.Point(13, 6);
           this.lblNumberTitle.Name = "lblNumberTitle";
           this.lblNumberTitle.Size = new System.Drawing.Size(63, 15);
           this.lblNumberTitle.TabIndex = 2;
           this.lblNumberTitle.Text = "ナンバー：";
           // 
           // rdoKirokuShort
           // 
           this.rdoKirokuShort.Appearance = System.Windows.Forms.Appearance.Button;
           this.rdoKirokuShort.FlatStyle = System.Windows.Forms.FlatStyle.System;
           this.rdoKirokuShort.Location = new System.Drawing.Point(280, 243);
           this.rdoKirokuShort.Name = "rdoKirokuShort";
           this.rdoKirokuShort.Size = new System.Drawing.Size(80, 25);
           this.rdoKirokuShort.TabIndex = 24;
           this.rdoKirokuShort.Text = "記録ｼｮｰﾄ";
           this.rdoKirokuShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.rdoKirokuShort.UseVisualStyleBackColor = true;
           // 
           // CM02700
           // 
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
           this.ClientSize = new System.Drawing.Size(371, 280);
           this.Controls.Add(this.rdoKirokuShort);
           this.Controls.Add(this.pnlKyogisyaInfo);
           this.Controls.Add(this.label4);
           this.Controls.Add(this.radioButton3);
           this.Controls.Add(this.radioButton2);
           this.Controls.Add(this.radioButton1);
           this.Controls.Add(this.buttonRegist);
           this.Controls.Add(this.buttonClearKiroku);
           this.Controls.Add(this.buttonClearWind);
           this.Controls.Add(this.textBoxCM);
           this.Controls.Add(this.label3);
           this.Controls.Add(this.textBoxM);
           this.Controls.Add(this.label2);
           this.Controls.Add(this.textBoxWind);
           this.Controls.Add(this.label5);
           this.Controls.Add(this.label1);
           this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::MiteVio.DRADEBEX.CM02700.Properties.Settings.Default, "CM02700Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
           this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
           this.KeyPreview = true;
           this.Location = global::MiteVio.DRADEBEX.CM02700.Properties.Settings.Default.CM02700Location;
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "CM02700";
           this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
           this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CM02700_FormClosing);
           this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
           this.pnlKyogisyaInfo.ResumeLayout(false);
           this.pnlKyogisyaInfo.PerformLayout();
           this.ResumeLayout(false);
           this.PerformLayout();

       }

       #endregion

       /// <summary>
       /// 表示機への送信種別
       /// </summary>
       private enum SendType
       {
           /// <summary>
           /// The values match the F1 to F6 keys in OnKeyDown. By the cases in SendDenko, F1 starts
           /// an attempt, F2 marks success, F3 failure, F4 sends the record, and F5 and F6 send
           /// short board commands.
           /// </summary>
           F1,
           F2,
           F3,
           F4,
           F5,
           F6,
       }

    }
}
