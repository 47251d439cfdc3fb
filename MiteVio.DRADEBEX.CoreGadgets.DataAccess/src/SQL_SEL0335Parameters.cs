/*
 * Holds two int keys, TAIKAINO and KYOGINO, the leading pair of the keys SQL_SEL0322Parameters
 * carries, and the properties pass straight to their fields.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  
public class SQL_SEL0335Parameters {
    
    /// <summary>
    /// Stays 0 until assigned.
    /// </summary>
    private int TAIKAINO_;
    
    private int KYOGINO_;

    public int TAIKAINO {
        get {
            return this.TAIKAINO_;
        }
        set {
            this.TAIKAINO_ = value;
        }
    }
    
    public int KYOGINO {
        get {
            return this.KYOGINO_;
        }
        set {
            this.KYOGINO_ = value;
        }
    }
}
}
