using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// One member per placeholder in the SQL_UPD0109 statement. Null members become SQL NULL when
	/// the update runs.
	/// </summary>
	public class SQL_UPD0109Parameters
	{
	
	
/// <summary>
///  コメント略称 [Database Type: varchar]
/// </summary>
		
private string COMMENTRYAKU_;

public string COMMENTRYAKU
{

	get
	{
		return COMMENTRYAKU_;
	}

	set
	{
		COMMENTRYAKU_ = value;
	}
	
}
	
	
/// <summary>
///  分類 [Database Type: varchar]
/// </summary>
		
private string BUNRUI_;

public string BUNRUI
{

	get
	{
		return BUNRUI_;
	}

	set
	{
		BUNRUI_ = value;
	}
	
}
	
	
/// <summary>
///  内訳 [Database Type: int]
/// </summary>
		
private Nullable<int> UTIWAKE_;

/// <summary>
/// Nullable, so null clears UTIWAKE in the row instead of writing 0.
/// </summary>
public Nullable<int> UTIWAKE
{

	get
	{
		return UTIWAKE_;
	}

	set
	{
		UTIWAKE_ = value;
	}
	
}
	
	
/// <summary>
///  コメント名 [Database Type: varchar]
/// </summary>
		
private string COMMENTMEI_;

public string COMMENTMEI
{

	get
	{
		return COMMENTMEI_;
	}

	set
	{
		COMMENTMEI_ = value;
	}
	
}
	
	
/// <summary>
///  コメント番号 [Database Type: int]
/// </summary>
		
private int COMMENTNO_;

/// <summary>
/// Selects the row to update and is never null; the default 0 matches only a row numbered 0.
/// </summary>
public int COMMENTNO
{

	get
	{
		return COMMENTNO_;
	}

	set
	{
		COMMENTNO_ = value;
	}
	
}
	
}
}
