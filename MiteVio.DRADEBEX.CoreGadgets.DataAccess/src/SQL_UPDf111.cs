/*
 * Updates TBL_RESULT rows matched on six key columns (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO,
 * LANE), setting eleven result columns from the parameters object. That object comes from the
 * constructor or the Parameters setter and is read only when ExecuteQuery runs. Each of the eleven
 * values is bound as its own value or, when null, as DBNull. The key values are bound directly.
 * The command runs on the evaluator's Connection and Transaction and returns the affected row
 * count.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf111 : QueryEvaluator
	{
		/// <summary>
		/// Replacing this object between runs changes what the next ExecuteQuery writes, because
		/// nothing is copied at construction time.
		/// </summary>
		SQL_UPDf111Parameters parameters;
		
		public override string Id { get { return "SQL_UPDf111"; } }
		public override string Query { get { return @"UPDATE TBL_RESULT SET KIROKU = @KIROKU, JYUNI = @JYUNI, RCOMMENT = @RCOMMENT, PLUS = @PLUS, RANK = @RANK, SANKOKIROKU = @SANKOKIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; } }
		public SQL_UPDf111Parameters Parameters { get { return parameters; } set { parameters = value; } }
		public SQL_UPDf111(SQL_UPDf111Parameters parameters)
		{
			this.parameters = parameters;
		}
		
		/// <summary>
		/// If the parameters object is null, the first property read throws a
		/// NullReferenceException, and the catch passes it on.
		/// </summary>
		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection p = command.Parameters;
				// Every value is null-checked, so a null field writes SQL NULL to its column.
				// ADO.NET treats a parameter whose Value is null as not supplied and the command
				// fails.
				if(parameters.KIROKU != null)
				{
					p.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
				}
				else
				{
					p.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if(parameters.JYUNI != null)
				{
					p.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
				}
				else
				{
					p.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.RCOMMENT != null)
				{
					p.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT;
				}
				else
				{
					p.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.PLUS != null)
				{
					p.Add("@PLUS", SqlDbType.Int).Value = parameters.PLUS;
				}
				else
				{
					p.Add("@PLUS", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.RANK != null)
				{
					p.Add("@RANK", SqlDbType.Int).Value = parameters.RANK;
				}
				else
				{
					p.Add("@RANK", SqlDbType.Int).Value = DBNull.Value;
				}
				if(parameters.SANKOKIROKU != null)
				{
					p.Add("@SANKOKIROKU", SqlDbType.VarChar).Value = parameters.SANKOKIROKU;
				}
				else
				{
					p.Add("@SANKOKIROKU", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND1 != null)
				{
					p.Add("@EXTEND1", SqlDbType.VarChar).Value = parameters.EXTEND1;
				}
				else
				{
					p.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND2 != null)
				{
					p.Add("@EXTEND2", SqlDbType.VarChar).Value = parameters.EXTEND2;
				}
				else
				{
					p.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND3 != null)
				{
					p.Add("@EXTEND3", SqlDbType.VarChar).Value = parameters.EXTEND3;
				}
				else
				{
					p.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND4 != null)
				{
					p.Add("@EXTEND4", SqlDbType.VarChar).Value = parameters.EXTEND4;
				}
				else
				{
					p.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if(parameters.EXTEND5 != null)
				{
					p.Add("@EXTEND5", SqlDbType.VarChar).Value = parameters.EXTEND5;
				}
				else
				{
					p.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// The key values are matched with =, so only rows equal on all six columns change.
				p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
				// Returns the affected row count: for example 1 when the addressed lane row
				// exists, 0 when it does not, or more if the six keys match several rows.
				int returnValue = command.ExecuteNonQuery();
				return returnValue;
			}
			catch(Exception)
			{
				throw;
			}
		}
	}
}
