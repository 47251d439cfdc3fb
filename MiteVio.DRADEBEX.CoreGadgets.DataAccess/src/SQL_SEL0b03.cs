namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0b03 : QueryEvaluator, IEnumerable<SQL_SEL0b03Unit> {
        
        private SQL_SEL0b03Unit[] itemsField;
        
        private SQL_SEL0b03Parameters parameters;

        /// <summary>Query の Identifier を取得します。</summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL0b03";
            }
        }
        
        /// <summary>SQL の Query を取得します。</summary>
        public override string Query
        {
            get
            {
                return @"SELECT
    TKYOGI.TAIKAINO AS TAIKAINO,
    TKYOGI.KYOGINO AS KYOGINO,
    TROUND.SUBNO AS SUBNO,
    TROUND.ROUNDNO AS ROUNDNO,
    TKUMI.KUMINO AS KUMINO,
    TLANE.LANE AS LANE,
    TKYOGISYA.KYOGISYANO AS KYOGISYANO,
    TSYOZOKU_1.SYOZOKUNO AS SYOZOKU_1_SYOZOKUNO,
    TSYOZOKUTI_1.SYOZOKUTINO AS SYOZOKU_1_SYOZOKUTINO,
    TSYOZOKU_2.SYOZOKUNO AS SYOZOKU_2_SYOZOKUNO,
    TSYOZOKUTI_2.SYOZOKUTINO AS SYOZOKU_2_SYOZOKUTINO,
    TROUND.ROUNDMEI AS ROUNDMEI,
    TKYOGISYA.NUMBER1 AS NUMBER_PREFIX,
    TKYOGISYA.NUMBER2 AS NUMBER,
    TKYOGISYA.KYOGISYAMEI AS KYOGISYAMEI,
    TKYOGISYA.KYOGISYAKANA AS KYOGISYAKANA,
    TKYOGISYA.GAKUNEN AS GAKUNEN,
    TKYOGISYA.SEINEN AS SEINEN,
    TSYOZOKU_1.SYOZOKUMEI AS SYOZOKU_1_SYOZOKUMEI,
    TSYOZOKUTI_1.SYOZOKUTIMEI AS SYOZOKU_1_SYOZOKUTIMEI,
    TSYOZOKU_2.SYOZOKUMEI AS SYOZOKU_2_SYOZOKUMEI,
    TSYOZOKUTI_2.SYOZOKUTIMEI AS SYOZOKU_2_SYOZOKUTIMEI,
    TFURYOKU.FURYOKU AS FURYOKU,
    TRESULT.KIROKU AS KIROKU,
    TRESULT.JYUNI AS JYUNI,
    TRESULT.EXTEND1 AS EXTEND1,
    TRESULT.EXTEND3 AS TOKUTEN,
    TRESULT.RCOMMENT AS RCOMMENT,
    TRESULT.PLUS AS PLUS
FROM TBL_KYOGI AS TKYOGI
INNER JOIN TBL_ROUND AS TROUND
   ON	(TROUND.TAIKAINO = TKYOGI.TAIKAINO
   AND	TROUND.KYOGINO = TKYOGI.KYOGINO)
INNER JOIN TBL_KUMI AS TKUMI
   ON	(TKUMI.TAIKAINO = TROUND.TAIKAINO
   AND	TKUMI.KYOGINO = TROUND.KYOGINO
   AND	TKUMI.SUBNO = TROUND.SUBNO
   AND	TKUMI.ROUNDNO = TROUND.ROUNDNO
   )
INNER JOIN TBL_LANE AS TLANE
   ON	(TLANE.TAIKAINO = TKUMI.TAIKAINO
   AND	TLANE.KYOGINO = TKUMI.KYOGINO
   AND	TLANE.SUBNO = TKUMI.SUBNO
   AND	TLANE.ROUNDNO = TKUMI.ROUNDNO
   AND	TLANE.KUMINO = TKUMI.KUMINO
   )
LEFT JOIN TBL_FURYOKU AS TFURYOKU
   ON	(TFURYOKU.TAIKAINO = TKUMI.TAIKAINO
   AND	TFURYOKU.KYOGINO = TKUMI.KYOGINO
   AND	TFURYOKU.SUBNO = TKUMI.SUBNO
   AND	TFURYOKU.ROUNDNO = TKUMI.ROUNDNO
   AND	TFURYOKU.KUMINO = TKUMI.KUMINO
   )
INNER JOIN TBL_KYOGISYA AS TKYOGISYA
   ON	(TKYOGISYA.TAIKAINO = TLANE.TAIKAINO
   AND	TKYOGISYA.KYOGISYANO = TLANE.KYOGISYANO
   )
INNER JOIN TBL_SYOZOKU AS TSYOZOKU_1
   ON	(TSYOZOKU_1.TAIKAINO = TKYOGISYA.TAIKAINO
   AND  TSYOZOKU_1.SYOZOKUNO = TKYOGISYA.SYOZOKUNO1
   )
INNER JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_1
   ON	(TSYOZOKUTI_1.SYOZOKUTINO = TSYOZOKU_1.SYOZOKUTINO)
LEFT JOIN TBL_SYOZOKU AS TSYOZOKU_2
   ON	(TSYOZOKU_2.TAIKAINO = TKYOGISYA.TAIKAINO
   AND  TSYOZOKU_2.SYOZOKUNO = TKYOGISYA.SYOZOKUNO2
   )
LEFT JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_2
   ON	(TSYOZOKUTI_2.SYOZOKUTINO = TSYOZOKU_2.SYOZOKUTINO)
LEFT JOIN TBL_RESULT AS TRESULT
   ON	(TRESULT.TAIKAINO = TLANE.TAIKAINO
   AND	TRESULT.KYOGINO = TLANE.KYOGINO
   AND	TRESULT.SUBNO = TLANE.SUBNO
   AND	TRESULT.ROUNDNO = TLANE.ROUNDNO
   AND	TRESULT.KUMINO = TLANE.KUMINO
   AND	TRESULT.LANE = TLANE.LANE
   )

WHERE TKYOGI.TAIKAINO = @TAIKAINO
  AND TKYOGI.KYOGINO =  @KYOGINO
  AND ( ( 'TRUE' <> @ISSUMMARY AND TROUND.ROUNDNO = @ROUNDNO AND TKUMI.KUMINO = @KUMINO ) OR
  ( 'TRUE' = @ISSUMMARY AND TROUND.ROUNDNO <= @ROUNDNO) )
ORDER BY ROUNDNO,JYUNI,LANE,NUMBER_PREFIX,NUMBER
";
            }
        }

        public SQL_SEL0b03Parameters Parameters
        {
            get { return parameters; }
            set
            {
                parameters = value;
            }
        }
        
        protected DataSet resultSet;

        /// <summary>実行した結果の DataSet を取得します。</summary>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }




        /// <summary>クエリ結果の項目の配列表現です。</summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b03Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0b03Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0b03Unit> メンバ

        IEnumerator<SQL_SEL0b03Unit> IEnumerable<SQL_SEL0b03Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b03Unit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b03Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b03(SQL_SEL0b03Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>QueryEvaluator.Query を実行し、結果を返します。※基底クラスの仮想メソッドを上書き</summary>
        /// <returns>常に 0 を返します。</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                // 引数の変数を準備
                SqlParameterCollection spc = cmd.Parameters;

                
                spc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                
                spc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                
                
				if(parameters.ISSUMMARY != null)
				{
					spc.Add("@ISSUMMARY", SqlDbType.VarChar).Value = parameters.ISSUMMARY;
				}
				else
				{
					spc.Add("@ISSUMMARY", SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				spc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				
				spc.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                da.Fill(resultSet);

                // クエリ結果をプロパティに格納
                var list = new List<SQL_SEL0b03Unit>();

                if (resultSet.Tables.Count > 0)
                {
                	foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0b03Unit unit = new SQL_SEL0b03Unit();
						list.Add(unit);
	                    
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);

	                    unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);

	                    unit.SUBNO = ConvertToInt32(row["SUBNO"]);

	                    unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);

	                    unit.KUMINO = ConvertToInt32(row["KUMINO"]);

	                    unit.LANE = ConvertToInt32(row["LANE"]);

	                    unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);

	                    unit.SYOZOKU_1_SYOZOKUNO = ConvertToInt32(row["SYOZOKU_1_SYOZOKUNO"]);

	                    unit.SYOZOKU_1_SYOZOKUTINO = ConvertToInt32(row["SYOZOKU_1_SYOZOKUTINO"]);

	                    unit.SYOZOKU_2_SYOZOKUNO = ConvertToInt32(row["SYOZOKU_2_SYOZOKUNO"]);

	                    unit.SYOZOKU_2_SYOZOKUTINO = ConvertToInt32(row["SYOZOKU_2_SYOZOKUTINO"]);

	                    unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);

	                    unit.NUMBER_PREFIX = ConvertToString(row["NUMBER_PREFIX"]);

	                    unit.NUMBER = ConvertToInt32(row["NUMBER"]);

	                    unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);

	                    unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);

	                    unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);

	                    unit.SEINEN = ConvertToString(row["SEINEN"]);

	                    unit.SYOZOKU_1_SYOZOKUMEI = ConvertToString(row["SYOZOKU_1_SYOZOKUMEI"]);

	                    unit.SYOZOKU_1_SYOZOKUTIMEI = ConvertToString(row["SYOZOKU_1_SYOZOKUTIMEI"]);

	                    unit.SYOZOKU_2_SYOZOKUMEI = ConvertToString(row["SYOZOKU_2_SYOZOKUMEI"]);

	                    unit.SYOZOKU_2_SYOZOKUTIMEI = ConvertToString(row["SYOZOKU_2_SYOZOKUTIMEI"]);

	                    unit.FURYOKU = ConvertToString(row["FURYOKU"]);

	                    unit.KIROKU = ConvertToDecimal(row["KIROKU"]);

	                    unit.JYUNI = ConvertToInt32(row["JYUNI"]);

	                    unit.EXTEND1 = ConvertToString(row["EXTEND1"]);

	                    unit.TOKUTEN = ConvertToString(row["TOKUTEN"]);

	                    unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);

	                    unit.PLUS = ConvertToInt32(row["PLUS"]);

	                }

					this.Items = list.ToArray();

				}

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
