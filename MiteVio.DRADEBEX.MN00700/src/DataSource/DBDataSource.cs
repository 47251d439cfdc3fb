/*
 * Keeps a list of data transfer objects copied from a sequence and tracks one selected item. The
 * two setters keep the selected object and its index in step. The constructor copies the input and
 * selects the first element, and enumeration goes straight over the internal list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.MN00700.DataSource
{
    /// <summary>
    /// データベースから取得した情報を保持するデータソース。
    /// </summary>
    /// <typeparam name="DtoType"></typeparam>
    public abstract class DBDataSource<DtoType> : IEnumerable<DtoType>
        where DtoType : IDto
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DBDataSource(IEnumerable<DtoType> list)
        {
            try
            {
                foreach (DtoType dto in list)
                {
                    // An exception while enumerating the source is caught below, so the list keeps
                    // the items copied before it and construction still completes.
                    this.list.Add(dto);
                }

                // With an empty input CurrentDto stays at its default value and currentIndex stays
                // -1.
                if (this.list.Count > 0)
                {
                    this.CurrentDto = this.list[0];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// この属性から値が参照されるリストオブジェクト
        /// </summary>
        protected List<DtoType> list = new List<DtoType>();

        /// <summary>
        /// 現在選択中のインデックス
        /// </summary>
        protected int currentIndex = -1;

        /// <summary>
        /// 現在選択中のDTO
        /// </summary>
        protected DtoType currentDto;

        /// <summary>
        /// 現在選択中のDTO
        /// </summary>
        public DtoType CurrentDto
        {
            get { return currentDto; }
            set
            {
                currentDto = value;
                // IndexOf uses the element type's equality. An object that is not in the list
                // gives index -1 but still becomes the current item.
                currentIndex = this.list.IndexOf(value);
            }
        }

        public int CurrentIndex
        {
            get { return currentIndex; }
            set
            {
                currentIndex = value;
                // The list indexer throws ArgumentOutOfRangeException for a value below 0 or at
                // least Count, after currentIndex has already been set to that value.
                currentDto = this.list[value];
            }
        }

        public System.Collections.Generic.IEnumerator<DtoType> GetEnumerator()
        {
            // Callers enumerate the live list, so items a derived class adds later show up in
            // later enumerations.
            return list.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        /// <summary>
        /// テストデータ作成処理
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]	// デバック時しか実行できないようにする
        protected abstract void createTestData();
    }
}
