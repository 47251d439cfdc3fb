/*
 * Holds the six integer keys that SQL_SEL150c.ExecuteQuery binds, each as SqlDbType.Int, to the
 * parameter of the same name in its TBL_RESULT select. The query joins all six conditions with
 * AND, so every key narrows the match and a row comes back only when all six columns equal the
 * given values.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// Each field defaults to 0, so a key left unset still filters and matches only rows holding 0
    /// in that column.
    /// </summary>
    public class SQL_SEL150cParameters {
        
        private Int32 TAIKAINO_;
        
        private Int32 KYOGINO_;
        
        private Int32 SUBNO_;
        
        private Int32 ROUNDNO_;
        
        private Int32 KUMINO_;

        private Int32 LANE_;
        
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

        public Int32 LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}
