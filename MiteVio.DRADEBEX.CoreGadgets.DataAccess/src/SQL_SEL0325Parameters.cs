/*
 * Holds four optional integer keys, named like the int keys SQL_SEL0322 binds into its TBL_ROUND
 * query, with each property reading and writing its backing field directly. Because they are
 * Nullable<int>, an unset key reads as null rather than 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data.SqlClient;
  
public class SQL_SEL0325Parameters {
    
    /// <summary>
    /// Null until assigned, so HasValue being false marks a key the caller never set.
    /// </summary>
    private System.Nullable<int> TAIKAINO_;
    
    private System.Nullable<int> KYOGINO_;
    
    private System.Nullable<int> SUBNO_;
    
    private System.Nullable<int> ROUNDNO_;

    public System.Nullable<int> TAIKAINO {
        get {
            return this.TAIKAINO_;
        }
        set {
            this.TAIKAINO_ = value;
        }
    }
    
    public System.Nullable<int> KYOGINO {
        get {
            return this.KYOGINO_;
        }
        set {
            this.KYOGINO_ = value;
        }
    }
    
    public System.Nullable<int> SUBNO {
        get {
            return this.SUBNO_;
        }
        set {
            this.SUBNO_ = value;
        }
    }
    
    public System.Nullable<int> ROUNDNO {
        get {
            return this.ROUNDNO_;
        }
        set {
            this.ROUNDNO_ = value;
        }
    }
}
}
