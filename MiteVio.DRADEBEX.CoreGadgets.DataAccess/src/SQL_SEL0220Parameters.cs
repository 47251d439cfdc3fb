/*
 * Holds one integer TAIKAINO value behind a plain property that stores any value unchecked.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Xml.Serialization;



	public class SQL_SEL0220Parameters
	{
		private Int32 TAIKAINO_;

		public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;}}
		
	}
	
}
