/*
 * Carries six integer values as read-write properties with the same names, types and plain
 * field-backed get and set as SQL_SEL1815Parameters, but as its own separate type, so one cannot
 * be passed where the other is expected.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    #region Parameters

    public class SQL_SEL1818Parameters {
        
        /// <summary>
        /// Being plain int, an unassigned field reads as 0 and cannot be told apart from a
        /// deliberate 0.
        /// </summary>
        private int  TAIKAINO_;
        
        private int  KYOGINO_;
        
        private int  SUBNO_;
        
        private int  ROUNDNO_;
        
        private int  KUMINO_;
        
        private int  LANE_;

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
        
        /// <summary>
        /// Like the others, LANE stores whatever int it is given; no bounds are enforced here.
        /// </summary>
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
