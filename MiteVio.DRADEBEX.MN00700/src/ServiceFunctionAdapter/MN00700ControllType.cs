/*
 * Defines three shared control types, each taking its id and view name from a TAIKAIFLG value and
 * adding its own button caption and message text. Building them reads TAIKAIFLG's static fields,
 * so TAIKAIFLG's static constructor has run first and the ids follow whether the code map loaded
 * or the placeholders were used.
 */
using System;
using MiteVio.DRADEBEX.MN00700.DAO;

namespace MiteVio.DRADEBEX.MN00700.ServiceFunctionAdapter
{
    // サービス機能のコントロールタイプを保持するクラス
    class MN00700ControllType : AbstractControllType
    {
        private ImpedanceMatchResources.Flagment.TAIKAIFLG _taikaiFlg;

        /// <summary>
        /// The constructor is private, so the three static fields are the only instances.
        /// </summary>
        private MN00700ControllType(String _ButtonCaption, String _MassageText,ImpedanceMatchResources.Flagment.TAIKAIFLG flg)
            : base(flg.AppId, flg.ViewName, _ButtonCaption, _MassageText)
        {
            this._taikaiFlg = flg;
        }

        // 開催フラグ
        public static MN00700ControllType OPEN = new MN00700ControllType("開催", "開催中", ImpedanceMatchResources.Flagment.TAIKAIFLG.OPEN);

        // 未開催フラグ
        public static MN00700ControllType NOT_OPEN = new MN00700ControllType("未開催", "未開催", ImpedanceMatchResources.Flagment.TAIKAIFLG.NOT_OPEN);

        // 終了フラグ
        public static MN00700ControllType ALREADY_CLOSED = new MN00700ControllType("終了", "競技会終了", ImpedanceMatchResources.Flagment.TAIKAIFLG.ALREADY_CLOSED);

    }
}
