/*
 * Carries the values that SQL_SELb766.ExecuteQuery binds, one per SQL parameter of the same name.
 * Four are plain ints and are always sent. Two are nullable and are sent as DBNull when null.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    // 
    // このコードはツールによって自動生成されました。ランタイム バージョン:2.0.50727.3038
    // 
    // このファイルへの変更は、正しくない動作の原因になる可能性があり、
    // コードが再生成されると失われます。
    // 

    public class SQL_SELb766Parameters {
    private int TAIKAINO_;

    private int KYOGINO_;

    private int ROUNDNO_FINAL_;

    private int KUMINO_;

    /// <summary>
    /// The query keeps only rows whose SYUMOKUKUBUN differs from this value. With the default
    /// ANSI_NULLS behaviour, a null here makes that test unknown, so no rows come back.
    /// </summary>
    private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

    /// <summary>
    /// This is an inclusive upper bound on rank, above a fixed lower bound of 0. For example, 3
    /// counts ranks 1 to 3.
    /// </summary>
    private System.Nullable<int> JYUNI_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}

		public int ROUNDNO_FINAL {
			get {
				return this.ROUNDNO_FINAL_;
			}
			set {
				this.ROUNDNO_FINAL_ = value;
			}
		}

		public int KUMINO {
			get {
				return this.KUMINO_;
			}
			set {
				this.KUMINO_ = value;
			}
		}

		public System.Nullable<int> SYUMOKUKUBUN_MIXED {
			get {
				return this.SYUMOKUKUBUN_MIXED_;
			}
			set {
				this.SYUMOKUKUBUN_MIXED_ = value;
			}
		}

		public System.Nullable<int> JYUNI {
			get {
				return this.JYUNI_;
			}
			set {
				this.JYUNI_ = value;
			}
		}
    }
}
