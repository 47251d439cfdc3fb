/*
 * Base for control types. It holds an application id, a display name, a button caption and a
 * message text, all set once by the protected constructor and exposed through get-only properties.
 * The fields are private, so a subclass instance cannot change them afterwards.
 */
namespace MiteVio.DRADEBEX.MN00700.ServiceFunctionAdapter
{
    public abstract class AbstractControllType : IServiceControllType
    {
        private string _AppId;
        /// <summary>
        /// アプリケーションIDを取得します。
        /// </summary>
        public string AppId
        {
            get
            {
                return _AppId;
            }
        }

        private string _ViewName;
        /// <summary>
        /// 表示名を取得します。
        /// </summary>
        public string ViewName
        {
            get
            {
                return _ViewName;
            }
        }

        private string _ButtonCaption;
        /// <summary>
        /// ボタンの表示文字列を取得します。
        /// </summary>
        public string ButtonCaption
        {
            get
            {
                return _ButtonCaption;
            }
        }

        private string _MassageText;
        /// <summary>
        /// メッセージ文字列を取得します。
        /// </summary>
        public string MassageText
        {
            get
            {
                return _MassageText;
            }
        }

        protected AbstractControllType(
            string _AppId,
            string _ViewName,
            string _ButtonCaption,
            string _MassageText
        )
        {
            // Values are stored exactly as passed, with no null or empty checks, so a null
            // argument comes back as null from its property.
            this._AppId = _AppId;
            this._ViewName = _ViewName;
            this._ButtonCaption = _ButtonCaption;
            this._MassageText = _MassageText;
        }
    }
}
