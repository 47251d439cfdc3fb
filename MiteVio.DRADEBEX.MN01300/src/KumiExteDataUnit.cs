/*
 * A plain data holder: four integer fields read and written through matching uppercase properties,
 * plus a list of ExteInfo entries that each pair an integer with two strings. Nothing checks or
 * transforms a value on assignment, so callers fill and read the object directly.
 */
namespace MiteVio.DRADEBEX.MN01300
{
	using System.Collections.Generic;
	using MiteVio.DRADEBEX.CoreGadgets;
	using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

	#region prExteFunc --> KumiExteDataUnit クラス
	/// --------------------------------------------------
	///  <summary>
	///  競技の組名称データを保持する
	///  </summary>
	/// --------------------------------------------------
	class KumiExteDataUnit
	{
		#region パブリック メソッド&プロパティ
		#region 競技のデータ
		/// <summary>
		/// These fields default to zero until set, and the properties pass values through
		/// unchanged, so zero or negative numbers are kept as given.
		/// </summary>
		private int taikaiNo;
		private int kyogiNo;
		private int subNo;
		private int roundNo;
		public int TAIKAINO
		{
			get { return this.taikaiNo; }
			set { this.taikaiNo = value; }
		}

		public int KYOGINO
		{
			get { return this.kyogiNo; }
			set { this.kyogiNo = value; }
		}

		public int SUBNO
		{
			get { return this.subNo; }
			set { this.subNo = value; }
		}

		public int ROUNDNO
		{
			get { return this.roundNo; }
			set { this.roundNo = value; }
		}
		#endregion

		#region 組のデータ

		public class ExteInfo
		{
			public int KumiNo { get; set; }
			public string KumiMei { get; set; }
			public string KumiMeiEng { get; set; }
		}

		/// <summary>
		/// Starts as an empty list, so a new instance returns a usable list. The setter stores the
		/// caller's reference, so later changes to that list show up here too.
		/// </summary>
		private List<ExteInfo> ExteInfoList = new List<ExteInfo>();

		public List<ExteInfo> EXTE_INFO_LIST
		{
			get { return this.ExteInfoList; }
			set { this.ExteInfoList = value; }
		}
		#endregion
		#endregion
	}
	#endregion
}
