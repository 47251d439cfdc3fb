/*
 * Carries an int TAIKAINO and a string HIDUKE as plain get/set pairs, with no validation or
 * conversion.
 */
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb795のパラメーターを格納するための構造体
    /// </summary>
    public class SQL_SELb795Parameters
    {
        private int TAIKAINO_;
        /// <summary>
        /// TAIKAINOプロパティ
        /// </summary>
        /// <value>int</value>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        /// <summary>
        /// HIDUKE stays a string, so any format is accepted, and it is null until assigned, while
        /// TAIKAINO defaults to 0.
        /// </summary>
        private string HIDUKE_;
        /// <summary>
        /// HIDUKEプロパティ
        /// </summary>
        /// <value>string</value>
        public string HIDUKE
        {
            get
            {
                return HIDUKE_;
            }
            set
            {
                HIDUKE_ = value;
            }
        } 
    }
}
