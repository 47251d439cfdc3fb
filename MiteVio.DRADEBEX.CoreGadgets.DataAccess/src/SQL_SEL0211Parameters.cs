/*
 * Carries one integer and four strings as input values, each kept in a private field behind a
 * property that reads and writes it as is, with no checks or conversion.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// SQL_SEL0211で使用するパラメータが格納されたクラス
    /// </summary>
    public class SQL_SEL0211Parameters
    {
        /// <summary>
        /// Stays 0 until set, since an int field defaults to zero.
        /// </summary>
        private int TAIKAINO_;
        
        /// <summary>
        /// The string fields stay null until set, and nothing here turns null into an empty string.
        /// </summary>
        private string KYOGISYAMEI_;
        
        private string KYOGISYAKANA_;
        
        private string SYOZOKUMEI_;
        
        private string SYOZOKUKANA_;

        /// <remarks/>
        public int TAIKAINO
        {
        	get
        	{
        		return this.TAIKAINO_;
        	}
        	set
        	{
        		// Any int is accepted, including zero or negative values.
        		this.TAIKAINO_ = value;
        	}
        }
        /// <remarks/>
        public string KYOGISYAMEI
        {
        	get
        	{
        		return this.KYOGISYAMEI_;
        	}
        	set
        	{
        		// Each setter overwrites the earlier value, so an instance reused for several runs
        		// keeps any value the caller does not reset.
        		this.KYOGISYAMEI_ = value;
        	}
        }
        /// <remarks/>
        public string KYOGISYAKANA
        {
        	get
        	{
        		return this.KYOGISYAKANA_;
        	}
        	set
        	{
        		this.KYOGISYAKANA_ = value;
        	}
        }
        /// <remarks/>
        public string SYOZOKUMEI
        {
        	get
        	{
        		return this.SYOZOKUMEI_;
        	}
        	set
        	{
        		this.SYOZOKUMEI_ = value;
        	}
        }
        /// <remarks/>
        public string SYOZOKUKANA
        {
        	get
        	{
        		return this.SYOZOKUKANA_;
        	}
        	set
        	{
        		this.SYOZOKUKANA_ = value;
        	}
        }
    }

}
