/*
 * Provides two static ordering functions over SQL_SEL0225Unit records and a small nested holder
 * for search criteria. Each comparer walks a fixed list of keys, subtracts y's value from x's, and
 * returns the first nonzero difference, so earlier keys decide the order and later ones only break
 * ties. Both signatures fit the Comparison<T> delegate, so either can be passed to List<T>.Sort.
 * SaveSearchCondition does not depend on the comparers and keeps six string fields behind plain
 * properties.
 */
namespace MiteVio.DRADEBEX.MN00400
{
    public partial class MN00400 : System.Windows.Forms.UserControl, CoreGadgets.PageBuilder.IPage, CoreGadgets.PageBuilder.IHostFunctionClient
    {
        #region CompareFunction
        /// <summary>
        /// Orders by SEIBETUNO, then COMMENT_PRINTNO, SYUBETU_PRINTNO, SYUMOKU_PRINTNO, KYOGINO, ID
        /// and finally REKIDAINO. Example: x and y with equal SEIBETUNO but COMMENT_PRINTNO 3 and 5
        /// give 3 - 5 = -2, so x sorts first whatever the remaining keys hold.
        /// </summary>
        private static int KyogisyaCompare(CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0225Unit x, CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0225Unit y)
        {

            int temp = 0;

            temp = x.SEIBETUNO - y.SEIBETUNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.COMMENT_PRINTNO - y.COMMENT_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.SYUBETU_PRINTNO - y.SYUBETU_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.SYUMOKU_PRINTNO - y.SYUMOKU_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.KYOGINO - y.KYOGINO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.ID - y.ID;
            if (temp != 0)
            {
                return temp;
            }

            // Reached only when all six earlier keys are equal; if REKIDAINO is also equal this
            // returns 0 and the two records tie.
            return x.REKIDAINO - y.REKIDAINO;

        }

        /// <summary>
        /// Uses the same keys as KyogisyaCompare, but COMMENT_PRINTNO moves from second place to
        /// sixth, after ID, so records group by SYUBETU_PRINTNO and SYUMOKU_PRINTNO before comment
        /// order. Take the x and y above (COMMENT_PRINTNO 3 vs 5) and give them SYUBETU_PRINTNO 4
        /// vs 2: this method returns 4 - 2 = 2 and puts y first, whereas KyogisyaCompare puts x
        /// first.
        /// </summary>
        private static int SyumokuCompare(CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0225Unit x, CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0225Unit y)
        {

            int temp = 0;

            temp = x.SEIBETUNO - y.SEIBETUNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.SYUBETU_PRINTNO - y.SYUBETU_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.SYUMOKU_PRINTNO - y.SYUMOKU_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.KYOGINO - y.KYOGINO;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.ID - y.ID;
            if (temp != 0)
            {
                return temp;
            }

            temp = x.COMMENT_PRINTNO - y.COMMENT_PRINTNO;
            if (temp != 0)
            {
                return temp;
            }

            return x.REKIDAINO - y.REKIDAINO;

        }
        #endregion

        //-- 検索条件を保存するクラス
        private class SaveSearchCondition
        {
            /// <summary>
            /// The constructor sets none of the six fields, so each reads null until its property
            /// is assigned.
            /// </summary>
            private string mNumberBegin;
            private string mNumberEnd;
            private string mSyozokumei;
            private string mKyogisyamei;
            private string mNumberPrefix;
            private string mSyzokutimei;

            public SaveSearchCondition()
            {

            }

            public string NUMBER_BEGIN
            {
                get
                {
                    return mNumberBegin;
                }
                set
                {
                    mNumberBegin = value;
                }
            }

            public string NUMBER_END
            {
                get
                {
                    return mNumberEnd;
                }
                set
                {
                    mNumberEnd = value;
                }
            }

            public string SYOZOKUMEI
            {
                get
                {
                    return mSyozokumei;
                }
                set
                {
                    mSyozokumei = value;
                }
            }

            public string KYOGISYAMEI
            {
                get
                {
                    return mKyogisyamei;
                }
                set
                {
                    mKyogisyamei = value;
                }
            }

            public string NUMBER_PREFIX
            {
                get
                {
                    return mNumberPrefix;
                }
                set
                {
                    mNumberPrefix = value;
                }
            }

            public string SYOZOKUTIMEI
            {
                get
                {
                    return mSyzokutimei;
                }
                set
                {
                    mSyzokutimei = value;
                }
            }
        }

    }

}
