using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 速度記録入力、リレー記録入力画面にて使用。
    /// </summary>
    public class CM05101AndCM05700Data
    {
        /// <summary> Get a integer value of "KURIAGETIME. </summary>
        public decimal KURIAGETIME
        {
            set { _kuriagetime = value; }
            get { return _kuriagetime; }
        }
        decimal _kuriagetime;

        /// <summary> Get a integer value of "MEMBERS. </summary>
        public List<CM05700DataUnit> MEMBERS
        {
            // Holds whatever list is assigned to it. Nothing here creates one, so it stays null
            // until it is set.
            set { _members = value; }
            get { return _members; }
        }
        List<CM05700DataUnit> _members;
    }
}
