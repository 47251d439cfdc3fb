/*
 * Carries one integer, TAIKAINO, as a property over a private field, with no default beyond zero.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
    public class SQL_SEL0254Parameters {
        private int TAIKAINO_;
    
        public int TAIKAINO 
        {
			get 
			{
				return this.TAIKAINO_;
			}
			set 
			{
				// Stores any int unchecked, including negatives.
				this.TAIKAINO_ = value;
			}
		}

    }
}

#pragma warning restore 1591
