using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>このクラスはクエリから生成されました。</summary>
	/// <remarks>すべてのコードは再生成とそれに伴うデータの消失の可能性があるので、変更してはいけません。</remarks>
	[Serializable()]
	[GeneratedCode( "xsd", "2.0.50727.1432" )]
	[DesignerCategory( "code" )]
	[XmlType( AnonymousType = true )]
	[XmlRoot( Namespace = "", IsNullable = false )]
	[DebuggerStepThrough()]
	public class SQL_SEL0b0k : QueryEvaluator, IEnumerable<SQL_SEL0b0kUnit> {
		#region QueryEvaluator instance variables
		private SQL_SEL0b0kParameters parameters;
		protected DataSet resultSet;
		#endregion

		#region SQL_SEL0b0k properties
		public override string Id {
			get {
				return "SQL_SEL0b0k";
			}
		}

		public override string Query {
			get {
				return "SELECT A.TAIKAINO, A.KYOGINO, A.ROUNDNO, A.KUMINO, A.LANE, A.SIGINO, A.KIROKU, A.EXTEND1 " +
"FROM TBL_RESULT_SIGI AS A " +
"LEFT JOIN TBL_LANE AS B " +
"ON A.TAIKAINO = B.TAIKAINO " +
"AND A.KYOGINO = B.KYOGINO " +
"AND A.ROUNDNO = B.ROUNDNO " +
"AND A.KUMINO = B.KUMINO " +
"AND A.LANE = B.LANE " +
"WHERE A.TAIKAINO = @TAIKAINO " +
"AND A.KYOGINO = @KYOGINO " +
"AND B.KYOGISYANO = @KYOGISYANO " +
"AND A.ROUNDNO = 6 " +
"AND A.KIROKU >= 0 ";
			}
		}

		public SQL_SEL0b0kParameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}
		#endregion

		#region Row enumerator
		IEnumerator<SQL_SEL0b0kUnit> IEnumerable<SQL_SEL0b0kUnit>.GetEnumerator() {
			foreach( SQL_SEL0b0kUnit item in Items ) {
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ( (IEnumerable<SQL_SEL0b0kUnit>)this ).GetEnumerator();
		}

		public SQL_SEL0b0kUnit this[ int index ] {
			get {
				return Items[ index ];
			}
		}
		#endregion

		#region SQL_SEL0b0k constructor
		public SQL_SEL0b0k( SQL_SEL0b0kParameters parameters ) {
			this.parameters = parameters;
		}
		#endregion

		#region SQL_SEL0b0k methods
		public override int ExecuteQuery() {
			resultSet = new DataSet();

			try {
				SqlDataAdapter da = new SqlDataAdapter( Query, Connection );

				SqlCommand command = da.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection sqlParameterCollection = command.Parameters;

				sqlParameterCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				sqlParameterCollection.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
				if( parameters.KYOGISYANO.HasValue ) {
					sqlParameterCollection.Add( "@KYOGISYANO", SqlDbType.Int ).Value = parameters.KYOGISYANO;
				}
				else {
					sqlParameterCollection.Add( "@KYOGISYANO", SqlDbType.Int ).Value = DBNull.Value;
				}

				da.Fill( resultSet );

				List<SQL_SEL0b0kUnit> lcoSQL_SEL0b0kUnits = new List<SQL_SEL0b0kUnit>();

				if( resultSet.Tables.Count > 0 ) {
					foreach( DataRow drSQL_SEL0b0k in resultSet.Tables[ 0 ].Rows ) {
						SQL_SEL0b0kUnit SQL_SEL0b0kUnit = new SQL_SEL0b0kUnit();
						lcoSQL_SEL0b0kUnits.Add( SQL_SEL0b0kUnit );

						SQL_SEL0b0kUnit.TAIKAINO = ConvertToInt32( drSQL_SEL0b0k[ "TAIKAINO" ] );
						SQL_SEL0b0kUnit.KYOGINO = ConvertToInt32( drSQL_SEL0b0k[ "KYOGINO" ] );
						SQL_SEL0b0kUnit.ROUNDNO = ConvertToInt32( drSQL_SEL0b0k[ "ROUNDNO" ] );
						SQL_SEL0b0kUnit.KUMINO = ConvertToInt32( drSQL_SEL0b0k[ "KUMINO" ] );
						SQL_SEL0b0kUnit.LANE = ConvertToInt32( drSQL_SEL0b0k[ "LANE" ] );
						SQL_SEL0b0kUnit.SIGINO = ConvertToInt32( drSQL_SEL0b0k[ "SIGINO" ] );
						SQL_SEL0b0kUnit.KIROKU = ConvertToDecimal( drSQL_SEL0b0k[ "KIROKU" ] );
						SQL_SEL0b0kUnit.EXTEND1 = ConvertToString( drSQL_SEL0b0k[ "EXTEND1" ] );
					}

					Items = lcoSQL_SEL0b0kUnits.ToArray();
				}
			}
			catch( Exception ) {
				throw;
			}

			return 0;
		}
		#endregion

		#region SQL_SEL0b0k serializable properties
		[XmlElement( "Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public SQL_SEL0b0kUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#endregion

		#region SQL_SEL0b0k serializable value types
		private SQL_SEL0b0kUnit[] itemsField;
		#endregion
	}

	#region Unit definition class
	public class SQL_SEL0b0kParameters {
		private int TAIKAINO_;

		private int KYOGINO_;

		private System.Nullable<int> KYOGISYANO_;

		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}

		public int KYOGINO {
			get {
				return KYOGINO_;
			}
			set {
				KYOGINO_ = value;
			}
		}

		public System.Nullable<int> KYOGISYANO {
			get {
				return KYOGISYANO_;
			}
			set {
				KYOGISYANO_ = value;
			}
		}
	}
	#endregion
}
