/*
 * Groups one SQL_SEL0401Unit record with a list of OrderEntryData entries. Each OrderEntryData is
 * a flat set of values, filled either from a SQL_SEL0402Unit row or by copying another entry.
 * Clone gives callers a separate entry they can change without touching the original.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM02200 {
	internal class LaneData {
		private SQL_SEL0401Unit	_member;
		private List< OrderEntryData >	_orders;
		/// <summary>
		/// Member starts null until a caller assigns it. Orders starts as an empty list, so callers
		/// can Add to it without a null check.
		/// </summary>
		public LaneData() {
			_member	= null;
			_orders	= new List< OrderEntryData >();
		}
		public SQL_SEL0401Unit Member {
			get { return _member; }
			set { _member = value; }
		}
		public List< OrderEntryData > Orders {
			get { return _orders; }
			// The setter replaces the list reference itself, and the getter returns whatever was
			// stored, including null.
			set { _orders = value; }
		}
		/// <summary>
		/// This returns true whatever Member or Orders hold.
		/// </summary>
		public bool IsResultRecord {
			get { return true; }
		}
	}
	/// <summary>
	/// There is no parameterless constructor, so every entry comes from a SQL_SEL0402Unit row or
	/// from another entry.
	/// </summary>
	internal class OrderEntryData {
		private int		_orderno;
		private int		_kyogisyano;
		private string	_number1;
		private int		_number2;
		private string	_kyogisyakana;
		private string	_kyogisyamei;
		private int		_seibetu;
		private string	_gakunen;
		private string	_seinen;
		private string	_syozokumei;
		private string	_syozokumeikana;
		private string	_syozokutimei;
		private string	_kojinsyozokutimei;

		private string	_teammei;
		private string	_teamkana;
		private string	_biko;

		#region プロパティ
		public int ORDERNO {
			get { return _orderno; }
			set { _orderno = value; }
		}
		public int KYOGISYANO {
			get { return _kyogisyano; }
			set { _kyogisyano = value; }
		}
		public string NUMBER1 {
			get { return _number1; }
			set { _number1 = value; }
		}
		public int NUMBER2 {
			get { return _number2; }
			set { _number2 = value; }
		}
		public string KYOGISYAMEI {
			get { return _kyogisyamei; }
			set { _kyogisyamei = value; }
		}
		public string KYOGISYAKANA {
			get { return _kyogisyakana; }
			set { _kyogisyakana = value; }
		}
		public int SEIBETU {
			get { return _seibetu; }
			set { _seibetu = value; }
		}
		public string GAKUNEN {
			get { return _gakunen; }
			set { _gakunen = value; }
		}
		public string SEINEN {
			get { return _seinen; }
			set { _seinen = value; }
		}
		public string SYOZOKUMEI {
			get { return _syozokumei; }
			set { _syozokumei = value; }
		}
		public string SYOZOKUMEIKANA {
			get { return _syozokumeikana; }
			set { _syozokumeikana = value; }
		}
		public string SYOZOKUTIMEI {
			get { return _syozokutimei; }
			set { _syozokutimei = value; }
		}
		public string KOJINSYOZOKUTIMEI {
			get { return _kojinsyozokutimei; }
			set { _kojinsyozokutimei = value; }
		}
		public string TEAMMEI {
			get { return _teammei; }
			set { _teammei = value; }
		}
		public string TEAMKANA {
			get { return _teamkana; }
			set { _teamkana = value; }
		}
		public string BIKO {
			get { return _biko; }
			set { _biko = value; }
		}
		#endregion
		/// <summary>
		/// Copies all sixteen fields directly. The strings are shared, but they are immutable, so
		/// setting a property on either entry later leaves the other unchanged. A null argument
		/// throws NullReferenceException on the first field read.
		/// </summary>
		public OrderEntryData( OrderEntryData orderEntryData ) {
			_orderno		= orderEntryData._orderno;
			_kyogisyano		= orderEntryData._kyogisyano;
			_number1		= orderEntryData._number1;
			_number2		= orderEntryData._number2;
			_kyogisyakana	= orderEntryData._kyogisyakana;
			_kyogisyamei	= orderEntryData._kyogisyamei;
			_seibetu		= orderEntryData._seibetu;
			_gakunen		= orderEntryData._gakunen;
			_seinen			= orderEntryData._seinen;
			_syozokumei		= orderEntryData._syozokumei;
			_syozokumeikana	= orderEntryData._syozokumeikana;
			_syozokutimei	= orderEntryData._syozokutimei;
			_kojinsyozokutimei = orderEntryData._kojinsyozokutimei;
			_teammei		= orderEntryData._teammei;
			_teamkana		= orderEntryData._teamkana;
			_biko			= orderEntryData._biko;
		}

		public OrderEntryData( SQL_SEL0402Unit unit )
		{
			// ORDERNO takes the row's SOUJUN, and further down SYOZOKUMEIKANA takes SYOZOKUKANA,
			// so the names differ between the two types.
			ORDERNO	= unit.SOUJUN;
			KYOGISYANO	= unit.KYOGISYANO;
			NUMBER1	= unit.NUMBER1;
			NUMBER2	= unit.NUMBER2;
			KYOGISYAMEI	= unit.KYOGISYAMEI;
			KYOGISYAKANA	= unit.KYOGISYAKANA;
			SEIBETU	= unit.SEIBETU;
			GAKUNEN	= unit.GAKUNEN;
			SEINEN	= unit.SEINEN;
			SYOZOKUMEI	= unit.SYOZOKUMEI;
			SYOZOKUTIMEI	= unit.SYOZOKUTIMEI;
			SYOZOKUMEIKANA	= unit.SYOZOKUKANA;
			KOJINSYOZOKUTIMEI	= unit.KOJINSYOZOKUTIMEI;
			// BIKO becomes an empty string. TEAMMEI and TEAMKANA are not assigned, so they stay
			// null.
			BIKO	= string.Empty;
		}

		/// <summary>
		/// The copy goes through the copy constructor, so a field added later must also be copied
		/// there.
		/// </summary>
		public OrderEntryData Clone() { return( new OrderEntryData( this ) ); }
	}
}
