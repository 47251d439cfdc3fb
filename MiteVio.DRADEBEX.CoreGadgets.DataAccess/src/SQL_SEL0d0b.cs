namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.SerializableAttribute()]
public class SQL_SEL0d0b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d0bUnit>, System.Collections.IEnumerable {
    
    private SQL_SEL0d0bParameters parameters;

    protected DataSet resultSet;

    public override string Id { get { return "SQL_SEL0d0b"; } }

    public override string Query { get { return "SELECT LG.ID AS LAPID, TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2, TRS.EXTEND3, TRS.EXTEND4, TRS_NEXT.KIROKU " +
            "FROM ( " +
            "SELECT TK.TAIKAINO, TK.KYOGINO, TL.ID FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, TBL_LAP AS TL WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO = @KYOGINO AND TSM.SYUMOKUNO = TK.SYUMOKUNO AND TL.SYUMOKUNO = TSM.SYUMOKUNO " +
            ") AS LG " +
            "LEFT OUTER JOIN TBL_RESULT_SIGI AS TRS ON TRS.TAIKAINO = LG.TAIKAINO AND TRS.KYOGINO = LG.KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO AND TRS.LANE = @LANE AND TRS.SIGINO = LG.ID * 2 " +
            "LEFT OUTER JOIN TBL_RESULT_SIGI AS TRS_NEXT ON TRS_NEXT.TAIKAINO = TRS.TAIKAINO AND TRS_NEXT.KYOGINO = TRS.KYOGINO AND TRS_NEXT.SUBNO = TRS.SUBNO AND TRS_NEXT.ROUNDNO = TRS.ROUNDNO AND TRS_NEXT.KUMINO = TRS.KUMINO AND TRS_NEXT.LANE = TRS.LANE AND TRS_NEXT.SIGINO = TRS.SIGINO + 1" 

; } }// SQL_SEL0d0b.
    
    public SQL_SEL0d0bParameters Parameters {
        get { return parameters;  } 
        set { parameters = value; }
    }
    
    public DataSet ResultSet {
        get { return resultSet; }
    }

	public SQL_SEL0d0bUnit this[int index]{
		get { return Items[index]; }
	}

	System.Collections.Generic.IEnumerator<SQL_SEL0d0bUnit> System.Collections.Generic.IEnumerable<SQL_SEL0d0bUnit>.GetEnumerator() {
		foreach(SQL_SEL0d0bUnit unit in this.Items){
			yield return unit;
		}
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return ((System.Collections.Generic.IEnumerable<SQL_SEL0d0bUnit>)this).GetEnumerator();
	}

    public SQL_SEL0d0b(SQL_SEL0d0bParameters parameters)
    {
		this.parameters = parameters;
    }
    
    public override int ExecuteQuery()
    {
		this.resultSet = new DataSet();
		
        try
        {
            SqlDataAdapter cmd = new SqlDataAdapter(Query, Connection);
			SqlCommand cmd_cmd = cmd.SelectCommand;
			cmd_cmd.Transaction = this.Transaction;
			SqlParameterCollection cmd_parameters = cmd_cmd.Parameters;
			cmd_parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
			cmd_parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
			cmd_parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
			cmd_parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
			cmd_parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
			cmd_parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
			cmd.Fill(resultSet);
            List<SQL_SEL0d0bUnit> list = new List<SQL_SEL0d0bUnit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SEL0d0bUnit unit = new SQL_SEL0d0bUnit();
                    list.Add(unit);
					unit.LAPID = ConvertToInt32(row["LAPID"]);
					unit.SIGINO = ConvertToInt32(row["SIGINO"]);
					unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
					unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
					unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
					unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
					unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
					unit.KIROKU1 = ConvertToDecimal(row["KIROKU1"]);
				}
				this.Items = list.ToArray();
            }
            return 0;
        }
        catch (Exception)
        {
			throw;
        }
    }// ExecuteQuery()	
	
	[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public SQL_SEL0d0bUnit[] Items {
		get { return this.itemsField; }
		set { this.itemsField = value; }
	}
	
	private SQL_SEL0d0bUnit[] itemsField;
}//SQL_SEL0d0b

public class SQL_SEL0d0bParameters
{
    
    private int TAIKAINO_;
    
    private int KYOGINO_;
    
    private int SUBNO_;
    
    private int ROUNDNO_;
    
    private int KUMINO_;
    
    private int LANE_;
    
	
	public int TAIKAINO{
		get{ return TAIKAINO_; }
		set{ TAIKAINO_ = value; }
	}
	
	public int KYOGINO{
		get{ return KYOGINO_; }
		set{ KYOGINO_ = value; }
	}
	
	public int SUBNO{
		get{ return SUBNO_; }
		set{ SUBNO_ = value; }
	}
	
	public int ROUNDNO{
		get{ return ROUNDNO_; }
		set{ ROUNDNO_ = value; }
	}
	
	public int KUMINO{
		get{ return KUMINO_; }
		set{ KUMINO_ = value; }
	}
	
	public int LANE{
		get{ return LANE_; }
		set{ LANE_ = value; }
	}
	
}// SQL_SEL0d0bParameters

}// namespace MiteVio.NANS21.CoreGadgets.DataAccess.QueryEvaluators
