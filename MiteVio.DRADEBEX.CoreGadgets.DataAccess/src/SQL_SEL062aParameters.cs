/*
 * Holds three integer values, each kept in a private field and read or replaced through a matching
 * public property that does no checking.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    /// <summary>
    /// A new instance has all three values at 0, because Int32 fields default to zero, and any
    /// integer, negatives included, is stored exactly as given.
    /// </summary>
    public class SQL_SEL062aParameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        public Int32 TAIKAINO 
        {
            get 
            {
                return this.TAIKAINO_;
            }
            set 
            {
                this.TAIKAINO_ = value;
            }
        }

        public Int32 KYOGINO 
        {
            get 
            {
                return this.KYOGINO_;
            }
            set 
            {
                this.KYOGINO_ = value;
            }
        }

        public Int32 SUBNO 
        {
            get 
            {
                return this.SUBNO_;
            }
            set 
            {
                this.SUBNO_ = value;
            }
        }
    }
}
