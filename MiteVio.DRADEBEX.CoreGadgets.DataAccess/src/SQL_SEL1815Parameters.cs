/*
 * Holds six integer values as read-write properties, each a plain get and set over its own private
 * field, with no checks, conversion or database work of its own.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    #region Parameters

    public class SQL_SEL1815Parameters {
        
        /// <summary>
        /// These fields are int, not nullable, so no property can hold null: one never assigned
        /// reads as 0, the same as an explicit 0 would.
        /// </summary>
        private int  TAIKAINO_;
        
        private int  KYOGINO_;
        
        private int  SUBNO_;
        
        private int  ROUNDNO_;
        
        private int  KUMINO_;
        
        private int  LANE_;

        /// <summary>
        /// Setters keep any int, negative or zero included, since nothing here checks a range.
        /// </summary>
        public int  TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int  KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int  SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public int  ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int  KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        public int  LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
    #endregion

}
