namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// ダミー記録取込み時に使用する内部で使う競技者情報構造体
    /// </summary>
    internal sealed class Athlete
    {
        #region メンバ

        /// <summary>
        /// 競技者名
        /// </summary>
        private string name;

        /// <summary>
        /// 個人（チーム）番号
        /// </summary>
        private int? athleteNo;

        /// <summary>
        /// ID
        /// </summary>
        private int? id;

        /// <summary>
        /// 競技者コード
        /// </summary>
        private int magicNo;

        #endregion

        #region プロパティ
        /// <summary>
        /// 競技者名
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// 個人（チーム）番号
        /// </summary>
        public int? AthleteNo
        {
            get { return this.athleteNo; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public int? Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// 競技者コード
        /// </summary>
        public int MagicNo
        {
            get { return this.magicNo; }
        }
        #endregion

        #region コンストラクタ 
        /// <summary>
        /// 競技者情報の構造体を作ります
        /// ヌル扱いしたいものを数値で表現できないので、カプセル化構造体
        /// </summary>
        /// <param name="name">競技者名</param>
        /// <param name="athleteNo">個人（チーム）番号</param>
        /// <param name="id">ID</param>
        /// <param name="magicNo">競技者コード</param>
        public Athlete(string name, int? athleteNo, int? id, int magicNo)
        {
            this.athleteNo = athleteNo;
            this.name = name;
            this.id = id;
            // 競技者コードは番号で必須項目
            this.magicNo = magicNo;
        }
        #endregion
    }
}
