/*
 * Holds five integer keys with the same names and types as the first five in
 * SQL_SEL150cParameters, plus a string EXTEND2, whose name matches the EXTEND2 string column that
 * SQL_SEL150c reads into SQL_SEL150cUnit and that SQL_SEL1508Unit also carries.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// Unlike SQL_SEL150cParameters, it has no LANE key.
    /// </summary>
    public class SQL_SEL1510Parameters {
        
        private Int32 TAIKAINO_;
        
        private Int32 KYOGINO_;
        
        private Int32 SUBNO_;
        
        private Int32 ROUNDNO_;
        
        private Int32 KUMINO_;

        /// <summary>
        /// This string field defaults to null, while the integer fields default to 0; nothing here
        /// checks or trims any value.
        /// </summary>
        private string EXTEND2_;
        
        public Int32 TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public Int32 KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public Int32 SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public Int32 ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public Int32 KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        /// <summary>
        /// The setter stores whatever it is given, null or empty included.
        /// </summary>
        public string EXTEND2 {
            get {
                return this.EXTEND2_;
            }
            set {
                this.EXTEND2_ = value;
            }
        }
    }
}
