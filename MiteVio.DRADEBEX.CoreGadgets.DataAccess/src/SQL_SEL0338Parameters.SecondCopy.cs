/*
 * Holds the same four int keys, in the same order, as SQL_SEL0322Parameters and
 * SQL_SEL0328Parameters, with plain pass-through properties and no validation of any value.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  
public class SQL_SEL0338Parameters {
    
    private int TAIKAINO_;
    
    private int KYOGINO_;
    
    private int SUBNO_;
    
    /// <summary>
    /// Like the other three keys, it reads 0 if never assigned, and no setter checks its range or
    /// sign.
    /// </summary>
    private int ROUNDNO_;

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
    
    public int SUBNO {
        get {
            return this.SUBNO_;
        }
        set {
            this.SUBNO_ = value;
        }
    }
    
    public int ROUNDNO {
        get {
            return this.ROUNDNO_;
        }
        set {
            this.ROUNDNO_ = value;
        }
    }
}
}
