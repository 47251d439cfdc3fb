namespace MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration
{
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 結果登録
    /// </summary>
    /// <remarks>
    ///
    /// 新規作成	2006/2/16	
    ///2010/09/09	不要フィールド削除対応
    ///
    /// </remarks>
    public class C090511 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        #region 初期化処理（コンストラクタ）
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <remarks>
        ///	改訂履歴　	2006/2/16新規作成
        /// </remarks>
        public C090511()
        {
            // Fixes the function, report ID and log title for this report; callers then supply the
            // parameters through the write-only properties.
            this.ValueKinoID = KinoItem.ResultRegistration;
            this.ValueCyohyoID = Cyohyo.C090511;
            this.LogTitle = ("090511\t結果登録\tリザルトリスト（混成トラック１列RT）");
        }

        #endregion

        #region パラメータ

        /// <summary>
        /// 大会NO
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public int TAIKAINO
        {
            // Write-only properties; each one only stores its value into the base-class field that
            // the print run reads.
            set
            {
                this.ValueTAIKAINO = value;
            }
        }
        
        
        /// <summary>
        /// 競技NO
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public int KYOGINO
        {
            set
            {
                this.ValueKYOGINO = value;
            }
        }
        
        
        /// <summary>
        /// サブNO
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public int SUBNO
        {
            set
            {
                this.ValueSubNo = value;
            }
        }
        
        
        /// <summary>
        /// ラウンドNO
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public int ROUNDNO
        {
            set
            {
                this.ValueRoundNO = value;
            }
        }
        
        
        /// <summary>
        /// 改訂ﾌﾗｸﾞ(True:改訂/False:速報）
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public bool KAITEI
        {
            set
            {
                this.ValueKaitei = value;
            }
        }
        
        
        /// <summary>
        /// 再発行ﾌﾗｸﾞ(True:再発行/False:発行）
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public bool SAIHAKKOU
        {
            set
            {
                this.ValueRePrint = value;
            }
        }
        
        
        /// <summary>
        /// 組
        /// </summary>
        /// <remarks>
        /// 新規作成　2005/12/26　リコンパイル
        /// </remarks>
        public int KUMI
        {
            set
            {
                this.ValueKumiNo = value;
            }
        }

        /// <summary>
        /// 帳票印刷データセット
        /// </summary>
        /// <remarks>
        /// 新規作成2006/02/16
        /// </remarks>
        public DataSet ResultSet
        {
            set
            {
                this.ValueDataSet = value;
            }
        }

        //1,000キロ対応2009/03/26
        // Html出力先中継ディレクトリパス
        public string HtmlName
        {
            set
            {
                this.ValueHtmlName = value;
            }
        }

        // 帳票バックアップファイル名
        public string CyohyoBackUpName
        {
            set
            {
                this.ValueCyohyoBackUpName = value;
            }
        }
        /// <summary>
        /// A mapping of printer names to integers, passed straight on to the Excel output.
        /// </summary>
        public Dictionary<string, int> PrinterNames
        {
            set
            {
                this.ValuePrinterNames = value;
            }
        }

        #endregion
    }
}
