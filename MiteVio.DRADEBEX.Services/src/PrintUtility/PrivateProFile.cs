/*
 * Holds print settings as static state shared by the whole process. ReadProFile loads them from
 * the "Print" section of an INI file, then SetDefaultValue replaces any value outside its allowed
 * set with a default. UpdateProFile and GetProFileValue write and read the same fourteen named
 * settings by key, and each successful update runs the defaulting again. Comment strings and the
 * start key come from PrimaryGears.MissionSettings through ReadProfileByKyogikai, and the template
 * path comes through ReadTempletePath. Until those loaders run, most getters return null.
 */
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

using Cyohyo = MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

namespace MiteVio.DRADEBEX.Services.PrintUtility
{
    /// <summary>
    /// All members are static, so every caller in the process shares one copy of the settings;
    /// nothing synchronizes access to them.
    /// </summary>
    public class PrivateProFile
    {
        #region [メンバー変数]

        /// <summary>
        /// Unlike the other fields, this starts as string.Empty rather than null. Only the
        /// ReadTempletePath setter changes it; ReadProFile leaves it alone.
        /// </summary>
        private static string ValuePrintCommonTemplate = string.Empty;  // 帳票共通設定のパス

        /// <summary>
        /// SetDefaultValue keeps this to "1", "2" or "3"; any other value, null included, becomes
        /// "3".
        /// </summary>
        private static string ValuePrintSyozoku;

        /// <summary>
        /// Allowed values are "0" to "3"; anything else becomes "2".
        /// </summary>
        private static string ValuePrintGakunen;

        /// <summary>
        /// Allowed values are "1" to "4"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintRetusuTrack;

        /// <summary>
        /// Same range and default as the track setting: "1" to "4", otherwise "1".
        /// </summary>
        private static string ValuePrintRetusuRelay;

        /// <summary>
        /// Allowed values are "0" or "1"; anything else becomes "0". This is the only two-valued
        /// setting whose default is "0".
        /// </summary>
        private static string ValuePrintTaikai;

        /// <summary>
        /// Allowed values are "0" or "1"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintRound;

        /// <summary>
        /// Allowed values are "0" or "1"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintTime;

        /// <summary>
        /// Allowed values are "0" or "1"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintReferee;

        /// <summary>
        /// Allowed values are "0" to "2"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintTop8Distance;       // 跳躍種目：トップ８

        /// <summary>
        /// Allowed values are "0" to "2"; anything else becomes "1". It is checked apart from the
        /// distance setting, so the two may differ.
        /// </summary>
        private static string ValuePrintTop8Throw;          // 投てき種目：トップ８

        /// <summary>
        /// The result settings also accept "3", so their allowed values are "0" to "3"; anything
        /// else becomes "1".
        /// </summary>
        private static string ValuePrintTop8DistanceResult; // 跳躍種目：トップ８結果

        /// <summary>
        /// Allowed values are "0" to "3"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintTop8ThrowResult;    // 投てき種目：トップ８結果

        /// <summary>
        /// Only "1" or "2" are allowed, so "0", which Top8Distance accepts, is replaced here with
        /// "1".
        /// </summary>
        private static string ValuePrintRecTop8Distance;    // 跳躍種目：取消後トップ８

        /// <summary>
        /// Only "1" or "2" are allowed; "0" or any other value becomes "1".
        /// </summary>
        private static string ValuePrintRecTop8Throw;       // 投てき種目：取消後トップ８

        /// <summary>
        /// Allowed values are "0" or "1"; anything else becomes "1".
        /// </summary>
        private static string ValuePrintKiatu;              // 記録注釈

        /// <summary>
        /// Filled from the INI key "RelayTeamSyozoku", whose name differs from the field name. It
        /// is never checked or defaulted, so it holds whatever GetValue returned.
        /// </summary>
        private static string ValuePrintTeamSyozokuchi;

        /// <summary>
        /// Loaded by ReadProFile but never checked by SetDefaultValue. It cannot be reached through
        /// UpdateProFile or GetProFileValue.
        /// </summary>
        private static string ValuePrintRelaySyozoku;

        /// <summary>
        /// Loaded but never checked or defaulted, and not among the keys that UpdateProFile or
        /// GetProFileValue accept.
        /// </summary>
        private static string ValuePrintLapHyo;

        #region 【付加情報印刷設定】
        /// <summary>
        /// The four header layout values are read from the keys PosX, PosY, Width and Height. They
        /// are stored as raw strings, with no range check and no default.
        /// </summary>
        private static string ValuePrintHeaderPosX;         //付加情報印刷位置 横

        private static string ValuePrintHeaderPosY;         //付加情報印刷位置 縦

        private static string ValuePrintHeaderWidth;        //付加情報印刷幅

        private static string ValuePrintHeaderHeight;       //付加情報印刷高さ
        #endregion

        /// <summary>
        /// This field and the next four are filled only by ReadProfileByKyogikai. They stay null
        /// until it runs.
        /// </summary>
        private static string ValueComment_DNS;

        private static string mCommentDNF; 

        private static string mCommentDSQ;
       
        private static string ValueComment_NM;

        private static string ValueStart_LANE;

        #endregion
         
        // 情報処理プロファイルデータの取得
        public static void ReadProFile(string CyohyoIniPath)
        {
            // Declared outside the try so that the catch can clear it as well.
            PrivateProfile MyIni = null;

            try
            {
                MyIni = new PrivateProfile();
                // Loads the file once; each GetValue below then reads a key from the "Print"
                // section of that loaded content.
                MyIni.ReadProfile(CyohyoIniPath);

                ValuePrintSyozoku = MyIni.GetValue("Print", "Syozoku");
                ValuePrintGakunen = MyIni.GetValue("Print", "Gakunen");
                ValuePrintRetusuTrack = MyIni.GetValue("Print", "RetusuTrack");
                ValuePrintRetusuRelay = MyIni.GetValue("Print", "RetusuRelay");
                ValuePrintTaikai = MyIni.GetValue("Print", "Taikai");
                ValuePrintRound = MyIni.GetValue("Print", "Round");
                ValuePrintTime = MyIni.GetValue("Print", "Time");
                ValuePrintReferee = MyIni.GetValue("Print", "Referee");

                ValuePrintTop8Distance = MyIni.GetValue("Print", "Top8Distance");             // 跳躍種目：トップ８

                ValuePrintTop8Throw = MyIni.GetValue("Print", "Top8Throw");                   // 投てき種目：トップ８

                ValuePrintTop8DistanceResult = MyIni.GetValue("Print", "Top8DistanceResult"); // 跳躍種目：トップ８結果

                ValuePrintTop8ThrowResult = MyIni.GetValue("Print", "Top8ThrowResult");       // 投てき種目：トップ８結果

                ValuePrintRecTop8Distance = MyIni.GetValue("Print", "RecTop8Distance");       // 跳躍種目：取消後トップ８

                ValuePrintRecTop8Throw = MyIni.GetValue("Print", "RecTop8Throw");             // 投てき種目：取消後トップ８

                ValuePrintKiatu = MyIni.GetValue("Print", "Kiatu");                           // 記録注釈

                ValuePrintTeamSyozokuchi = MyIni.GetValue("Print", "RelayTeamSyozoku");

                ValuePrintRelaySyozoku = MyIni.GetValue("Print", "RelaySyozoku");

                ValuePrintLapHyo = MyIni.GetValue("Print", "LapHyo");

                #region 【付加情報印刷設定】
                ValuePrintHeaderPosX = MyIni.GetValue("Print", "PosX");       // 付加情報印刷位置 横

                ValuePrintHeaderPosY = MyIni.GetValue("Print", "PosY");       // 付加情報印刷位置 縦

                ValuePrintHeaderWidth = MyIni.GetValue("Print", "Width");      // 付加情報印刷幅

                ValuePrintHeaderHeight = MyIni.GetValue("Print", "Height");     // 付加情報印刷高さ
                #endregion

                // Defaults are applied only after every field has been read, so each missing or
                // invalid value is fixed in one pass. The relay, lap and header fields read above
                // keep their raw values.
                MyIni = null;

               
                // デフォルト設定をする
                SetDefaultValue();
            }
            catch (Exception ex)
            {
               
                MyIni = null;
                // Any failure, whether in loading or in defaulting, goes to the caller. Fields
                // assigned before the failure keep their new values.
                throw ex;
            }
        }

        /// <summary>
        /// iniファイルを置き換える時に使用。（新規追加したパラメータは処理を変える)
        /// </summary>
        /// <returns></returns>
        public static bool UpdateProFile(string Name, string value)
        {
            // Only the fourteen names below are accepted. Other keys, even ones ReadProFile loads
            // such as Kiatu, LapHyo or PosX, return false.
            try
            {
                switch (Name)
                {
                    case "Syozoku":
                        ValuePrintSyozoku = value;
                        break;
                    case "Gakunen":
                        ValuePrintGakunen = value;
                        break;
                    case "RetusuTrack":
                        ValuePrintRetusuTrack = value;
                        break;
                    case "RetusuRelay":
                        ValuePrintRetusuRelay = value;
                        break;
                    case "Taikai":
                        ValuePrintTaikai = value;
                        break;
                    case "Round":
                        ValuePrintRound = value;
                        break;
                    case "Time":
                        ValuePrintTime = value;
                        break;
                    case "Referee":
                        ValuePrintReferee = value;
                        break;
                    case "Top8Distance":
                        ValuePrintTop8Distance = value;
                        break;
                    case "Top8Throw":
                        ValuePrintTop8Throw = value;
                        break;
                    case "Top8DistanceResult":
                        ValuePrintTop8DistanceResult = value;
                        break;
                    case "Top8ThrowResult":
                        ValuePrintTop8ThrowResult = value;
                        break;
                    case "RecTop8Distance":
                        ValuePrintRecTop8Distance = value;
                        break;
                    case "RecTop8Throw":
                        ValuePrintRecTop8Throw = value;
                        break;
                    default:
                        // Returns before SetDefaultValue runs, so an unknown name changes no
                        // setting at all.
                        return false;
                }
                // デフォルト設定をする
                SetDefaultValue();
                // True means the name matched, not that the value was kept. For example,
                // UpdateProFile("Syozoku", "7") stores "7", the defaulting turns it into "3", and
                // the call still returns true. The defaulting covers every checked field, so if
                // ReadProFile never ran, all of them take defaults at this point.
                return true;
            }
            catch
            {
                // An exception from SetDefaultValue becomes false here instead of propagating,
                // unlike in ReadProFile, which rethrows.
                return false;
            }
        }

        /// <summary>
        /// iniファイルに設定してある値を返す。（新規追加したパラメータは処理を変える)
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static string GetProFileValue(string Name)
        {
            // An unknown name gives string.Empty. A known name read before any load or update
            // gives null.
            string value = string.Empty;

            // Uses the same fourteen keys as UpdateProFile, so a value written there reads back
            // here in its defaulted form.
            switch (Name)
            {
                case "Syozoku":
                    value = ValuePrintSyozoku;
                    break;
                case "Gakunen":
                    value = ValuePrintGakunen;
                    break;
                case "RetusuTrack":
                    value = ValuePrintRetusuTrack;
                    break;
                case "RetusuRelay":
                    value = ValuePrintRetusuRelay;
                    break;
                case "Taikai":
                    value = ValuePrintTaikai;
                    break;
                case "Round":
                    value = ValuePrintRound;
                    break;
                case "Time":
                    value = ValuePrintTime;
                    break;
                case "Referee":
                    value = ValuePrintReferee;
                    break;
                case "Top8Distance":
                    value = ValuePrintTop8Distance;
                    break;
                case "Top8Throw":
                    value = ValuePrintTop8Throw;
                    break;
                case "Top8DistanceResult":
                    value = ValuePrintTop8DistanceResult;
                    break;
                case "Top8ThrowResult":
                    value = ValuePrintTop8ThrowResult;
                    break;
                case "RecTop8Distance":
                    value = ValuePrintRecTop8Distance;
                    break;
                case "RecTop8Throw":
                    value = ValuePrintRecTop8Throw;
                    break;
            }

            return value;
        }

        /// <summary>
        /// デフォルト値の取得
        /// </summary>
        private static void SetDefaultValue()
        {
            
            // Each block below compares one field with its accepted strings and overwrites
            // anything else. A switch on a null string falls through to default, so settings that
            // were never read also get their default.
            try
            {
                //情報処理プロファイルの初期設定
                //所属＝３，学年＝２、トラック＝横  リレー＝横　大会区分＝共通
                string sIndex;
                sIndex = ValuePrintSyozoku;
                switch (sIndex)
                {
                    case "1":
                    case "2":
                    case "3":
                        break;
                    default:
                        ValuePrintSyozoku = "3";
                        break;
                }
                sIndex = ValuePrintGakunen;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        break;
                    default:
                        ValuePrintGakunen = "2";
                        break;
                }
                // Track and relay share the range "1" to "4" and the default "1".
                sIndex = ValuePrintRetusuTrack;
                switch (sIndex)
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                        break;
                    default:
                        ValuePrintRetusuTrack = "1";
                        break;
                }
                sIndex = ValuePrintRetusuRelay;
                switch (sIndex)
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                        break;
                    default:
                        ValuePrintRetusuRelay = "1";
                        break;
                }
                // Taikai defaults to "0", while Round, Time, Referee and Kiatu default to "1".
                sIndex = ValuePrintTaikai;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                        break;
                    default:
                        ValuePrintTaikai = "0";
                        break;
                }
                sIndex = ValuePrintRound;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                        break;
                    default:
                        ValuePrintRound = "1";
                        break;
                }
                sIndex = ValuePrintTime;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                        break;
                    default:
                        ValuePrintTime = "1";
                        break;
                }

                sIndex = ValuePrintReferee;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                        break;
                    default:
                        ValuePrintReferee = "1";
                        break;
                }

                // The distance and throw settings are checked one after the other, each against
                // its own list, so one invalid value does not reset the other.
                sIndex = ValuePrintTop8Distance;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                    case "2":
                        break;
                    default:
                        ValuePrintTop8Distance = "1";
                        break;
                }

                sIndex = ValuePrintTop8Throw;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                    case "2":
                        break;
                    default:
                        ValuePrintTop8Throw = "1";
                        break;
                }

                // The result settings accept one more value, "3", than the plain Top8 settings
                // above.
                sIndex = ValuePrintTop8DistanceResult;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        break;
                    default:
                        ValuePrintTop8DistanceResult = "1";
                        break;
                }

                sIndex = ValuePrintTop8ThrowResult;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                        break;
                    default:
                        ValuePrintTop8ThrowResult = "1";
                        break;
                }

                // The Rec settings leave out "0", so an input of "0" becomes "1".
                sIndex = ValuePrintRecTop8Distance;
                switch (sIndex)
                {
                    case "1":
                    case "2":
                        break;
                    default:
                        ValuePrintRecTop8Distance = "1";
                        break;
                }

                sIndex = ValuePrintRecTop8Throw;
                switch (sIndex)
                {
                    case "1":
                    case "2":
                        break;
                    default:
                        ValuePrintRecTop8Throw = "1";
                        break;
                }

                sIndex = ValuePrintKiatu;
                switch (sIndex)
                {
                    case "0":
                    case "1":
                        break;
                    default:
                        ValuePrintKiatu = "1";
                        break;
                }

                #region 【付加情報印刷設定】
                // 付加情報印刷位置 横、付加情報印刷位置 縦、付加情報印刷幅、付加情報印刷高さは値のチェックなし
                #endregion
            }
            catch (Exception ex)
            {
               
                // Rethrows so that ReadProFile sees the failure; UpdateProFile turns the same
                // failure into false.
                throw ex;
            }

        }



        // 情報処理プロファイルの取得
        public static string ReadTempletePath
        {
            // Write-only; the stored path can be read back only through PrintCommonTemplate.
            set { ValuePrintCommonTemplate = value; }
        }

        #region プロパティ
        /// <summary>
        /// Returns string.Empty until ReadTempletePath has been set.
        /// </summary>
        internal static string PrintCommonTemplate
        {
            get { return ValuePrintCommonTemplate; }
        }

        /// <summary>
        /// These getters return the values as normalized after ReadProFile, and null before it has
        /// run.
        /// </summary>
        internal static string PrintSyozoku
        {
            get { return ValuePrintSyozoku; }
        }

        internal static string PrintGakunen
        {
            get { return ValuePrintGakunen; }
        }

        internal static string PrintRetusuTrack
        {
            get { return ValuePrintRetusuTrack; }
        }

        internal static string PrintRetusuRelay
        {
            get { return ValuePrintRetusuRelay; }
        }

        internal static string PrintTaikai
        {
            get { return ValuePrintTaikai; }
        }

        internal static string PrintRound
        {
            get { return ValuePrintRound; }
        }

        internal static string PrintTime
        {
            get { return ValuePrintTime; }
        }

        internal static string PrintReferee
        {
            get { return ValuePrintReferee; }
        }

        internal static string PrintTop8Distance
        {
            get { return ValuePrintTop8Distance; }      // 跳躍種目：トップ８
        }

        internal static string PrintTop8Throw
        {
            get { return ValuePrintTop8Throw; }          // 投てき種目：トップ８
        }

        internal static string PrintTop8DistanceResult
        {
            get { return ValuePrintTop8DistanceResult; } // 跳躍種目：トップ８結果
        }

        internal static string PrintTop8ThrowResult
        {
            get { return ValuePrintTop8ThrowResult; }    // 投てき種目：トップ８結果
        }

        internal static string PrintRecTop8Distance
        {
            get { return ValuePrintRecTop8Distance; }    // 跳躍種目：取消後トップ８
        }

        internal static string PrintRecTop8Throw
        {
            get { return ValuePrintRecTop8Throw; }       // 投てき種目：取消後トップ８
        }

        internal static string PrintKiatu
        {
            get { return ValuePrintKiatu; }              // 記録注釈
        }

        internal static string PrintTeamSyozokuchi
        {
            get { return ValuePrintTeamSyozokuchi; }        // リレー種目の出力順
        }

        internal static string PrintRelaySyozoku
        {
            get { return ValuePrintRelaySyozoku; }  // リレー配分指定編集(02,09)で出力順番にするか所属名にするか決める
        }

        internal static string PrintLapHyo
        {
            get { return ValuePrintLapHyo; }
        }

        #region 【付加情報印刷設定】
        internal static string PrintHeaderPosX       // 付加情報印刷位置 横
        {
            get { return ValuePrintHeaderPosX; }
        }

        internal static string PrintHeaderPosY       // 付加情報印刷位置 縦
        {
            get { return ValuePrintHeaderPosY; }
        }

        internal static string PrintHeaderWidth      // 付加情報印刷幅
        {
            get { return ValuePrintHeaderWidth; }
        }

        internal static string PrintHeaderHeight     // 付加情報印刷高さ
        {
            get { return ValuePrintHeaderHeight; }
        }
        #endregion

        /// <summary>
        /// This getter and the other comment and start-lane getters return null until
        /// ReadProfileByKyogikai runs.
        /// </summary>
        internal static string Comment_DNS
        {
            get { return ValueComment_DNS; }     // 件名：棄権ｺﾒﾝﾄ
        }

        internal static string Comment_NM
        {
            get { return ValueComment_NM; }      // 件名：記録無しｺﾒﾝﾄ
        }

        internal static string Comment_DNF
        {
            get { return mCommentDNF; }
        }


        internal static string Comment_DSQ
        {
            get { return mCommentDSQ; }
        }

        internal static string Start_LANE     // ｽﾀｰﾄテーブルのサーキット変数名
        {
            get { return ValueStart_LANE; }
        }
        #endregion

        /// <summary>
        /// Reads five values from different MissionSettings sections. Four of them are the
        /// "Comment" key of Absence, Field, DontFinish and Disqualification, and the fifth is the
        /// "Start" key of Program. These fields are separate from the ones ReadProFile fills, so
        /// the two loaders can run in either order.
        /// </summary>
        internal static void ReadProfileByKyogikai()
        {
            try
            {
                ValueComment_DNS = PrimaryGears.MissionSettings.GetValue("Absence", "Comment");
                ValueComment_NM = PrimaryGears.MissionSettings.GetValue("Field", "Comment");
                ValueStart_LANE = PrimaryGears.MissionSettings.GetValue("Program", "Start");
                mCommentDNF = PrimaryGears.MissionSettings.GetValue("DontFinish", "Comment");     //DNF

                mCommentDSQ = PrimaryGears.MissionSettings.GetValue("Disqualification", "Comment");


            }
            catch (Exception ex)
            {
                // Rethrows any lookup failure; fields set before the failure keep their new
                // values.
                throw ex;
            }

        }

    }
}
