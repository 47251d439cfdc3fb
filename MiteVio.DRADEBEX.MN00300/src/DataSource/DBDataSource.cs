using System;
using System.Collections.Generic;
using System.Collections;

using MiteVio.DRADEBEX.MN00300.DTO;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.MN00300.DataSource
{
    /// <summary>DBデータソース</summary>
    /// <remarks>
    ///   <para>
    ///     このクラスをタイプセーフなコレクションとして扱い、下記の場合に状況を伝えてください。
    ///   </para>
    ///   <para>x はカレントの DtoType を取得する。</para>
    ///   <para>x は生データを DtoType にキャストする。</para>
    ///   <para>x はソートをする。</para>
    /// </remarks>
    /// <typeparam name="DtoType">
    ///   notice : implements DTO 系クラスは IDto
    /// </typeparam>
    public abstract class DBDataSource<DtoType> : IEnumerable<DtoType>
        where DtoType :IDto
    {
        /// <summary>現在コレクションが参照しているリストの要素番号</summary>
        /// <remarks>
        ///   x はソートをすると、リストの順番が変わります。
        ///   その場合、パブリックプロパティ{CurrentIndex}を
        ///   一度現在の値を読み込んでから書き込んでください
        /// </remarks>
        protected int currentIndex;

        /// <summary>現在編集対象となっている DtoType リスト要素</summary>
        protected DtoType currentDto;

        /// <summary>
        ///   このデータソースを操作するための、抽象操作メソッド
        /// </summary>
        /// <remarks>
        ///   DEBUG定義 ＝ 真な場合のみ呼び出されます。
        ///   リファレンスを完了するには、このメソッドで試験用データ化作成、
        ///   { list }に試験用テンプレートで作成されたDtoシーケンスを加算 
        ///   してください。
        /// </remarks>
        [Conditional("DEBUG")]
        protected abstract void createTestData();
        
        /// <summary>現在の Dto を取得する。プロパティ⇔currentDto</summary>
        public DtoType CurrentDto
        {
            get { return currentDto; }
            set { 
                currentDto = value;
                // The index comes from list.IndexOf, so it is -1 when value is not in the list,
                // while currentDto still holds value.
                currentIndex = list.IndexOf(value);
            }
        }

        /// <summary>
        ///   Dto を要素とするリストに対して現在編集対象となっているインデックスを取得する
        /// </summary>
        /// <remarks>-1 以下の状態は取り扱いません。この状態を渡されたら
        /// カレント Dto は null にしCurrentIndexは-1に設定します。そして、
        /// こうなった時点でコレクションからの操作を拒否します。</remarks>
        public int CurrentIndex
        {
            get { return currentIndex; }
            set
            {
                // リストが存在しないか、空だった場合

                if (list == null || list.Count == 0)
                {
                    // With no rows there is never a current row, whatever value was asked for.
                    currentIndex = -1;
                    currentDto = default(DtoType);
                    return;
                }
                if (list.Count - 1 >= value && value >= 0)
                {
                    // リストが存在し、かつ引数がリスト範囲である場合

                    currentIndex = value;
                    currentDto = list[value];
                }
                else
                {
                    // Above the range the last row is selected. With 3 rows, asking for 5 gives
                    // index 2.
                    if (value > list.Count -1)
                    {
                        // リストが存在し、かつ引数がリスト範囲を上回った場合

                        currentIndex = list.Count - 1;
                        currentDto = list[list.Count - 1];
                    }
                    else
                    {
                        // リストが存在し、かつ引数がリスト範囲を下回った場合

                        currentIndex = value;
                        // A negative value is stored as given and leaves no current row.
                        currentDto = default(DtoType);
                    }
                }
            }
        }

        /// <summary>編集するためのDTOリスト</summary>
        protected List<DtoType> list = new List<DtoType>();

        /// <summary>
        ///   ローカルプロパティ{list}の値に引数のコレクションの値をコピーします。
        /// </summary>
        /// <param name="list">サービスから画面が参照をするデータ</param>
        public DBDataSource(IEnumerable<DtoType> list)
        {
            // Null or empty input is swallowed here. The list stays empty, currentDto stays
            // default and currentIndex becomes -1.
            try
            {
                foreach (DtoType item in list)
                {
                    this.list.Add(item);
                }
                // Non-empty input starts with its first row selected.
                CurrentDto = this.list[0];
            }
            catch (Exception)
            {
                CurrentIndex = 0;
            }
        }

        /// <summary>
        ///   データソースからDTOを消し、カレント状態を図ります
        /// </summary>
        /// <param name="dto">消去するDTO</param>
        /// <returns>
        ///   要素が見つからない場合は戻り値{false},
        ///   それ以外ならば{true}
        /// </returns>
        /// <example>
        ///   {dto}と現在のカレント{currentDto}とを比較し、真偽値が真な場合は
        ///   その時のインデックス番号を引数に{CurrentIndex}で値を書き換えます。
        ///   そうでない場合は{CurrentDto}プロパティに{dto}を引数で渡し値を書き換えます。
        ///   また、要素が見つからなかった場合はデータが不正のため、{false}を戻り値にします。
        /// </example>
        public bool RemoveDto(DtoType dto)
        {
            // Remove matches by Equals and drops only the first equal element.
            if (!list.Remove(dto))
            {
                return false;
            }
            // If the removed row was current, CurrentIndex is set to itself, so the row that moved
            // into that position becomes current. Removing B from A,B,C at index 1 selects C,
            // removing the last row selects the new last row, and removing the only row leaves -1
            // and no current row. Otherwise CurrentDto is set to itself so the index is looked up
            // again after the shift. Removing A while C is current moves the index from 2 to 1.
            if (dto.Equals(CurrentDto))
            {
                // DTOが見つかり、カレントと同じ場合

                CurrentIndex = CurrentIndex;
            }
            else
            {
                // DTOが見つかり、カレントと違う場合

                CurrentDto = CurrentDto;
            }
            return true;
        }

        /// <summary>列挙子の取得</summary>
        /// <returns>実体DtoType{list}のenumeratorを戻します。</returns>
        public IEnumerator<DtoType> GetEnumerator()
        {
            return (IEnumerator<DtoType>)list.GetEnumerator();
        }

        /// <summary>列挙子の取得</summary>
        /// <returns>実体DtoType{list}のenumeratorを戻します。</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)list.GetEnumerator();
        }
    }
}
