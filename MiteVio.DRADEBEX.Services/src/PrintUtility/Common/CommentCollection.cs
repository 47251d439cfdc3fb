/*
 * Keeps an in-memory lookup of print comments. It turns comma-separated comment numbers into
 * abbreviations and builds a legend of only the abbreviations actually used. GetCommentTable must
 * run first, since every other method reads the DataView it creates. CovRyaku marks each row it
 * resolves in an added integer column, FooterText lists the marked rows, and ListClear removes the
 * marks. The marks, the view's RowFilter and its Sort are shared state, so each method sets the
 * Sort or filter it relies on before reading.
 */
using System;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
    /// <summary>
    /// コメント名称コレクション
    /// </summary>
    internal class CommentCollection
    {
        /// <summary>
        /// フィールド名
        /// </summary>
        private const string MyExistsField = "MYATTA";

        /// <summary>
        /// 設定していた名称のフラグ
        /// </summary>
        private const int MyExistsFLG = 1;

        protected MyParse MyParse;

        /// <summary>
        /// 各コレクションの実態
        /// </summary>
        private DataView CommentView;

        internal CommentCollection()
        {
            this.MyParse = new MyParse();
        }

        /// <summary>
        /// コメントテーブル
        /// </summary>
        internal void GetCommentTable(DataTable CommentTable)
        {
            try
            {
                // Adds the marker column to the caller's own table. DataTable rejects a second
                // column with the same name, so one table can only be passed in once.
                CommentTable.Columns.Add(MyExistsField, Type.GetType("System.Int32"));
                CommentView = new DataView(CommentTable);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// コメント名略称取得
        /// </summary>
        /// <param name="CommentNos">コメント番号</param>
        /// <returns>略称</returns>
        internal string CovRyaku(string CommentNos, bool JyuniFLG)
        {
            try
            {
                // When JyuniFLG is false, the DNS abbreviation from PrivateProFile.Comment_DNS is
                // put first. For example, comments resolving to "A" give the DNS abbreviation
                // followed by ",A", and with nothing resolved the DNS abbreviation alone is
                // returned.
                if (!JyuniFLG)
                {
                    string NewNos = CovRyaku(CommentNos);
                    if (!string.IsNullOrEmpty(NewNos))
                    {
                        NewNos = PrivateProFile.Comment_DNS + "," + NewNos;
                    }
                    else
                    {
                        NewNos = PrivateProFile.Comment_DNS;
                    }
                    // Comment_DNS is an abbreviation, so its number is looked up and fed back
                    // through CovRyaku only to mark that row for the legend, and the returned text
                    // is discarded. If no row has that abbreviation, GetCommentNo gives null and
                    // nothing is marked.
                    CovRyaku(GetCommentNo(PrivateProFile.Comment_DNS));
                    return NewNos;
                }
                else
                {
                    return CovRyaku(CommentNos);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// コメント名略称取得
        /// </summary>
        /// <param name="CommentNos">コメント番号</param>
        /// <param name="JyuniFLG">順位以外</param>
        /// <param name="NMFLG">DNS</param>
        /// <returns>略称</returns>
        internal string CovRyaku(string CommentNos, bool JyuniFLG, bool NMFLG)
        {
            try
            {
                // The result comes entirely from the two-argument overload.
                string NewNos = CovRyaku(CommentNos, JyuniFLG);

                return NewNos;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 追加済みフラグ初期化
        /// </summary>
        internal void ListClear()
        {
            try
            {
                // A row leaves the filtered view as soon as its marker becomes DBNull, so the loop
                // keeps clearing index 0 until the view is empty; stepping an index forward would
                // skip rows.
                CommentView.RowFilter = MyExistsField + " = " + MyExistsFLG;
                while (0 < CommentView.Count)
                {
                    CommentView[0][MyExistsField] = DBNull.Value;
                }
                CommentView.RowFilter = null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        internal string CovRyaku(string CommentNos)
        {
            try
            {
                // Null or empty input returns an empty string and marks nothing, which is also
                // what happens to a null number from GetCommentNo.
                if (string.IsNullOrEmpty(CommentNos))
                {
                    return string.Empty;
                }
                const char CommentSplit = ',';
                char[] charSplit = new char[] { char.Parse(CommentSplit.ToString()) };

                string ReturnString = string.Empty;
                int typCommentNo = 0;
                string strRyaku;
                int rowIndex;
                // Non-integer pieces, such as the empty one in "3,,9", are skipped, and so are
                // numbers with no matching row. For "3,x,9" where only 3 exists, the result is the
                // abbreviation of 3 alone. A repeated number is appended each time.
                foreach (string CommentNo in CommentNos.Split(charSplit))
                {
                    if (int.TryParse(CommentNo, out typCommentNo))
                    {
                        // Find needs the view sorted on the searched key, and FooterText leaves it
                        // sorted by PRINTNO, so the sort is set again before every lookup.
                        CommentView.Sort = "COMMENTNO";
                        rowIndex = CommentView.Find(typCommentNo);
                        if (0 <= rowIndex)
                        {
                            if (!string.IsNullOrEmpty(ReturnString))
                            {
                                ReturnString += CommentSplit;
                            }
                            strRyaku = MyParse.TO_Char(CommentView[rowIndex]["COMMENTRYAKU"]);
                            ReturnString += strRyaku;
                            // The row stays in FooterText's legend until ListClear runs.
                            CommentView[rowIndex][MyExistsField] = MyExistsFLG;
                        }
                    }
                }
                return ReturnString;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// フッターコメント
        /// </summary>
        internal string FooterText()
        {
            try
            {
                // The legend lists only comments marked by CovRyaku since the last ListClear, in
                // PRINTNO order. The filter is removed afterwards; the sort is left in place, so
                // the next CovRyaku lookup resets the sort.
                CommentView.RowFilter = MyExistsField + " = " + MyExistsFLG;
                CommentView.Sort = "PRINTNO";

                // Each marked row adds a space and "abbreviation:name", so the first pair follows
                // the label after two spaces and later pairs after one.
                string Text = "凡例 ";
                string Ryaku;
                string Mei;

                for (int RecCnt = 0; RecCnt < CommentView.Count; RecCnt++)
                {
                    Ryaku = MyParse.TO_Char(CommentView[RecCnt]["COMMENTRYAKU"]);
                    Mei = MyParse.TO_Char(CommentView[RecCnt]["COMMENTMEI"]);
                    Text += " ";
                    Text += Ryaku + ":" + Mei;
                }
                CommentView.RowFilter = null;
                return Text;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// コメント番号検索
        /// </summary>
        /// <param name="CommentRyaku">略称</param>
        /// <returns>コメント番号</returns>
        internal string GetCommentNo(string CommentRyaku)
        {
            string CommentNo = null;

            try
            {
                string Ryaku;

                // A linear scan in the view's current order that returns the first row whose
                // abbreviation compares equal. It returns that row's number as text, or null when
                // nothing matches or the view is empty.
                for (int RecCnt = 0; RecCnt < CommentView.Count; RecCnt++)
                {
                    Ryaku = MyParse.TO_Char(CommentView[RecCnt]["COMMENTRYAKU"]);
                    if (Ryaku.CompareTo(CommentRyaku) == 0)
                    {
                        CommentNo = MyParse.TO_Char(CommentView[RecCnt]["COMMENTNO"]);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return CommentNo;
        }
    }
}
