using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Values for one update of a competitor's English-language details. The strings and the
	/// Nullable members may be left null; TAIKAINO and KYOGISYANO are plain int and stay 0 when
	/// never set.
	/// </summary>
	public class SQL_UPD0208Parameters
	{
	
	
/// <summary>
///  競技者名（英語） [Database Type: varchar]
/// </summary>
		
private string KYOGISYAMEI_E_;

/// <summary>
/// A null reference and an empty string are distinct values here, so leave it null when no name is
/// meant.
/// </summary>
public string KYOGISYAMEI_E
{

	get
	{
		return KYOGISYAMEI_E_;
	}

	set
	{
		KYOGISYAMEI_E_ = value;
	}
	
}
	
	
/// <summary>
///  個人所属団体名（英語） [Database Type: varchar]
/// </summary>
		
private string KOJINSYOZOKUTIMEI_E_;

public string KOJINSYOZOKUTIMEI_E
{

	get
	{
		return KOJINSYOZOKUTIMEI_E_;
	}

	set
	{
		KOJINSYOZOKUTIMEI_E_ = value;
	}
	
}
	
	
/// <summary>
///  国籍 [Database Type: varchar]
/// </summary>
		
private string COUNTRY_;

public string COUNTRY
{

	get
	{
		return COUNTRY_;
	}

	set
	{
		COUNTRY_ = value;
	}
	
}
	
	
/// <summary>
///  汎用1 [Database Type: int]
/// </summary>
		
private Nullable<int> EXTEND1_;

/// <summary>
/// EXTEND1 to EXTEND3 are Nullable so that "no value" can be told apart from 0.
/// </summary>
public Nullable<int> EXTEND1
{

	get
	{
		return EXTEND1_;
	}

	set
	{
		EXTEND1_ = value;
	}
	
}
	
	
/// <summary>
///  汎用2 [Database Type: int]
/// </summary>
		
private Nullable<int> EXTEND2_;

public Nullable<int> EXTEND2
{

	get
	{
		return EXTEND2_;
	}

	set
	{
		EXTEND2_ = value;
	}
	
}
	
	
/// <summary>
///  汎用3 [Database Type: int]
/// </summary>
		
private Nullable<int> EXTEND3_;

public Nullable<int> EXTEND3
{

	get
	{
		return EXTEND3_;
	}

	set
	{
		EXTEND3_ = value;
	}
	
}
	
	
/// <summary>
///  汎用4 [Database Type: decimal]
/// </summary>
		
private Nullable<decimal> EXTEND4_;

/// <summary>
/// EXTEND4 to EXTEND6 are decimal, so fractional values such as 1.25 are kept exactly rather than
/// rounded as a float would be.
/// </summary>
public Nullable<decimal> EXTEND4
{

	get
	{
		return EXTEND4_;
	}

	set
	{
		EXTEND4_ = value;
	}
	
}
	
	
/// <summary>
///  汎用5 [Database Type: decimal]
/// </summary>
		
private Nullable<decimal> EXTEND5_;

public Nullable<decimal> EXTEND5
{

	get
	{
		return EXTEND5_;
	}

	set
	{
		EXTEND5_ = value;
	}
	
}
	
	
/// <summary>
///  汎用6 [Database Type: decimal]
/// </summary>
		
private Nullable<decimal> EXTEND6_;

public Nullable<decimal> EXTEND6
{

	get
	{
		return EXTEND6_;
	}

	set
	{
		EXTEND6_ = value;
	}
	
}
	
	
/// <summary>
///  汎用7 [Database Type: varchar]
/// </summary>
		
private string EXTEND7_;

/// <summary>
/// EXTEND7 to EXTEND9 are strings and may be null.
/// </summary>
public string EXTEND7
{

	get
	{
		return EXTEND7_;
	}

	set
	{
		EXTEND7_ = value;
	}
	
}
	
	
/// <summary>
///  汎用8 [Database Type: varchar]
/// </summary>
		
private string EXTEND8_;

public string EXTEND8
{

	get
	{
		return EXTEND8_;
	}

	set
	{
		EXTEND8_ = value;
	}
	
}
	
	
/// <summary>
///  汎用9 [Database Type: varchar]
/// </summary>
		
private string EXTEND9_;

public string EXTEND9
{

	get
	{
		return EXTEND9_;
	}

	set
	{
		EXTEND9_ = value;
	}
	
}
	
	
/// <summary>
///  大会番号 [Database Type: int]
/// </summary>
		
private int TAIKAINO_;

/// <summary>
/// This cannot be null; an unset number is sent as 0.
/// </summary>
public int TAIKAINO
{

	get
	{
		return TAIKAINO_;
	}

	set
	{
		TAIKAINO_ = value;
	}
	
}
	
	
/// <summary>
///  競技者番号 [Database Type: int]
/// </summary>
		
private int KYOGISYANO_;

/// <summary>
/// This is a plain int, so forgetting to set it gives 0 rather than an error.
/// </summary>
public int KYOGISYANO
{

	get
	{
		return KYOGISYANO_;
	}

	set
	{
		KYOGISYANO_ = value;
	}
	
}
	
}
}
