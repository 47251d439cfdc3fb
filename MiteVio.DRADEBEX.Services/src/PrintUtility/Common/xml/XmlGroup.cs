/*
 * Abstract base for one named group of codes read from GenericCodeMap. The constructor creates an
 * empty table with Id, Code and Title columns and an empty code-to-title hashtable. A derived
 * class must call GetXmlList to fill both and to set GroupName before any lookup returns data.
 * TitleSelect reads the hashtable and returns an empty string when a code is missing. GetCode,
 * GetId and GetTitle go through SelectTable and throw when nothing matches. TryGetId queries
 * GenericCodeMap again through GroupName and returns its failure as a value instead of throwing.
 */
using System;
using System.Collections;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    abstract class XmlGroup
    {
        #region フィールド
        #region 定数
        protected const string TBID = "Id";
        protected const string TBCode = "Code";
        protected const string TBTitle = "Title";
        #endregion
        #region プロパティ
        /// <summary>
        /// GroupName is set only in GetXmlList, and TryGetId relies on it to look up the group
        /// again.
        /// </summary>
        protected string GroupName;
        /// <summary>
        /// The table keeps every non-Default entry, including repeated codes, while the hashtable
        /// keeps only the first title seen for each code.
        /// </summary>
        protected DataTable GroupTable;
        protected Hashtable GroupHash;
        #endregion
        #endregion

        #region 初期化処理
        /// <summary>
        /// XmlGroupは抽象クラスです。
        /// </summary>
        internal XmlGroup()
        {
            try
            {
                GroupTable = new DataTable();
                GroupTable.Columns.Add(XmlGroup.TBID);
                // The Code column is typed Int32 so that the filter "Code = n" in SelectTable
                // compares numbers; Id and Title default to string columns.
                GroupTable.Columns.Add(XmlGroup.TBCode, System.Type.GetType("System.Int32"));
                GroupTable.Columns.Add(XmlGroup.TBTitle);
                
                GroupHash = new Hashtable();
            }
            catch (Exception er)
            {throw er;}
        }
        #endregion

        #region メソッド
        /// <summary>
        /// XMLから必要な情報を必要な型に取得する。
        /// </summary>
        /// <param name="GroupTutle">項目名</param>
        protected void GetXmlList(string GroupTutle)
        {
            try
            {
                this.GroupName = GroupTutle;
                
                int Code;
                string Id;
                string Title;
                DataRow GroupRow;

                foreach (GenericCodeValue Value in GenericCodeMap.GroupOf(GroupTutle))
                {
                    Id = Value.Id;
                    Code = Value.Code;
                    Title = Value.Title;

                    // Entries whose Id is "Default" are kept out of both the table and the
                    // hashtable, so no lookup here can return them.
                    if (Id != "Default")
                    {
                        GroupRow = GroupTable.NewRow();
                        GroupRow[TBID] = Id;
                        GroupRow[TBCode] = Code;
                        GroupRow[TBTitle] = Title;
                        GroupTable.Rows.Add(GroupRow);

                        // Hashtable.Add throws on a key that already exists, so this check lets
                        // the first title win. For example, entries (1, "A") and (1, "B") give two
                        // table rows but map 1 only to "A". Calling GetXmlList a second time
                        // appends every row again, while the hashtable stays as it was.
                        if (!this.GroupHash.Contains(Code))
                        {
                            this.GroupHash.Add(Code, Title);
                        }
                    }
                }
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// BaseRuleから、対応する名称を取り出す。
        /// </summary>
        /// <param name="CodeObject">Object型のコード</param>
        /// <returns>対応するタイトル</returns>
        internal string TitleSelect(object CodeObject)
        {
            try
            {
                // nullチェック
                if (CodeObject == DBNull.Value)
                { return string.Empty; }
                if (CodeObject == null)
                { return string.Empty; }

                int Code;
                if (!int.TryParse(CodeObject.ToString(), out Code))
                { return string.Empty; }

                return TitleSelect(Code);
            }
            catch
            { return string.Empty; }
        }
        /// <summary>
        /// BaseRuleから、対応する名称を取り出す。
        /// </summary>
        /// <param name="Code">コード</param>
        /// <returns>対応するタイトル</returns>
        internal string TitleSelect(int Code)
        {
            try
            {
                // nullチェック
                if (Code == int.MinValue)
                { return string.Empty; }
                // An unknown code gives an empty string here, while GetTitle and GetId throw for a
                // missing key.
                if (!this.GroupHash.Contains(Code))
                { return string.Empty; }
                return this.GroupHash[Code].ToString();
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するIDのCodeを検索し、返す。
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>見つからない場合は、例外処理の「Exception」をthrow。</returns>
        internal int GetCode(string Id)
        {
            try
            {
                DataRow Row = SelectTable(Id);
                // The stored code is read back through its text form and parsed, so the result is
                // the value GetXmlList put into the Int32 column.
                return int.Parse(Row[TBCode].ToString());
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するCodeのIdを検索し、返す。
        /// </summary>
        /// <param name="Code">Code</param>
        /// <returns>見つからない場合は、発生した「Exception」を返す。</returns>
        internal Exception TryGetId(int Code, out string Id)
        {
            try
            {
                // The inner catch turns any failure from GroupOf or GetValue into the return value
                // and sets Id to empty. The outer catch only rethrows what the inner block itself
                // throws.
                try
                {
                    // This looks the group up in GenericCodeMap again using GroupName instead of
                    // reading the cached table.
                    GenericCodeGroup GenericList = GenericCodeMap.GroupOf(GroupName);
                    GenericCodeValue GenericValue;

                    // 一致するCodeのIdを検索し、返す。
                    GenericValue = GenericList.GetValue(Code);                            
                    Id = GenericValue.Id;
                }
                catch (Exception er)
                {
                    Id = string.Empty;
                    return er;
                }
                // A null return means the lookup succeeded and Id holds the result.
                return null;
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するCodeのIdを検索し、返す。
        /// </summary>
        /// <param name="Code">Code</param>
        /// <returns>見つからない場合は、例外処理の「Exception」をthrow。</returns>
        internal string GetId(int Code)
        {
            try
            {
                DataRow Row = SelectTable(Code);
                return Row[TBID].ToString();
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するIdのTitleを検索し、返す。
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>見つからない場合は、例外処理の「Exception」をthrow。</returns>
        internal string GetTitle(string Id)
        {
            try
            {
                DataRow Row = SelectTable(Id);
                return Row[TBTitle].ToString();
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するIDを返す。
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>見つからない場合は、例外処理の「Exception」をthrow。</returns>
        protected DataRow SelectTable(string Id)
        {
            try
            {
                // A null Id is treated as empty, and single quotes are doubled so that the filter
                // stays a valid string literal; for example, a'b becomes 'a''b'.
                DataRow[] SelectRows = GroupTable.Select("Id = '" + (Id ?? string.Empty).Replace("'", "''") + "'");
                if (SelectRows == null)
                {
                    throw new Exception("該当する項目をXMLから取得できませんでした。")
                                        { Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xml.XmlGroup.SelectTable(String Id)" };
                }
                // 該当しない場合は例外
                if (SelectRows.GetUpperBound(0) < 0)
                {
                    throw new Exception("該当する項目をXMLから取得できませんでした。")
                                        { Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xml.XmlGroup.SelectTable(String Id)" };
                }
                // 2件以上ある場合も取得する行は先頭行の1件
                return SelectRows[0];
            }
            catch (Exception er)
            { throw er; }
        }
        /// <summary>
        /// 一致するCodeを返す。
        /// </summary>
        /// <param name="Code">Code</param>
        /// <returns>見つからない場合は、例外処理の「Exception」をthrow。</returns>
        protected DataRow SelectTable(int Code)
        {
            try
            {
                // The code is placed directly into the filter text, so -5 becomes "Code = -5",
                // which is compared numerically against the Int32 column.
                DataRow[] SelectRows = GroupTable.Select("Code = " + Code);
                // 該当しない場合は例外
                if (SelectRows == null)
                {
                    throw new Exception("該当するコードをXMLから取得できませんでした。")
                                        { Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xml.XmlGroup.SelectTable(int Code)" };
                }
                // 該当しない場合は例外
                if (SelectRows.GetUpperBound(0) < 0)
                {
                    throw new Exception("該当するコードをXMLから取得できませんでした。")
                                        { Source = "MiteVio.DRADEBEX.UtilityEfml.Common.Xml.XmlGroup.SelectTable(int Code)" };
                }
                // 2件以上ある場合も取得する行は先頭行の1件
                return SelectRows[0];
            }
            catch (Exception er)
            { throw er; }
        }
        #endregion
    }

    /// <summary>
    /// 性別の定義クラス
    /// </summary>
    class Sexes : XmlGroup
    { }
    /// <summary>
    /// 種目類別の定義クラス
    /// </summary>
    class EventCategories : XmlGroup
    { }
    /// <summary>
    /// 進行情報の定義クラス
    /// </summary>
    class CompetitionState : XmlGroup
    { }
}
