/*
 * Bundles four independent integers, TAIKAINO, KYOGINO, SUBNO and ROUNDNO. These are the first
 * four of SQL_SELf120Parameters, without KUMINO, and each property only stores and returns its
 * field.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;


    public class SQL_SELf123Parameters
    {
        /// <summary>
        /// As plain ints, none of these can signal absence, unlike KYOGISYANO in
        /// SQL_SELff03Parameters, which is int? so SQL_SELff03 can send DBNull.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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

        public int SUBNO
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

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
    }
}
