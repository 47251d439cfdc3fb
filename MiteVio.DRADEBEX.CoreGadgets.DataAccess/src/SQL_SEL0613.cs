using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0613 : QueryEvaluator,IEnumerable<SQL_SEL0613Unit> {
		
		private SQL_SEL0613Unit[] itemsField;
        private SQL_SEL0613Parameters parameters = null;
        protected DataSet resultSet = null;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0613Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
        
        public override string Id 
        {
			get 
            {
				return "SQL_SEL0613";
			}
		}

        public override string Query
        {
            get
            {
                return 
                    "SELECT"
                    + " TKU.KYOGINO,"
                    + " TKU.SUBNO,"
                    + " TKU.ROUNDNO,"
                    + " TKU.KUMINO,"
                    + " TKU.KAISI,"
                    + " TKU.SYOSYU,"
                    + " TKU.BASYO,"
                    + " TKU.ROLLCALLFLG,"
                    + " TKU.KYOGIFLG,"
                    + " TKU.HOST,"
                    + " TRO.ROUNDMEI,"
                    + " TRO.KUMISUU,"
                    + " TRO.KUMINONINZUU,"
                    + " TRO.HIDUKE,"
                    + " TRO.TYAKUDORI,"
                    + " TRO.PLUS,"
                    + " TRO.TUKAKIROKU,"
                    + " TRO.KUMIWAKEFLG,"
                    + " TRO.KYOGIFLG AS ROUNDKYOGIFLG,"
                    + " TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG,"
                    + " TRO.HOST AS ROUNDHOST,"
                    + " TG.KYOGIMEI,"
                    + " TG.SYUMOKUNO,"
                    + " TG.SYUMOKUMEI,"
                    + " TG.SUBNO,"
                    + " TG.ID,"
                    + " TG.SUBMEI,"
                    + " TG.KIROKUKUBUN,"
                    + " TG.SYUMOKUKUBUN,"
                    + " TKU.LAPFLG,"
                    + " TKU.KINOUFLG"
                    + " FROM"
                    + " TBL_KUMI AS TKU"
                    + " LEFT OUTER JOIN"
                    + " ("
                    + " SELECT"
                    + " TKO.KYOGINO,"
                    + " TKO.KYOGIMEI,"
                    + " TG.SYUMOKUNO,"
                    + " TG.SYUMOKUMEI,"
                    + " TG.SUBNO,"
                    + " TG.ID,"
                    + " TG.SUBMEI,"
                    + " TG.KIROKUKUBUN,"
                    + " TG.SYUMOKUKUBUN"
                    + " FROM"
                    + " TBL_KYOGI AS TKO"
                    + " LEFT OUTER JOIN"
                    + " ("
                    + " SELECT"
                    + " TSM.SYUMOKUNO,"
                    + " TSM.SYUMOKUMEI,"
                    + " 0 AS SUBNO,"
                    + " 0 AS ID,"
                    + " '' AS SUBMEI,"
                    + " TSM.KIROKUKUBUN,"
                    + " TSM.SYUMOKUKUBUN"
                    + " FROM"
                    + " TBL_SYUMOKU_MASTER AS TSM"
                    + " WHERE"
                    + " TSM.KONSEISYUMOKUSUU = 0"
                    + " OR"
                    + " TSM.KONSEISYUMOKUSUU IS NULL"
                    + " UNION"
                    + " SELECT"
                    + " TS.SYUMOKUNO,"
                    + " TS.SYUMOKUMEI,"
                    + " TK.KONSEINO AS SUBNO,"
                    + " TK.ID,"
                    + " TK.KONSEISYUMOKUMEI AS SUBMEI,"
                    + " TK.KIROKUKUBUN,"
                    + " TK.SYUMOKUKUBUN"
                    + " FROM"
                    + " TBL_SYUMOKU_MASTER AS TS,"
                    + " ("
                    + " SELECT"
                    + " TKM.SYUMOKUNO,"
                    + " TKM.KONSEINO,"
                    + " TSM.SYUMOKUMEI AS KONSEISYUMOKUMEI,"
                    + " TKM.ID,"
                    + " TSM.KIROKUKUBUN,"
                    + " TSM.SYUMOKUKUBUN"
                    + " FROM"
                    + " TBL_KONSEI_MASTER AS TKM,"
                    + " TBL_SYUMOKU_MASTER AS TSM"
                    + " WHERE"
                    + " TSM.SYUMOKUNO = TKM.KONSEINO"
                    + " ) AS TK"
                    + " WHERE"
                    + " TS.SYUMOKUNO = TK.SYUMOKUNO"
                    + " ) AS TG"
                    + " ON"
                    + " TKO.SYUMOKUNO = TG.SYUMOKUNO"
                    + " ) AS TG"
                    + " ON"
                    + " TG.KYOGINO = TKU.KYOGINO,"
                    + " TBL_ROUND AS TRO"
                    + " WHERE"
                    + " TKU.TAIKAINO = @TAIKAINO"
                    + " AND"
                    + " TKU.TAIKAINO = TRO.TAIKAINO"
                    + " AND"
                    + " TKU.KYOGINO = TRO.KYOGINO"
                    + " AND"
                    + " TKU.SUBNO = TRO.SUBNO"
                    + " AND TKU.ROUNDNO = TRO.ROUNDNO"
                    + " ORDER BY TKU.KAISI";
			}
		}

        public SQL_SEL0613Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet 
        {
            get
            {
                return resultSet;
            }
        }

		public SQL_SEL0613Unit this[int index] 
        {
			get 
            {
				return this.Items[index];
			}
		}

		#region IEnumerable<SQL_SEL0613Unit> メンバ
		System.Collections.Generic.IEnumerator<SQL_SEL0613Unit> System.Collections.Generic.IEnumerable<SQL_SEL0613Unit>.GetEnumerator() {
			SQL_SEL0613Unit[] arr = this.Items;

			foreach(SQL_SEL0613Unit el in arr) {
				yield return el;
			}
		}
		#endregion

		#region IEnumerable メンバ
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
        {
			return ((IEnumerable<SQL_SEL0613Unit>)this).GetEnumerator();
		}
		#endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">クエリーパラメータ</param>
        public SQL_SEL0613(SQL_SEL0613Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリーを実行する
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                da.SelectCommand.Transaction = this.Transaction;
                SqlParameterCollection pc = da.SelectCommand.Parameters;
                pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                da.Fill(resultSet);

                List<SQL_SEL0613Unit> resultList = new List<SQL_SEL0613Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row1 in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0613Unit item = new SQL_SEL0613Unit()
                            {
                                KYOGINO = ConvertToInt32(row1["KYOGINO"]),
                                SUBNO = ConvertToInt32(row1["SUBNO"]),
                                ROUNDNO = ConvertToInt32(row1["ROUNDNO"]),
                                KUMINO = ConvertToInt32(row1["KUMINO"]),
                                KAISI = ConvertToString(row1["KAISI"]),
                                SYOSYU = ConvertToString(row1["SYOSYU"]),
                                BASYO = ConvertToString(row1["BASYO"]),
                                ROLLCALLFLG = ConvertToInt32(row1["ROLLCALLFLG"]),
                                KYOGIFLG = ConvertToInt32(row1["KYOGIFLG"]),
                                HOST = ConvertToString(row1["HOST"]),
                                ROUNDMEI = ConvertToString(row1["ROUNDMEI"]),
                                KUMISUU = ConvertToInt32(row1["KUMISUU"]),
                                KUMINONINZUU = ConvertToInt32(row1["KUMINONINZUU"]),
                                HIDUKE = ConvertToString(row1["HIDUKE"]),
                                TYAKUDORI = ConvertToInt32(row1["TYAKUDORI"]),
                                PLUS = ConvertToInt32(row1["PLUS"]),
                                TUKAKIROKU = ConvertToDecimal(row1["TUKAKIROKU"]),
                                KUMIWAKEFLG = ConvertToInt32(row1["KUMIWAKEFLG"]),
                                ROUNDKYOGIFLG = ConvertToInt32(row1["ROUNDKYOGIFLG"]),
                                ROUNDROLLCALLFLG = ConvertToInt32(row1["ROUNDROLLCALLFLG"]),
                                ROUNDHOST = ConvertToString(row1["ROUNDHOST"]),
                                KYOGIMEI = ConvertToString(row1["KYOGIMEI"]),
                                SYUMOKUNO = ConvertToInt32(row1["SYUMOKUNO"]),
                                SYUMOKUMEI = ConvertToString(row1["SYUMOKUMEI"]),
                                SUBNO1 = ConvertToInt32(row1["SUBNO1"]),
                                ID = ConvertToInt32(row1["ID"]),
                                SUBMEI = ConvertToString(row1["SUBMEI"]),
                                KIROKUKUBUN = ConvertToInt32(row1["KIROKUKUBUN"]),
                                SYUMOKUKUBUN = ConvertToInt32(row1["SYUMOKUKUBUN"]),
                                LAPFLG = ConvertToInt32(row1["LAPFLG"]),
                                KINOUFLG = ConvertToInt32(row1["KINOUFLG"])
                            };
                        resultList.Add(item);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        } // ExecuteQuery
	}
}
