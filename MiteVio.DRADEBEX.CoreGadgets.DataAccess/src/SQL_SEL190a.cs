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
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL190aUnit {
		
		private int kYOGINOField;
		
		private int sUBNOField;
		
		private int rOUNDNOField;
		
		private int kUMINOField;
		
		private int lANEField;
		
		private int kYOGISYANOField;
		
		private string nUMBER1Field;
		
		private int nUMBER2Field;
		
		private bool nUMBER2FieldSpecified;
		
		private string sEINENField;
		
		private string gAKUNENField;
		
		private string kYOGISYAMEIField;
		
		private string kYOGISYAKANAField;
		
		private string sYOZOKUMEIField;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private string sYOZOKUTIMEIField;
		
		private decimal kIROKUField;
		
		private int jYUNIField;
		
		private bool jYUNIFieldSpecified;
		
		private string rCOMMENTField;
		
		private int sYUKKETUField;
		
		private int oPENFLGField;
		
		private bool oPENFLGFieldSpecified;
		
		private int kIROKUKUBUNField;
		
		private bool kIROKUKUBUNFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI {
			get {
				return this.sYOZOKUTIMEIField;
			}
			set {
				this.sYOZOKUTIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {
				return this.jYUNIFieldSpecified;
			}
			set {
				this.jYUNIFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RCOMMENT {
			get {
				return this.rCOMMENTField;
			}
			set {
				this.rCOMMENTField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKKETU {
			get {
				return this.sYUKKETUField;
			}
			set {
				this.sYUKKETUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get {
				return this.oPENFLGField;
			}
			set {
				this.oPENFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get {
				return this.oPENFLGFieldSpecified;
			}
			set {
				this.oPENFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN {
			get {
				return this.kIROKUKUBUNField;
			}
			set {
				this.kIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified {
			get {
				return this.kIROKUKUBUNFieldSpecified;
			}
			set {
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL190a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL190aUnit> {
		
		private SQL_SEL190aUnit[] itemsField;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL190aUnit[] Items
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
		
		private SQL_SEL190aParameters parameters;
		
		public override string Id
		{
			get
			{
				return "SQL_SEL190a";
			}
		}
		
		public override string Query
		{
			get
			{
				return "SELECT RSK.KYOGINO, RSK.SUBNO, RSK.ROUNDNO, RSK.KUMINO, RSK.LANE, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAKUNEN, KS.KYOGISYAMEI, KS.KYOGISYAKANA, S.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI, RSK.KIROKU, RSK.JYUNI, RSK.RCOMMENT, RSK.SYUKKETU, RSK.OPENFLG, RSK.KIROKUKUBUN FROM TBL_RSYUKEI_KEKKA AS RSK LEFT OUTER JOIN TBL_LANE AS LA ON ( LA.TAIKAINO = RSK.TAIKAINO AND LA.KYOGINO = RSK.KYOGINO AND LA.SUBNO = RSK.SUBNO AND LA.ROUNDNO = RSK.ROUNDNO AND LA.KUMINO = RSK.KUMINO AND LA.LANE = RSK.LANE ), TBL_KYOGISYA KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST WHERE RSK.TAIKAINO = @TAIKAINO AND RSK.CATEGORYNO = @CATEGORYNO AND KS.TAIKAINO = RSK.TAIKAINO AND KS.KYOGISYANO = LA.KYOGISYANO AND S.TAIKAINO = RSK.TAIKAINO AND S.SYOZOKUNO = KS.SYOZOKUNO1 AND ST.SYOZOKUTINO = S.SYOZOKUTINO" ;
			}
		}
		
		public SQL_SEL190aParameters Parameters {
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
		
		public SQL_SEL190aUnit this [
				int index ] {
			get {
				return Items[index];
			}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL190aUnit> System.Collections.Generic.IEnumerable<SQL_SEL190aUnit>.GetEnumerator() {
			foreach( SQL_SEL190aUnit u in this.Items ) {
				yield return u;
			}
			yield break;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach( SQL_SEL190aUnit u in this.Items ) {
				yield return u;
			}
			yield break;
		}
		#endregion IEnumerable<ResultUnit> Members
		
		
		public SQL_SEL190a( SQL_SEL190aParameters parameters )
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
				
				adapter.Fill( resultSet );
				List<SQL_SEL190aUnit> lst = new List<SQL_SEL190aUnit>( );
				
				if (resultSet.Tables.Count > 0 ) {
					foreach( DataRow r in resultSet.Tables[0].Rows ) {
						SQL_SEL190aUnit unit = new SQL_SEL190aUnit( );
						lst.Add( unit );
						unit.KYOGINO = ConvertToInt32( r[ "KYOGINO" ] );
						unit.SUBNO = ConvertToInt32( r[ "SUBNO" ] );
						unit.ROUNDNO = ConvertToInt32( r[ "ROUNDNO" ] );
						unit.KUMINO = ConvertToInt32( r[ "KUMINO" ] );
						unit.LANE = ConvertToInt32( r[ "LANE" ] );
						unit.KYOGISYANO = ConvertToInt32( r[ "KYOGISYANO" ] );
						unit.NUMBER1 = ConvertToString( r[ "NUMBER1" ] );
						unit.NUMBER2 = ConvertToInt32( r[ "NUMBER2" ] );
						unit.SEINEN = ConvertToString( r[ "SEINEN" ] );
						unit.GAKUNEN = ConvertToString( r[ "GAKUNEN" ] );
						unit.KYOGISYAMEI = ConvertToString( r[ "KYOGISYAMEI" ] );
						unit.KYOGISYAKANA = ConvertToString( r[ "KYOGISYAKANA" ] );
						unit.SYOZOKUMEI = ConvertToString( r[ "SYOZOKUMEI" ] );
						unit.KOJINSYOZOKUTIMEI = ConvertToString( r[ "KOJINSYOZOKUTIMEI" ] );
						unit.SYOZOKUTIMEI = ConvertToString( r[ "SYOZOKUTIMEI" ] );
						unit.KIROKU = ConvertToDecimal( r[ "KIROKU" ] );
						unit.JYUNI = ConvertToInt32( r[ "JYUNI" ] );
						unit.RCOMMENT = ConvertToString( r[ "RCOMMENT" ] );
						unit.SYUKKETU = ConvertToInt32( r[ "SYUKKETU" ] );
						unit.OPENFLG = ConvertToInt32( r[ "OPENFLG" ] );
						unit.KIROKUKUBUN = ConvertToInt32( r[ "KIROKUKUBUN" ] );
						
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
