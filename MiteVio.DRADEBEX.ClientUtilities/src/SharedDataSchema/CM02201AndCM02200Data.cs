using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 速度種目情報データ画面にて使用。
    /// </summary>
    public class CM02201AndCM02200Data
    {
        /// <summary> Get a integer value of "SOUJUN. </summary>
        public int SOUJUN
        {
            set { _soujun = value; }
            get { return _soujun; }
        }
        Int32 _soujun;

        /// <summary> Get a integer value of "KYOGISYANO. </summary>
        public int KYOGISYANO
        {
            set
            {
                _kyogisyano = value;
            }
            get { return _kyogisyano; }
        }
        Int32 _kyogisyano;
    }
}
