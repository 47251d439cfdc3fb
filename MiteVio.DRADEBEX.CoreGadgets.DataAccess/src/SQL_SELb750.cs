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
    public class SQL_SELb750 : QueryEvaluator, IEnumerable<SQL_SELb750Unit>
    {
            #region "fields"

    SQL_SELb750Parameters parameters;
    protected DataSet resultSet;

            #endregion

        #region "プロパティ群"
        public override string Id
        {
            get { return "SQL_SELb750"; }
        }	
        public override string Query
        {
            get { return @"SELECT TAIKAINO		,
       KYOGINO		,
       SUBNO		,
       ROUNDNO		,
       KUMINO		,
       KAISI		,
       SYOSYU		,
       BASYO		,
       ROLLCALLFLG	,
       KYOGIFLG		,
       HOST		,
       STARTTIME	,
       LAPFLG		,
       KINOUFLG	
FROM	TBL_KUMI			
WHERE 
TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
        }

        public SQL_SELb750Parameters Parameters {
            get { return parameters; }
            set { parameters = value;}
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELb750Unit this[int index]
        {
            get { return Items[index]; }
        }

        #endregion

        #region "メソッド"

        #region "コンストラクタ"
                public SQL_SELb750(SQL_SELb750Parameters parameters) {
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
				cmdParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				cmdParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				cmdParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				cmdParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                adpt.Fill(resultSet);
                List<SQL_SELb750Unit> unitList = new List<SQL_SELb750Unit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SELb750Unit unit = new SQL_SELb750Unit();
                            unitList.Add(unit);
                    
				        
			            unit.TAIKAINO     = ConvertToInt32 (row["TAIKAINO"      ]);
						        
			            unit.KYOGINO      = ConvertToInt32 (row["KYOGINO"       ]);
						        
			            unit.SUBNO        = ConvertToInt32 (row["SUBNO"         ]);
						        
			            unit.ROUNDNO      = ConvertToInt32 (row["ROUNDNO"       ]);
						        
			            unit.KUMINO       = ConvertToInt32 (row["KUMINO"        ]);
						        
			            unit.KAISI        = ConvertToString(row["KAISI"         ]);
						        
			            unit.SYOSYU       = ConvertToString(row["SYOSYU"        ]);
						        
			            unit.BASYO        = ConvertToString(row["BASYO"         ]);
						        
			            unit.ROLLCALLFLG  = ConvertToInt32 (row["ROLLCALLFLG"   ]);
						        
			            unit.KYOGIFLG     = ConvertToInt32 (row["KYOGIFLG"      ]);
						        
			            unit.HOST         = ConvertToString(row["HOST"          ]);
						        
			            unit.STARTTIME    = ConvertToDecimal(row["STARTTIME"     ]);
						        
			            unit.LAPFLG       = ConvertToInt32 (row["LAPFLG"        ]);
						        
			            unit.KINOUFLG     = ConvertToInt32 (row["KINOUFLG"      ]);
						        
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
        public SQL_SELb750Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
        private SQL_SELb750Unit[] itemsField;
        System.Collections.Generic.IEnumerator<SQL_SELb750Unit> System.Collections.Generic.IEnumerable<SQL_SELb750Unit>.GetEnumerator()
        {
            foreach (SQL_SELb750Unit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb750Unit>)(this)).GetEnumerator();
        }
        #endregion
        #endregion

    }
	#endregion
}
