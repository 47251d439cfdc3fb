/*
 * Describes UI controls, each carrying an app id, view name, button caption and message text that
 * are set once in the constructor and exposed read-only. MN00300ControllType offers predefined
 * instances for new, edit, delete, CSV input and CSV output.
 */
using System;

namespace MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter {
    public abstract class AbstractControllType : IServiceControllType
    {
        private String _AppId;
        private String _ViewName;
        private String _ButtonCaption;
        private String _MassageText;

        public string AppId { get { return _AppId; } }
        public string ViewName { get { return _ViewName; } }
        public string ButtonCaption { get { return _ButtonCaption; } }
        public string MassageText { get { return _MassageText; } }


        /// <summary>
        /// Arguments are stored unchanged, nulls included, in the order AppId, ViewName,
        /// ButtonCaption, MassageText.
        /// </summary>
        protected AbstractControllType(String _AppId, String _ViewName, String _ButtonCaption, String _MassageText) {
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._ButtonCaption = _ButtonCaption;
            this._MassageText = _MassageText;
        }
    }

    internal class MN00300ControllType : AbstractControllType {
        private MN00300ControllType(String _AppId, String _ViewName, String _ButtonCaption, String _MassageText)
            : base(_AppId, _ViewName, _ButtonCaption, _MassageText) { }

        /// <summary>
        /// The private constructor keeps creation inside the class, so these static fields are the
        /// instances it offers; the first argument is the English id and the other three are
        /// Japanese display strings.
        /// </summary>
        public static MN00300ControllType NEW = new MN00300ControllType("New", "新規", "新規", "新規作成");
        public static MN00300ControllType EDIT = new MN00300ControllType("Edit", "修正", "修正", "修正");
        public static MN00300ControllType DELETE = new MN00300ControllType("Delete", "削除", "削除", "削除");
        public static MN00300ControllType CSVINPUT = new MN00300ControllType("CSVInput", "CSV入力", "CSV入力", "CSV入力");
        public static MN00300ControllType CSVOUTPUT = new MN00300ControllType("CSVOutput", "CSV出力", "CSV出力", "CSV出力");
    }

}
