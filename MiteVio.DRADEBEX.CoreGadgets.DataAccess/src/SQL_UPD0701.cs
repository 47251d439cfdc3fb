/*
 * Overwrites every editable column of the TBL_TAIKAI row selected by TAIKAINO with the values in a
 * SQL_UPD0701Parameters object. ExecuteQuery reads whatever parameters object is current when it
 * is called. It adds one typed SqlParameter per placeholder, turning each null into DBNull.Value,
 * and runs the UPDATE with ExecuteNonQuery on the base class's connection and transaction. The SET
 * list names all twenty columns, so a caller that fills only some properties writes NULL into the
 * rest; the object must carry the row's full intended state. The TAIKAIFLG written here is what
 * SQL_UPD1900's subquery filters on.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0701 : QueryEvaluator
	{

		/// <summary>
		/// Held by reference, so changes made to the object after construction are seen by the next
		/// ExecuteQuery call.
		/// </summary>
		private SQL_UPD0701Parameters parameters;
		public override string Id
		{
			get{ return "SQL_UPD0701";}
		}

		public override string Query
		{
			// Every placeholder here needs a matching name added in ExecuteQuery. SqlClient binds
			// parameters by name, so the order of the Add calls does not matter, but a missing or
			// misspelled name makes the command fail.
			get{ return @"UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = @KYOGIKAICODE, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = @KYOGIJOCODE, RIKUKYOMEI = @RIKUKYOMEI, RIKUKYOCODE = @RIKUKYOCODE, SYUSAI = @SYUSAI, KAISI = @KAISI, SYURYO = @SYURYO, SOUMU = @SOUMU, KIROKU_SYUNIN = @KIROKU_SYUNIN, SINPAN_TRACK = @SINPAN_TRACK, SINPAN_JUMP = @SINPAN_JUMP, SINPAN_THROW = @SINPAN_THROW, SINPAN_KONSEI = @SINPAN_KONSEI, SINPAN_KYOHO = @SINPAN_KYOHO, SINPAN_KYOSO = @SINPAN_KYOSO, SINPAN_SYOSYUJO = @SINPAN_SYOSYUJO, SYOSAI = @SYOSAI, TAIKAIFLG = @TAIKAIFLG WHERE TAIKAINO = @TAIKAINO";}
		}

		public SQL_UPD0701Parameters Parameters
		{
			get{ return this.parameters; }
			set{ this.parameters = value; }
		}

		/// <summary>
		/// Stores the object without checking it. A null object only shows up as a
		/// NullReferenceException at the first property read in ExecuteQuery.
		/// </summary>
		public SQL_UPD0701(SQL_UPD0701Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				// A new command is built on every call, so one instance can be executed repeatedly
				// with altered parameters.
				SqlCommand myCommand = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection col = myCommand.Parameters;
				if( this.parameters.TAIKAIMEI != null )
				{
					col.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = this.parameters.TAIKAIMEI;
				}else
				{
					col.Add("@TAIKAIMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// KYOGIKAICODE is a decimal? bound as SqlDbType.Decimal. No Precision or Scale is
				// set, so SqlClient takes them from the value itself; for example, 12.5 is sent
				// with precision 3 and scale 1.
				if( this.parameters.KYOGIKAICODE != null )
				{
					col.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = this.parameters.KYOGIKAICODE;
				}else
				{
					col.Add("@KYOGIKAICODE", SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				if( this.parameters.KYOGIJOUMEI != null )
				{
					col.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = this.parameters.KYOGIJOUMEI;
				}else
				{
					col.Add("@KYOGIJOUMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// As with every field here, a null clears the column; it does not leave the stored
				// value unchanged.
				if( this.parameters.KYOGIJOCODE != null )
				{
					col.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = this.parameters.KYOGIJOCODE;
				}else
				{
					col.Add("@KYOGIJOCODE", SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				if( this.parameters.RIKUKYOMEI != null )
				{
					col.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = this.parameters.RIKUKYOMEI;
				}else
				{
					col.Add("@RIKUKYOMEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// RIKUKYOCODE is a string bound as VarChar, while the other two CODE fields are
				// decimals. If either the property type or the SqlDbType changes, the other must
				// change with it.
				if( this.parameters.RIKUKYOCODE != null )
				{
					col.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = this.parameters.RIKUKYOCODE;
				}else
				{
					col.Add("@RIKUKYOCODE", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SYUSAI != null )
				{
					col.Add("@SYUSAI", SqlDbType.VarChar).Value = this.parameters.SYUSAI;
				}else
				{
					col.Add("@SYUSAI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// KAISI and SYURYO are plain strings, and no parsing or format check happens
				// before they are sent.
				if( this.parameters.KAISI != null )
				{
					col.Add("@KAISI", SqlDbType.VarChar).Value = this.parameters.KAISI;
				}else
				{
					col.Add("@KAISI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SYURYO != null )
				{
					col.Add("@SYURYO", SqlDbType.VarChar).Value = this.parameters.SYURYO;
				}else
				{
					col.Add("@SYURYO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SOUMU != null )
				{
					col.Add("@SOUMU", SqlDbType.VarChar).Value = this.parameters.SOUMU;
				}else
				{
					col.Add("@SOUMU", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.KIROKU_SYUNIN != null )
				{
					col.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = this.parameters.KIROKU_SYUNIN;
				}else
				{
					col.Add("@KIROKU_SYUNIN", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// The seven SINPAN_ fields all follow this pattern. Each is handled on its own, so
				// any mix of null and non-null values is accepted.
				if( this.parameters.SINPAN_TRACK != null )
				{
					col.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = this.parameters.SINPAN_TRACK;
				}else
				{
					col.Add("@SINPAN_TRACK", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_JUMP != null )
				{
					col.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = this.parameters.SINPAN_JUMP;
				}else
				{
					col.Add("@SINPAN_JUMP", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_THROW != null )
				{
					col.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = this.parameters.SINPAN_THROW;
				}else
				{
					col.Add("@SINPAN_THROW", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_KONSEI != null )
				{
					col.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = this.parameters.SINPAN_KONSEI;
				}else
				{
					col.Add("@SINPAN_KONSEI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_KYOHO != null )
				{
					col.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = this.parameters.SINPAN_KYOHO;
				}else
				{
					col.Add("@SINPAN_KYOHO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_KYOSO != null )
				{
					col.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = this.parameters.SINPAN_KYOSO;
				}else
				{
					col.Add("@SINPAN_KYOSO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SINPAN_SYOSYUJO != null )
				{
					col.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = this.parameters.SINPAN_SYOSYUJO;
				}else
				{
					col.Add("@SINPAN_SYOSYUJO", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if( this.parameters.SYOSAI != null )
				{
					col.Add("@SYOSAI", SqlDbType.VarChar).Value = this.parameters.SYOSAI;
				}else
				{
					col.Add("@SYOSAI", SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// Writing NULL or 0 here takes this TAIKAINO out of reach of SQL_UPD1900, because
				// its subquery only selects TBL_TAIKAI rows with TAIKAIFLG = 1. Writing 1 brings
				// the TAIKAINO into that query's reach.
				if( this.parameters.TAIKAIFLG != null )
				{
					col.Add("@TAIKAIFLG", SqlDbType.Int).Value = this.parameters.TAIKAIFLG;
				}else
				{
					col.Add("@TAIKAIFLG", SqlDbType.Int).Value = System.DBNull.Value;
				}
				// TAIKAINO is a non-nullable int with no null branch. If it is left unset it is 0,
				// and the statement then changes only a row whose TAIKAINO is 0, if there is one.
				col.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				// Returns 0 when no row has this TAIKAINO. No exception marks the missing row, so
				// callers must check the count to detect it.
				return myCommand.ExecuteNonQuery();
			}
			catch(Exception)
			{
				// A bare throw keeps the original stack trace, so SqlException and any other
				// failure reaches the caller unchanged.
				throw;
			}


		}


	}


	/// <summary>
	/// A property bag that mirrors the statement's placeholders. The string, decimal? and int?
	/// properties map to columns that may be set to NULL. TAIKAINO, the one plain int, is the key
	/// and can never be sent as NULL.
	/// </summary>
	public class SQL_UPD0701Parameters
	{
			

		private string TAIKAIMEI_;
		public string TAIKAIMEI
		{
		    get{ return this.TAIKAIMEI_;}
			set{ this.TAIKAIMEI_ = value;}
		}
			
		private System.Nullable<decimal> KYOGIKAICODE_;
		public System.Nullable<decimal> KYOGIKAICODE
		{
		    get{ return this.KYOGIKAICODE_;}
			set{ this.KYOGIKAICODE_ = value;}
		}
			
		private string KYOGIJOUMEI_;
		public string KYOGIJOUMEI
		{
		    get{ return this.KYOGIJOUMEI_;}
			set{ this.KYOGIJOUMEI_ = value;}
		}
			
		private System.Nullable<decimal> KYOGIJOCODE_;
		public System.Nullable<decimal> KYOGIJOCODE
		{
		    get{ return this.KYOGIJOCODE_;}
			set{ this.KYOGIJOCODE_ = value;}
		}
			
		private string RIKUKYOMEI_;
		public string RIKUKYOMEI
		{
		    get{ return this.RIKUKYOMEI_;}
			set{ this.RIKUKYOMEI_ = value;}
		}
			
		private string RIKUKYOCODE_;
		public string RIKUKYOCODE
		{
		    get{ return this.RIKUKYOCODE_;}
			set{ this.RIKUKYOCODE_ = value;}
		}
			
		private string SYUSAI_;
		public string SYUSAI
		{
		    get{ return this.SYUSAI_;}
			set{ this.SYUSAI_ = value;}
		}
			
		private string KAISI_;
		public string KAISI
		{
		    get{ return this.KAISI_;}
			set{ this.KAISI_ = value;}
		}
			
		private string SYURYO_;
		public string SYURYO
		{
		    get{ return this.SYURYO_;}
			set{ this.SYURYO_ = value;}
		}
			
		private string SOUMU_;
		public string SOUMU
		{
		    get{ return this.SOUMU_;}
			set{ this.SOUMU_ = value;}
		}
			
		private string KIROKU_SYUNIN_;
		public string KIROKU_SYUNIN
		{
		    get{ return this.KIROKU_SYUNIN_;}
			set{ this.KIROKU_SYUNIN_ = value;}
		}
			
		private string SINPAN_TRACK_;
		public string SINPAN_TRACK
		{
		    get{ return this.SINPAN_TRACK_;}
			set{ this.SINPAN_TRACK_ = value;}
		}
			
		private string SINPAN_JUMP_;
		public string SINPAN_JUMP
		{
		    get{ return this.SINPAN_JUMP_;}
			set{ this.SINPAN_JUMP_ = value;}
		}
			
		private string SINPAN_THROW_;
		public string SINPAN_THROW
		{
		    get{ return this.SINPAN_THROW_;}
			set{ this.SINPAN_THROW_ = value;}
		}
			
		private string SINPAN_KONSEI_;
		public string SINPAN_KONSEI
		{
		    get{ return this.SINPAN_KONSEI_;}
			set{ this.SINPAN_KONSEI_ = value;}
		}
			
		private string SINPAN_KYOHO_;
		public string SINPAN_KYOHO
		{
		    get{ return this.SINPAN_KYOHO_;}
			set{ this.SINPAN_KYOHO_ = value;}
		}
			
		private string SINPAN_KYOSO_;
		public string SINPAN_KYOSO
		{
		    get{ return this.SINPAN_KYOSO_;}
			set{ this.SINPAN_KYOSO_ = value;}
		}
			
		private string SINPAN_SYOSYUJO_;
		public string SINPAN_SYOSYUJO
		{
		    get{ return this.SINPAN_SYOSYUJO_;}
			set{ this.SINPAN_SYOSYUJO_ = value;}
		}
			
		private string SYOSAI_;
		public string SYOSAI
		{
		    get{ return this.SYOSAI_;}
			set{ this.SYOSAI_ = value;}
		}
			
		private System.Nullable<int> TAIKAIFLG_;
		public System.Nullable<int> TAIKAIFLG
		{
		    get{ return this.TAIKAIFLG_;}
			set{ this.TAIKAIFLG_ = value;}
		}
			
		private int TAIKAINO_;
		public int TAIKAINO
		{
		    get{ return this.TAIKAINO_;}
			set{ this.TAIKAINO_ = value;}
		}
	}


}
