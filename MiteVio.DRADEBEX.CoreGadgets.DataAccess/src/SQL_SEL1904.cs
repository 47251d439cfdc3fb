namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1904 : QueryEvaluator, IEnumerable<SQL_SEL1904Unit> {
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1904Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL1904Unit[] itemsField;

        private SQL_SEL1904Parameters parameters;

        protected DataSet resultSet;

        public override string Id
        {
            get { return "SQL_SEL1904"; }
        }

        public override string Query
        {
            get 
            {
                return @"SELECT 
P.PRINTNO 
,P.TYPENO 
,P.KINOUNO 
,P.STATUS 
,P.TAIKAINO 
,P.KYOGINO 
,P.SUBNO 
,P.ROUNDNO 
,P.KUMINO 
,P.KUKANNO 
,P.CYOHYOFLG 
,P.UPDATE_DATE 
,T.TAIKAIMEI 
,K.KYOGIMEI 
,CASE WHEN P.SUBNO != 0 AND S.SYUMOKUKUBUN = 8 THEN K.KYOGIMEI + ' ' + SK.SYUMOKUMEI 
WHEN P.SUBNO = 0 AND S.SYUMOKUKUBUN IN ('9','10') AND KUKANNO != 0 THEN K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '関門' 
WHEN P.SUBNO = 0 AND S.SYUMOKUKUBUN = 11 AND KUKANNO != 0 THEN K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '中継所' 
ELSE K.KYOGIMEI END AS KYOGIMEI_DISP
,R.ROUNDMEI 
,P.CATEGORYNO
,P.BACKUPFILEMEI
FROM 
TBL_PRINT_OBSERVER P 
LEFT JOIN TBL_TAIKAI T ON P.TAIKAINO = T.TAIKAINO 
LEFT JOIN TBL_KYOGI K ON P.TAIKAINO = K.TAIKAINO AND P.KYOGINO = K.KYOGINO 
LEFT JOIN TBL_ROUND R ON P.TAIKAINO =R.TAIKAINO AND P.KYOGINO = R.KYOGINO AND P.SUBNO = R.SUBNO AND P.ROUNDNO = R.ROUNDNO 
LEFT JOIN TBL_SYUMOKU_MASTER S ON P.TAIKAINO = T.TAIKAINO AND K.SYUMOKUNO = S.SYUMOKUNO
LEFT JOIN TBL_SYUMOKU_MASTER SK ON P.TAIKAINO = T.TAIKAINO AND P.SUBNO = SK.SYUMOKUNO
WHERE 
P.TAIKAINO IN (SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1) 
AND (P.TYPENO & @TYPENO) != 0 
ORDER BY PRINTNO;";
    }
        }

		public SQL_SEL1904Parameters Parameters
		{
			get { return parameters; }
			set	{ parameters = value; }
 		}

		public DataSet ResultSet
		{
			get { return resultSet; }			
		}

		public SQL_SEL1904Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}

    
		System.Collections.Generic.IEnumerator<SQL_SEL1904Unit> System.Collections.Generic.IEnumerable<SQL_SEL1904Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1904Unit unit in Items)
				yield return unit;
		}

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((IEnumerable<SQL_SEL1904Unit>)this).GetEnumerator();
 		}


        public SQL_SEL1904(SQL_SEL1904Parameters parameters)
        {
			this.parameters = parameters;
        }

		public override int ExecuteQuery()
        {
			resultSet = new DataSet();
                        
            try
            {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
				SqlParameterCollection param = command.Parameters;

				if (parameters.TYPENO != null)
				{
					param.Add("@TYPENO", SqlDbType.Int).Value = parameters.TYPENO;
				}
				else
				{
					param.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value;
				}
                
                adapter.Fill(resultSet);

				List<SQL_SEL1904Unit> list = new List<SQL_SEL1904Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
												SQL_SEL1904Unit unit = new SQL_SEL1904Unit();
						list.Add(unit);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						unit.TYPENO = ConvertToInt32(row["TYPENO"]);
						unit.KINOUNO = ConvertToInt32(row["KINOUNO"]);
						unit.STATUS = ConvertToInt32(row["STATUS"]);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.KUKANNO = ConvertToInt32(row["KUKANNO"]);
						unit.CYOHYOFLG = ConvertToInt32(row["CYOHYOFLG"]);
						unit.UPDATE_DATE = ConvertToDateTime(row["UPDATE_DATE"]);
						unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGIMEI_DISP = ConvertToString(row["KYOGIMEI_DISP"]);
						unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
						unit.CATEGORYNO = ConvertToInt32(row["CATEGORYNO"]);
						unit.BACKUPFILEMEI = ConvertToString(row["BACKUPFILEMEI"]);
					}

					Items = list.ToArray();
				}

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }

	}
}
