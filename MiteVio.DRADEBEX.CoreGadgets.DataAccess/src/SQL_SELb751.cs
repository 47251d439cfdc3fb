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
    public class SQL_SELb751 : QueryEvaluator, IEnumerable<SQL_SELb751Unit>
    {
            #region "fields"

    SQL_SELb751Parameters parameters;
    protected DataSet resultSet;

            #endregion

        #region "プロパティ群"
        public override string Id
        {
            get { return "SQL_SELb751"; }
        }	
        public override string Query
        {
            get { return @"SELECT    SK.KYOGINO		,
         KIROKU		,
         OPENFLG, KIROKUFLG	
FROM	TBL_SANKAKYOGI			SK	
WHERE SK.TAIKAINO = @TAIKAINO
AND SK.KYOGISYANO = @KYOGISYANO
ORDER BY SK.KYOGINO"; }
        }

        public SQL_SELb751Parameters Parameters {
            get { return parameters; }
            set { parameters = value;}
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELb751Unit this[int index]
        {
            get { return Items[index]; }
        }

        #endregion

        #region "メソッド"

        #region "コンストラクタ"
                public SQL_SELb751(SQL_SELb751Parameters parameters) {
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
				cmdParams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;

                adpt.Fill(resultSet);
                List<SQL_SELb751Unit> unitList = new List<SQL_SELb751Unit>();
                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SELb751Unit unit = new SQL_SELb751Unit();
                            unitList.Add(unit);
                    
				        
			            unit.KYOGINO   = ConvertToInt32 (row["KYOGINO"      ]);
						        
			            unit.KIROKU    = ConvertToDecimal(row["KIROKU"       ]);
						        
			            unit.OPENFLG   = ConvertToInt32 (row["OPENFLG"      ]);
						        
			            unit.KIROKUFLG = ConvertToInt32 (row["KIROKUFLG"    ]);
						        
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
        public SQL_SELb751Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
        private SQL_SELb751Unit[] itemsField;
        System.Collections.Generic.IEnumerator<SQL_SELb751Unit> System.Collections.Generic.IEnumerable<SQL_SELb751Unit>.GetEnumerator()
        {
            foreach (SQL_SELb751Unit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb751Unit>)(this)).GetEnumerator();
        }
        #endregion
        #endregion

    }
	#endregion
}
