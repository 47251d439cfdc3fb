namespace MiteVio.DRADEBEX.CM06200 {
    ///<summary>並び替えを行う際のキー項目
    ///----------------------------------
    ///区間成績の並びか替えを行う際にチーム番号とその他（順位・記録）によって処理を分けている

    ///</summary>
    ///<remarks>
    ///「Default」の場合はチーム番号による並び替え処理を行う
    ///「Order」の場合は順位、記録による並び替え処理を行う
    ///</remarks>
    enum SortKey { Default, Order, SectionOrder, RealOrder }
}
