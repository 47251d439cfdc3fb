/*
 * Private nested types hold competition data and combo box entries for the CM02300 control. One
 * bundles a competition number and name with a list of CM02600DataUnit records. The combo box item
 * keeps a group number, a value and TOP8/TopN flags, and builds its own display text in ToString
 * from format strings plus optional link strings. Two small classes each pair a competitor number
 * with one extended text field, and two enums name send and output kinds. The types share no
 * state: each instance holds only what its constructor or setters were given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

using MiteVio.DRADEBEX.ClientUtilities;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 競技情報選択
    /// </summary>
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region 歴代記録データクラス
        /// <summary>
        /// 歴代記録データクラス
        /// </summary>
        private class SetRekidaiKirokuData
        {
            /// <summary>
            /// Competition number set by the constructor and exposed read/write through KYOGINO;
            /// nothing here checks its range.
            /// </summary>
            private int m_KyogiNo;
            private string m_KyogiMei;
            /// <summary>
            /// Holds the same list instance passed to the constructor or the LIST setter, so
            /// changes made through another reference to that list show up here; it stays null if
            /// null was passed.
            /// </summary>
            private List<CM02600DataUnit> m_RekidaiKirokuList;

            /// <summary>
            /// 競技Noを取得/設定
            /// </summary>
            public int KYOGINO
            {
                get
                {
                    return m_KyogiNo;
                }
                set
                {
                    m_KyogiNo = value;
                }
            }
            /// <summary>
            /// 競技名を取得/設定
            /// </summary>
            public string KYOGIMEI
            {
                get
                {
                    return m_KyogiMei;
                }
                set
                {
                    m_KyogiMei = value;
                }
            }
            /// <summary>
            /// 歴代記録情報リストを取得/設定
            /// </summary>
            public List<CM02600DataUnit> LIST
            {
                get
                {
                    return m_RekidaiKirokuList;
                }
                set
                {
                    m_RekidaiKirokuList = value;
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public SetRekidaiKirokuData(int intParamKyogiNo, string strParamKyogiMei, List<CM02600DataUnit> unt2600ParamRekidaiKirokuData)
            {
                // The constructor only stores its three arguments, with no validation or copying,
                // so the name or list may be null.
                this.m_KyogiNo = intParamKyogiNo;
                this.m_KyogiMei = strParamKyogiMei;
                this.m_RekidaiKirokuList = unt2600ParamRekidaiKirokuData;
            }
        }
        #endregion

        #region コンボボックス表示アイテムクラス
        /// <summary>
        /// コンボボックス表示アイテムクラス
        /// </summary>
        private class ComboxItem
        {
            #region 属性
            /// <summary>
            /// Value acts as a switch for display: at zero or below, ToString returns Text
            /// unchanged, with no prefix or group number.
            /// </summary>
            private int m_intValue;
            private int m_intKyougiNo;
            /// <summary>
            /// Group number, filled into {0} of every formatted display string.
            /// </summary>
            private int m_intKumiNo;
            /// <summary>
            /// When both flags are set, ToString runs the TopN branch last, so the 上位選出 format wins
            /// over TOP8.
            /// </summary>
            private bool m_blnIsTop8;
            private bool m_blnIsTopN;

            /// <summary>
            /// 表示テキストを取得/設定
            /// </summary>
            public string Text
            {
                get
                {
                    return m_strText;
                }
                set
                {
                    m_strText = value;
                }
            }
            /// <summary>
            /// 競技番号を取得/設定
            /// </summary>
            public int KyougiNo
            {
                get
                {
                    return m_intKyougiNo;
                }
                set
                {
                    m_intKyougiNo = value;
                }
            }
            /// <summary>
            /// 組No。を取得/設定
            /// </summary>
            public int KumiNo
            {
                get
                {
                    return m_intKumiNo;
                }
                set
                {
                    m_intKumiNo = value;
                }
            }
            /// <summary>
            /// TOP8の対戦表かどうかを取得/設定
            /// </summary>
            public bool IsTop8
            {
                get
                {
                    return m_blnIsTop8;
                }
                set
                {
                    m_blnIsTop8 = value;
                }
            }
            /// <summary>
            /// 上位選出の対戦表かどうかを取得/設定
            /// </summary>
            public bool IsTopN
            {
                get
                {
                    return m_blnIsTopN;
                }
                set
                {
                    m_blnIsTopN = value;
                }
            }
            /// <summary>
            /// ValueMemberを取得/設定
            /// </summary>
            public int Value
            {
                get
                {
                    return m_intValue;
                }
                set
                {
                    m_intValue = value;
                }
            }

            /// <summary>
            /// 表示フォーマット（TOP8組）
            /// </summary>
            public string DispFormat_Top8Uchiwake_LinkString
            {
                get
                {
                    return m_DispFormat_Top8Uchiwake_LinkString;
                }
                set
                {
                    m_DispFormat_Top8Uchiwake_LinkString = value;
                }
            }

            /// <summary>
            /// 表示フォーマット（TOP8組）
            /// </summary>
            public string DispFormat_Top8Uchiwake
            {
                get
                {
                    return m_DispFormat_Top8Uchiwake;
                }
                set
                {
                    m_DispFormat_Top8Uchiwake = value;
                }
            }
            /// <summary>
            /// 表示フォーマット（上位選出）
            /// </summary>
            public string DispFormat_TopN_Uchiwake_LinkString
            {
                get
                {
                    return m_DispFormat_TopN_Uhiwake_LinkString;
                }
                set
                {
                    m_DispFormat_TopN_Uhiwake_LinkString = value;
                }
            }

            /// <summary>
            /// 表示フォーマット（上位選出）
            /// </summary>
            public string DispFormat_TopN_Uchiwake
            {
                get
                {
                    return m_DispFormat_TopN_Uchiwake;
                }
                set
                {
                    m_DispFormat_TopN_Uchiwake = value;
                }
            }

            /// <summary>
            /// 表示値を取得/設定
            /// </summary>
            private string m_strText = string.Empty;
            /// <summary>
            /// Link strings default to empty, so unless the second constructor or a setter supplies
            /// one, the displayed text ends at the closing bracket of the group format.
            /// </summary>
            private string m_DispFormat_Top8Uchiwake_LinkString = string.Empty;
            /// <summary>
            /// In ToString, {0} receives KumiNo and {1} receives Text; for example KumiNo 2 and
            /// Text "A" give "（2組_A）". The normal (通常) case also uses this TOP8 format rather than
            /// a format of its own.
            /// </summary>
            private string m_DispFormat_Top8Uchiwake = "（{0}組_{1}）";
            private string m_DispFormat_TopN_Uhiwake_LinkString = string.Empty;
            /// <summary>
            /// Kept apart from the TOP8 format so the TopN display can be changed on its own
            /// through DispFormat_TopN_Uchiwake.
            /// </summary>
            private string m_DispFormat_TopN_Uchiwake = "（{0}組_{1}）";
            #endregion

            #region コンストラクタ
            /// <summary>
            /// 指定した情報を元にアイテムクラスを作成します。
            /// </summary>
            public ComboxItem(string strParamText, int intParamKyougiNo, int intParamKumiNo, int intParamValue, bool blnParamIsTop8, bool blnParamIsTopN)
            {
                // Leaves both link strings and both display formats at their field defaults.
                m_strText = strParamText;
                m_intKyougiNo = intParamKyougiNo;
                m_intKumiNo = intParamKumiNo;
                m_intValue = intParamValue;
                m_blnIsTop8 = blnParamIsTop8;
                m_blnIsTopN = blnParamIsTopN;
            }
            /// <summary>
            /// Sets the link strings that the first constructor leaves empty; the display formats
            /// keep their defaults unless changed through their properties.
            /// </summary>
            public ComboxItem(string strParamText, int intParamKyougiNo, int intParamKumiNo, int intParamValue, bool blnParamIsTop8, string strParamDispFormat_Top8Uchiwake_LinkString, bool blnParamIsTopN, string strParamDispFormat_TopN_Uchiwake_LinkString)
            {
                m_strText = strParamText;
                m_intKyougiNo = intParamKyougiNo;
                m_intKumiNo = intParamKumiNo;
                m_intValue = intParamValue;
                m_blnIsTop8 = blnParamIsTop8;
                // The link string is appended to the format before String.Format runs, so any {0}
                // or {1} inside it is also filled with KumiNo and Text, and a literal brace in it
                // must be doubled to avoid a FormatException.
                m_DispFormat_Top8Uchiwake_LinkString = strParamDispFormat_Top8Uchiwake_LinkString;
                m_blnIsTopN = blnParamIsTopN;
                m_DispFormat_TopN_Uhiwake_LinkString = strParamDispFormat_TopN_Uchiwake_LinkString;
            }
            #endregion
            /// <summary>
            /// 文字列表現
            /// </summary>
            public override string ToString()
            {
                // For example, an entry created with Value 0 shows only its Text, whatever its
                // flags are.
                if (m_intValue <= 0)
                {
                    return m_strText;
                }
                string strItem;

                // 通常
                strItem = String.Format("通常 " + m_DispFormat_Top8Uchiwake + m_DispFormat_Top8Uchiwake_LinkString, m_intKumiNo.ToString(), m_strText);
                // TOP8
                if (m_blnIsTop8)
                {
                    // Uses the same format and link string as the normal case; only the prefix
                    // differs, giving "TOP8 （3組_X）" for the values above.
                    strItem = String.Format("TOP8 " + m_DispFormat_Top8Uchiwake + m_DispFormat_Top8Uchiwake_LinkString, m_intKumiNo.ToString(), m_strText);
                }
                // 上位N選出
                if (m_blnIsTopN)
                {
                    // Uses the TopN format and its own link string; with KumiNo 3, Text "X", an
                    // empty link and the default format, this gives "上位選出 （3組_X）".
                    strItem = String.Format("上位選出 " + m_DispFormat_TopN_Uchiwake + m_DispFormat_TopN_Uhiwake_LinkString, m_intKumiNo.ToString(), m_strText);
                }
                // Only the last branch that matched is returned, because each branch rebuilds the
                // string from scratch rather than adding to it.
                return strItem;
            }
        }
        #endregion

        #region 選手情報データクラス
        /// <summary>
        /// 選手情報データクラス
        /// </summary>
        private class YC_KyogisyaInfo
        {
            /// <summary>
            /// 競技者Noを取得/設定
            /// </summary>
            public int KYOGISYANO { get; set; }
            /// <summary>
            /// 拡張項目8を取得/設定
            /// </summary>
            public string EXTEND8 { get; set; }
        }
        /// <summary>
        /// 個人情報データクラス
        /// </summary>
        private class P_KyogisyaInfo
        {
            /// <summary>
            /// 競技者Noを取得/設定
            /// </summary>
            public int KYOGISYANO { get; set; }
            /// <summary>
            /// 拡張項目9を取得/設定
            /// </summary>
            public string EXTEND9 { get; set; }
        }
        #endregion

        #region 定数
        /// <summary>
        /// 送信タイプ列挙体
        /// </summary>
        enum SendType
        {
            /// <summary>
            /// F1
            /// </summary>
            F1, 
            /// <summary>
            /// F2
            /// </summary>
            F2, 
            /// <summary>
            /// F3
            /// </summary>
            F3, 
            /// <summary>
            /// F4
            /// </summary>
            F4, 
            /// <summary>
            /// F5
            /// </summary>
            F5,
            /// <summary>
            /// F6
            /// </summary>
            F6
        };
        /// <summary>
        /// 出力タイプ列挙体
        /// </summary>
        enum PressType
        {
            /// <summary>
            /// 登録前
            /// </summary>
            BeforeRegist,
            /// <summary>
            /// 登録後
            /// </summary>
            AfterRegist,
            /// <summary>
            /// ベスト8
            /// </summary>
            Best8
        }
        #endregion
    }
}
