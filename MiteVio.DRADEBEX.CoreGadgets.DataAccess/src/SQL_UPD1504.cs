/*
 * Updates KAISI, SYOSYU and BASYO on the TBL_KUMI rows that match five integer keys: the four used
 * by SQL_UPD0646 plus KUMINO. The three strings pass a null test that turns null into DBNull.Value
 * and so writes SQL NULL. The five keys are non-nullable ints and are always sent as values.
 * ExecuteQuery builds a fresh SqlCommand on the base class's connection and transaction and
 * returns ExecuteNonQuery's row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD1504 : QueryEvaluator
	{

		private SQL_UPD1504Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD1504";}
		}

		public override string Query
		{
			// Having KUMINO in the WHERE clause limits the change to one KUMINO within a TAIKAINO,
			// KYOGINO, SUBNO and ROUNDNO group. Without it, the whole group would change, as it
			// does in SQL_UPD0646.
			get{ return @"UPDATE TBL_KUMI SET KAISI = @KAISI, SYOSYU = @SYOSYU, BASYO = @BASYO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";}
		}

		public SQL_UPD1504Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		public SQL_UPD1504(SQL_UPD1504Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				// A null string clears the column rather than keeping the stored value. Callers
				// must therefore pass the current value for any field they do not mean to change.
				if( this.parameters.KAISI != null )
				{
					col.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
				}else
				{
					col.Add("@KAISI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SYOSYU != null )
				{
					col.Add("@SYOSYU", SqlDbType.VarChar).Value = this.parameters.SYOSYU;
				}else
				{
					col.Add("@SYOSYU", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.BASYO != null )
				{
					col.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
				}else
				{
					col.Add("@BASYO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				// An int key that was never set defaults to 0 and is sent as 0. A forgotten KUMINO
				// therefore targets KUMINO 0 instead of raising an error.
				col.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				col.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				col.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				col.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				col.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				throw;
			}


		}


	}


	public class SQL_UPD1504Parameters
	{
			

		private string KAISI_;
		public string KAISI
		{
		    get{ return this.KAISI_;}
			set{ this.KAISI_ = value;}
		}
			
		private string SYOSYU_;
		public string SYOSYU
		{
		    get{ return this.SYOSYU_;}
			set{ this.SYOSYU_ = value;}
		}
			
		private string BASYO_;
		public string BASYO
		{
		    get{ return this.BASYO_;}
			set{ this.BASYO_ = value;}
		}
			
		private int TAIKAINO_;
		public int TAIKAINO
		{
		    get{ return this.TAIKAINO_;}
			set{ this.TAIKAINO_ = value;}
		}
			
		private int KYOGINO_;
		public int KYOGINO
		{
		    get{ return this.KYOGINO_;}
			set{ this.KYOGINO_ = value;}
		}
			
		private int SUBNO_;
		public int SUBNO
		{
		    get{ return this.SUBNO_;}
			set{ this.SUBNO_ = value;}
		}
			
		private int ROUNDNO_;
		public int ROUNDNO
		{
		    get{ return this.ROUNDNO_;}
			set{ this.ROUNDNO_ = value;}
		}
			
		private int KUMINO_;
		public int KUMINO
		{
		    get{ return this.KUMINO_;}
			set{ this.KUMINO_ = value;}
		}
	}


}
