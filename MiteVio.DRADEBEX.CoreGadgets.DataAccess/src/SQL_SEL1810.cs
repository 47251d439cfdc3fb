using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;





namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL1810 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1810Unit> {
		
		private SQL_SEL1810Unit[] itemsField;
		
		private SQL_SEL1810Parameters parameters;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1810Unit[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
		
		public override string Id {
			get {
				return "SQL_SEL1810";
			}
		}
		
		public override string Query {
			get {
				return "SELECT L.KYOGISYANO AS KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI AS KYOGISYAMEI, KS.KYOGISYAKANA AS KYOGISYAKANA, KS.KOJINSYOZOKUTIMEI AS KOJINSYOZOKUTIMEI, S.SYOZOKUMEI AS SYOZOKUMEI, S.SYOZOKUKANA AS SYOZOKUKANA, OKS.NUMBER1 AS ORDER_NUMBER1, OKS.NUMBER2 AS ORDER_NUMBER2, OKS.KYOGISYANO AS ORDER_KYOGISYANO, OKS.KYOGISYAMEI AS ORDER_KYOGISYAMEI, OKS.KYOGISYAKANA AS ORDER_KYOGISYAKANA, KS.KOJINSYOZOKUTIMEI AS KOJINSYOZOKUTIMEI, RK.KANMONNO, RK.KYOGINO, RK.SUBNO, RK.ROUNDNO, RK.KUMINO, RK.LANE, RK.TUKAJYUNI, RK.TUKAKIROKU, RK.TUKAKIROKUKUBUN, RK.TUKANETTIME, RK.KUKANJYUNI, RK.KUKANKIROKU, RK.KUKANKIROKUKUBUN, RK.JYUSHINJIKOKU, RK.RCOMMENT, K.KYOGIMEI FROM TBL_RSYUKEI_KOBETU RK LEFT JOIN TBL_LANE L ON RK.TAIKAINO = L.TAIKAINO AND RK.KYOGINO = L.KYOGINO AND RK.SUBNO = L.SUBNO AND RK.ROUNDNO = L.ROUNDNO AND RK.KUMINO = L.KUMINO AND RK.LANE = L.LANE LEFT OUTER JOIN TBL_ORDER O ON RK.TAIKAINO = O.TAIKAINO AND RK.KYOGINO = O.KYOGINO AND RK.SUBNO = O.SUBNO AND RK.KUMINO = O.KUMINO AND RK.LANE = O.LANE AND RK.KANMONNO = O.SOUJUN LEFT OUTER JOIN TBL_KYOGISYA OKS ON L.TAIKAINO = OKS.TAIKAINO AND O.KYOGISYANO = OKS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA KS ON L.TAIKAINO = KS.TAIKAINO AND L.KYOGISYANO = KS.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO LEFT JOIN TBL_KYOGI K ON RK.TAIKAINO = K.TAIKAINO AND RK.KYOGINO = K.KYOGINO WHERE RK.TAIKAINO = @TAIKAINO AND RK.CATEGORYNO = @CATEGORYNO AND RK.KANMONNO = @KANMONNO ORDER BY RK.TUKAJYUNI, RK.KYOGINO, RK.LANE" ;
			}
		}
		
		public SQL_SEL1810Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}
		
		protected DataSet resultSet;
		
		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}
		
		#region IEnumerable<ResultUnit> Members
		
		public SQL_SEL1810Unit this[
				int index ] {
			get {
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL1810Unit> System.Collections.Generic.IEnumerable<SQL_SEL1810Unit>.GetEnumerator() {
			foreach( SQL_SEL1810Unit u in this.Items ) {
				yield return u;
			}
			yield break;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach( SQL_SEL1810Unit u in this.Items ) {
				yield return u;
			}
			yield break;
		}
		#endregion IEnumerable<ResultUnit> Members
		
		
		public SQL_SEL1810( SQL_SEL1810Parameters parameters )
		{
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			resultSet = new DataSet( );
			
			try {
				SqlDataAdapter adapter = new SqlDataAdapter( Query, Connection );
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection prmColl = command.Parameters;
				
				prmColl.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				prmColl.Add( "@CATEGORYNO", SqlDbType.Int ).Value = parameters.CATEGORYNO;
				prmColl.Add( "@KANMONNO", SqlDbType.Int ).Value = parameters.KANMONNO;
				
				adapter.Fill( resultSet );
				List<SQL_SEL1810Unit> lst = new List<SQL_SEL1810Unit>( );
				
				if (resultSet.Tables.Count > 0 ) {
					foreach( DataRow r in resultSet.Tables[0].Rows ) {
						SQL_SEL1810Unit unit = new SQL_SEL1810Unit( );
						lst.Add( unit );
						unit.KYOGISYANO = ConvertToInt32( r[ "KYOGISYANO" ] );
						unit.NUMBER1 = ConvertToString( r[ "NUMBER1" ] );
						unit.NUMBER2 = ConvertToInt32( r[ "NUMBER2" ] );
						unit.KYOGISYAMEI = ConvertToString( r[ "KYOGISYAMEI" ] );
						unit.KYOGISYAKANA = ConvertToString( r[ "KYOGISYAKANA" ] );
						unit.KOJINSYOZOKUTIMEI = ConvertToString( r[ "KOJINSYOZOKUTIMEI" ] );
						unit.SYOZOKUMEI = ConvertToString( r[ "SYOZOKUMEI" ] );
						unit.SYOZOKUKANA = ConvertToString( r[ "SYOZOKUKANA" ] );
						unit.ORDER_NUMBER1 = ConvertToString( r[ "ORDER_NUMBER1" ] );
						unit.ORDER_NUMBER2 = ConvertToInt32( r[ "ORDER_NUMBER2" ] );
						unit.ORDER_KYOGISYANO = ConvertToInt32( r[ "ORDER_KYOGISYANO" ] );
						unit.ORDER_KYOGISYAMEI = ConvertToString( r[ "ORDER_KYOGISYAMEI" ] );
						unit.ORDER_KYOGISYAKANA = ConvertToString( r[ "ORDER_KYOGISYAKANA" ] );
						unit.KOJINSYOZOKUTIMEI1 = ConvertToString( r[ "KOJINSYOZOKUTIMEI1" ] );
						unit.KANMONNO = ConvertToInt32( r[ "KANMONNO" ] );
						unit.KYOGINO = ConvertToInt32( r[ "KYOGINO" ] );
						unit.SUBNO = ConvertToInt32( r[ "SUBNO" ] );
						unit.ROUNDNO = ConvertToInt32( r[ "ROUNDNO" ] );
						unit.KUMINO = ConvertToInt32( r[ "KUMINO" ] );
						unit.LANE = ConvertToInt32( r[ "LANE" ] );
						unit.TUKAJYUNI = ConvertToInt32( r[ "TUKAJYUNI" ] );
						unit.TUKAKIROKU = ConvertToDecimal( r[ "TUKAKIROKU" ] );
						unit.TUKAKIROKUKUBUN = ConvertToInt32( r[ "TUKAKIROKUKUBUN" ] );
						unit.TUKANETTIME = ConvertToDecimal( r[ "TUKANETTIME" ] );
						unit.KUKANJYUNI = ConvertToInt32( r[ "KUKANJYUNI" ] );
						unit.KUKANKIROKU = ConvertToDecimal( r[ "KUKANKIROKU" ] );
						unit.KUKANKIROKUKUBUN = ConvertToInt32( r[ "KUKANKIROKUKUBUN" ] );
						unit.JYUSHINJIKOKU = ConvertToDecimal( r[ "JYUSHINJIKOKU" ] );
						unit.RCOMMENT = ConvertToString( r[ "RCOMMENT" ] );
						unit.KYOGIMEI = ConvertToString( r[ "KYOGIMEI" ] );
						
					}
					this.Items = lst.ToArray( );
				}
				return 0;
			}
			catch( Exception )
			{
				throw;
			}
		}
		
		
	}
}
