using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region 自動生成されたコード
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb753 : QueryEvaluator, IEnumerable<SQL_SELb753Unit>
    {
            #region "fields"

    SQL_SELb753Parameters parameters;
    protected DataSet resultSet;

            #endregion

        #region "プロパティ群"
        public override string Id
        {
            get { return "SQL_SELb753"; }
        }	
        public override string Query
        {
            get { return @"SELECT KEKKA.NUMBER	,
       KEKKA.KYOGISYAMEI,
       KEKKA.KYOGISYAKANA	,
       KEKKA.SYOZOKUMEI,
       KEKKA.KYOGISYANO	
FROM (
SELECT KS.TAIKAINO	,
       KS.KYOGISYANO	,
       KS.NUMBER1 + CONVERT(VARCHAR, KS.NUMBER2)                 AS NUMBER	,
       KS.KYOGISYAMEI,
       KS.KYOGISYAKANA	,
       KS.KYOGISYAFLG	,
       SZ.SYOZOKUMEI	,
       COUNT(SK.KYOGINO) AS SANKAKYOUGI_COUNT
FROM	TBL_KYOGISYA			KS	
INNER JOIN	TBL_SANKAKYOGI			SK	
		ON	KS.TAIKAINO	=  SK.TAIKAINO	
		AND	KS.KYOGISYANO	=  SK.KYOGISYANO	
INNER JOIN	TBL_SYOZOKU			SZ	
		ON	KS.TAIKAINO	=  SZ.TAIKAINO	
		AND	KS.SYOZOKUNO1	=  SZ.SYOZOKUNO	
WHERE  KS.TAIKAINO	=  @TAIKAINO	
AND	 KS.NUMBER1 = @NUMBER1
AND	 KS.NUMBER2 = @NUMBER2
AND	 KS.KYOGISYAMEI = @KYOGISYAMEI
AND    KS.SYOZOKUNO1 = @SYOZOKUNO1
AND KS.KYOGISYAFLG = @KYOGISYAFLG
AND KS.KYOGISYANO != @KYOGISYANO
GROUP BY KS.TAIKAINO	,
       KS.KYOGISYANO	,
       KS.NUMBER1 + CONVERT(VARCHAR, KS.NUMBER2)	,
       KS.KYOGISYAMEI	,
       KS.KYOGISYAKANA	,
       KS.KYOGISYAFLG	,
       SZ.SYOZOKUMEI	
) KEKKA
WHERE KEKKA.SANKAKYOUGI_COUNT <= 4"; }
        }

        public SQL_SELb753Parameters Parameters {
            get { return parameters; }
            set { parameters = value;}
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELb753Unit this[int index]
        {
            get { return Items[index]; }
        }

        #endregion

        #region "メソッド"

        #region "コンストラクタ"
                public SQL_SELb753(SQL_SELb753Parameters parameters) {
                    this.parameters      = parameters;
                }        
        #endregion

        #region "必須メソッド群"       
       
        public override  int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
				SqlDataAdapter adpt = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adpt.SelectCommand;
				cmd.Transaction = Transaction;            
				SqlParameterCollection cmdParams = cmd.Parameters;
				cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            if (parameters.NUMBER1 != null) {
              cmdParams.Add("@NUMBER1", SqlDbType.VarChar).Value = parameters.NUMBER1;
            }
            else {
              cmdParams.Add("@NUMBER1", SqlDbType.VarChar).Value = DBNull.Value;
            }
            
            if (parameters.NUMBER2 != null) {
              cmdParams.Add("@NUMBER2", SqlDbType.Int).Value = parameters.NUMBER2;
            }
            else {
              cmdParams.Add("@NUMBER2", SqlDbType.Int).Value = DBNull.Value;
            }
            
            if (parameters.KYOGISYAMEI != null) {
              cmdParams.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
            }
            else {
              cmdParams.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = DBNull.Value;
            }
            
            if (parameters.SYOZOKUNO1 != null) {
              cmdParams.Add("@SYOZOKUNO1", SqlDbType.Int).Value = parameters.SYOZOKUNO1;
            }
            else {
              cmdParams.Add("@SYOZOKUNO1", SqlDbType.Int).Value = DBNull.Value;
            }
            
            if (parameters.KYOGISYAFLG != null) {
              cmdParams.Add("@KYOGISYAFLG", SqlDbType.Int).Value = parameters.KYOGISYAFLG;
            }
            else {
              cmdParams.Add("@KYOGISYAFLG", SqlDbType.Int).Value = DBNull.Value;
            }
            
				cmdParams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;

                adpt.Fill(resultSet);
                List<SQL_SELb753Unit> unitList = new List<SQL_SELb753Unit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SELb753Unit unit = new SQL_SELb753Unit();
                            unitList.Add(unit);
                    
				        
			            unit.NUMBER    = ConvertToString(row["NUMBER"      ]);
						        
			            unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"   ]);
						        
			            unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"  ]);
						        
			            unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"    ]);
						        
			            unit.KYOGISYANO = ConvertToInt32 (row["KYOGISYANO"    ]);
						        
                    }              
                    Items = unitList.ToArray();
                }
              return 0;
            }
            catch (Exception)
            {
				throw;
            }
        }
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb753Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
        private SQL_SELb753Unit[] itemsField;
        System.Collections.Generic.IEnumerator<SQL_SELb753Unit> System.Collections.Generic.IEnumerable<SQL_SELb753Unit>.GetEnumerator()
        {
            foreach (SQL_SELb753Unit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb753Unit>)(this)).GetEnumerator();
        }
        #endregion
        #endregion

    }
	#endregion
}
