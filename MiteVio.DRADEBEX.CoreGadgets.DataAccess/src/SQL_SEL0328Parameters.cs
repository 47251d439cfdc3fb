/*
 * Holds four int keys with the same names as the parameters SQL_SEL0322 binds as SqlDbType.Int
 * when it selects a TBL_ROUND row, and every property passes straight to its backing field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  
public class SQL_SEL0328Parameters {
    
    /// <summary>
    /// An unset key stays 0, which cannot be told apart from an explicit zero.
    /// </summary>
    private int TAIKAINO_;
    
    private int KYOGINO_;
    
    private int SUBNO_;
    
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
