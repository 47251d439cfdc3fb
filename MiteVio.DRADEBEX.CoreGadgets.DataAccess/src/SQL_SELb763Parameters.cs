/*
 * Holds the one value that SQL_SELb763.ExecuteQuery binds as the Int parameter @TAIKAINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    // 
    // このコードはツールによって自動生成されました。ランタイム バージョン:2.0.50727.3038
    // 
    // このファイルへの変更は、正しくない動作の原因になる可能性があり、
    // コードが再生成されると失われます。
    // 

    public class SQL_SELb763Parameters {
    /// <summary>
    /// Stays 0 if never set, and 0 is then sent to the query.
    /// </summary>
    private int TAIKAINO_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
    }
}
