/*
 * Holds three independent on/off flags that describe output progress: whether a full output is in
 * effect, whether output processing is running, and whether output is currently being written.
 * Each flag has one getter and two setters, each setter storing a named constant; the CNST_ fields
 * are simply readable names for true and false. No method reads or changes another flag, so
 * keeping the combinations consistent is up to the callers.
 */
namespace DRANERIO.DRANERIO.Module
{
    public class OutputStatus
    {
        #region 定数定義

        public static readonly bool CNST_EXE_ALL_OUTPUT_FLG_FALSE = false;  //実行出力フラグ 全出力キャンセル状態
        public static readonly bool CNST_EXE_ALL_OUTPUT_FLG_TRUE = true;    //実行出力フラグ 全出力状態

        public static readonly bool CNST_EXE_FLG_NOT_ACTIVE = false;    //実行フラグ 動作していない状態(出力の一連の流れ時も含む)
        public static readonly bool CNST_EXE_FLG_ACTIVE = true;	        //実行フラグ 動作している状態(出力の一連の流れ時も含む)

        //
        // 自動出力状態判定フラグ
        //

        public static readonly bool CNST_OUTPUT_STATE_FALSE = false;    //出力状態 出力していない状態(次回の出力開始可能な状態)
        public static readonly bool CNST_OUTPUT_STATE_TRUE = true;  	//出力状態 出力中(出力中は入力不可のコントロールブロック)

        #endregion

        #region メンバ変数

        /// <summary>
        /// All three flags start false, meaning no full output, not running and not writing.
        /// </summary>
        private bool PExeAllOutputFlg = CNST_EXE_ALL_OUTPUT_FLG_FALSE;

        private bool PExeFlg = CNST_EXE_FLG_NOT_ACTIVE;

        /// <summary>
        /// This flag is kept apart from PExeFlg: according to the constant's note, it is true only
        /// while writing is under way and input controls are blocked.
        /// </summary>
        private bool POutputState = CNST_OUTPUT_STATE_FALSE;

        #endregion

        #region メソッド

        /// <summary>
        /// PExeAllOutputFlgの取得アクセッサメソッド
        /// </summary>
        public bool GetPExeAllOutputFlg()
        {
            return PExeAllOutputFlg;
        }

        /// <summary>
        /// 全出力キャンセル状態をセットする。
        /// </summary>
        public void SetPExeAllOutputFlgFalse()
        {
            PExeAllOutputFlg = CNST_EXE_ALL_OUTPUT_FLG_FALSE;
        }

        /// <summary>
        /// 全出力状態をセットする。
        /// </summary>
        public void SetPExeAllOutputFlgTrue()
        {
            // The setters assign a fixed value rather than toggling, so calling one twice leaves
            // the flag unchanged.
            PExeAllOutputFlg = CNST_EXE_ALL_OUTPUT_FLG_TRUE;
        }

        /// <summary>
        /// PExeFlgの取得アクセッサメソッド
        /// </summary>
        public bool GetPExeFlg()
        {
            return PExeFlg;
        }

        /// <summary>
        /// 出力未動作状態をセットする。
        /// </summary>
        public void SetPExeFlgNotActive()
        {
            PExeFlg = CNST_EXE_FLG_NOT_ACTIVE;
        }

        /// <summary>
        /// 出力動作中状態をセットする。
        /// </summary>
        public void SetPExeFlgActive()
        {
            PExeFlg = CNST_EXE_FLG_ACTIVE;
        }

        /// <summary>
        /// POutputStateの取得アクセッサメソッド
        /// </summary>
        public bool GetPOutputState()
        {
            return POutputState;
        }

        /// <summary>
        /// 出力中状態をセットする。
        /// </summary>
        public void SetPOutputStateStart()
        {
            POutputState = CNST_OUTPUT_STATE_TRUE;
        }

        /// <summary>
        /// 常駐出力停止中状態をセットする。
        /// </summary>
        public void SetPOutputStateStop()
        {
            // Setting the flag back to false restores the state in which the next output may
            // start.
            POutputState = CNST_OUTPUT_STATE_FALSE;
        }

        #endregion
    }
}
