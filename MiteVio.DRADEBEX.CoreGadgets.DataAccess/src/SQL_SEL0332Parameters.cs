/*
 * Holds three int keys, and the properties read and write their backing fields directly. TAIKAINO
 * and KYOGINO match names SQL_SEL0322 binds as Int parameters, while KYOGISYANO adds a third key.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  
public class SQL_SEL0332Parameters {
    
    private int TAIKAINO_;
    
    /// <summary>
    /// Reads 0 when never set.
    /// </summary>
    private int KYOGISYANO_;
    
    private int KYOGINO_;

    public int TAIKAINO {
        get {
            return this.TAIKAINO_;
        }
        set {
            this.TAIKAINO_ = value;
        }
    }
    
    public int KYOGISYANO {
        get {
            return this.KYOGISYANO_;
        }
        set {
            this.KYOGISYANO_ = value;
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
