/*
 * Carries the values that SQL_SEL0b0b.ExecuteQuery binds to @TAIKAINO, @KYOGINO and @KYOGISYANO,
 * which pick one competitor's lanes in one event.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;

    /// <summary>SQL_SEL0b0b_Parametersクラス</summary>
    public class SQL_SEL0b0bParameters
    {
        private int TAIKAINO_;
		
        private int KYOGINO_;
		
        /// <summary>
        /// A null value is sent as DBNull; since LA.KYOGISYANO = NULL never matches, the query then
        /// returns no rows.
        /// </summary>
        private Nullable<int> KYOGISYANO_;

        public int TAIKAINO 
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

        public int KYOGINO 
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

        public Nullable<int> KYOGISYANO 
        {
        	
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
            
        }
    }
}
