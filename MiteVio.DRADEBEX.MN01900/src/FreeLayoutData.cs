/*
 * Carries one layout record: board and layout identifiers, a name, a background color identifier
 * and body text, all fixed at construction. Only the Changed flag can be modified afterwards, and
 * both constructors start it as false.
 */
namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// レイアウトデータを保持するクラス
    /// </summary>
    public class FreeLayoutData
    {
        private int denkono;

        /// <summary>
        /// 電光盤の識別子を取得する
        /// </summary>
        public int DENKONO
        {
            get { return denkono; }
        }

        private int layoutno;

        /// <summary>
        /// レイアウトの識別子を取得する
        /// </summary>
        public int LAYOUTNO
        {
            get { return layoutno; }
        }

        private string layoutmei;

        /// <summary>
        /// レイアウトの名前
        /// </summary>
        public string LAYOUTMEI
        {
            get { return layoutmei; }
        }

        private int bgcolor;

        /// <summary>
        /// レイアウトの背景色の識別子を取得する。
        /// </summary>
        public int BGCOLOR
        {
            get { return bgcolor; }
        }

        private string body_;

        /// <summary>
        /// レイアウトの表示内容を取得する
        /// </summary>
        public string BODY_
        {
            get { return body_; }
        }

        /// <summary>
        /// Nothing in this class sets the flag after construction; callers set it to mark the
        /// record as modified.
        /// </summary>
        private bool changed;

        /// <summary>
        /// レイアウトの内容が変更されたかを取得または設定する
        /// </summary>
        public bool Changed
        {
            get { return changed; }
            set { changed = value; }
        }

        /// <summary>
        /// Produces an empty record. The value -1 marks the three numeric identifiers as unset and
        /// both strings are null, so callers must check for these before using the values.
        /// </summary>
        public FreeLayoutData()
        {
            denkono = -1;
            layoutno = -1;
            layoutmei = null;
            bgcolor = -1;
            body_ = null;
            changed = false;
        }

        /// <summary>
        /// Stores the arguments as given without any checks, so null strings and negative
        /// identifiers are accepted.
        /// </summary>
        public FreeLayoutData(int denkono, int layoutno, string layoutmei, int bgcolor, string body_)
        {
            this.denkono = denkono;
            this.layoutno = layoutno;
            this.layoutmei = layoutmei;
            this.bgcolor = bgcolor;
            this.body_ = body_;
            this.changed = false;
        }
    }
}
