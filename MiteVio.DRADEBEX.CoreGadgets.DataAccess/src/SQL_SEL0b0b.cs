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
    public class SQL_SEL0b0b : QueryEvaluator, IEnumerable<SQL_SEL0b0bUnit> {
        
        private SQL_SEL0b0bParameters parameters;
        
        private SQL_SEL0b0bUnit[] itemsField;

        /// <summary>Query の Identifier を取得します。</summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL0b0b";
            }
        }
        
        /// <summary>SQL の Query を取得します。</summary>
        public override string Query
        {
            get
            {
                return @"SELECT LG.ROUNDNO, LG.KUMINO, LG.LANE, LG.KYOGISYANO, RO.HIDUKE, KU.KAISI, KU.SYOSYU
		, KU.STARTTIME, TKG.ID, TKG.KONSEINO, TKG.SYUMOKUMEI, TKG.SYUMOKUKANA, TKG.SYUMOKUKUBUN, TKG.KIROKUKUBUN, TRE.KIROKU, TRE.JYUNI, TRE.RCOMMENT
		, TRE.PLUS, TRE.RANK, TRE.SANKOKIROKU, TRE.EXTEND1, TRE.EXTEND2, TRE.EXTEND3, TRE.EXTEND4, TK.SEIBETU 
FROM 
 	( SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE, LA.KYOGISYANO 
	  FROM  TBL_LANE AS LA 
	  WHERE LA.TAIKAINO = @TAIKAINO  AND LA.KYOGINO = @KYOGINO AND LA.KYOGISYANO = @KYOGISYANO
	) AS LG
	LEFT JOIN TBL_RESULT AS TRE 
  	ON TRE.TAIKAINO = LG.TAIKAINO AND TRE.KYOGINO = LG.KYOGINO AND TRE.SUBNO = LG.SUBNO
  		AND TRE.ROUNDNO = LG.ROUNDNO AND TRE.KUMINO = LG.KUMINO AND TRE.LANE = LG.LANE
	,  
	(  
	 	 SELECT TK.KYOGIMEI, TK.SYUMOKUNO, SG.KONSEINO, SG.ID,SG.SYUMOKUMEI,SG.SYUMOKUKANA,SG.SYUMOKUKUBUN
		 , SG.KIROKUKUBUN 
		 FROM TBL_KYOGI AS TK
		 , ( SELECT KM.SYUMOKUNO, KM.KONSEINO, KM.ID, SM.SYUMOKUMEI, SM.SYUMOKUKANA, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN
		 	 FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE SM.SYUMOKUNO = KM.KONSEINO  ) AS SG 
		 	  WHERE TK.TAIKAINO=@TAIKAINO AND TK.KYOGINO =@KYOGINO AND TK.SYUMOKUNO = SG.SYUMOKUNO  
	 ) AS TKG, TBL_ROUND AS RO, TBL_KUMI AS KU, TBL_KYOGISYA AS TK
		WHERE TKG.KONSEINO = LG.SUBNO
		AND RO.TAIKAINO = LG.TAIKAINO AND RO.KYOGINO = LG.KYOGINO AND RO.SUBNO = LG.SUBNO AND RO.ROUNDNO = LG.ROUNDNO 
		AND KU.TAIKAINO = RO.TAIKAINO AND KU.KYOGINO = RO.KYOGINO AND KU.SUBNO = RO.SUBNO AND KU.ROUNDNO = RO.ROUNDNO AND KU.KUMINO = LG.KUMINO
		AND TK.TAIKAINO = LG.TAIKAINO AND TK.KYOGISYANO = LG.KYOGISYANO 
		ORDER BY TKG.ID
";
            }
        }

        public SQL_SEL0b0bParameters Parameters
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
        public SQL_SEL0b0bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0b0bUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0b0bUnit> メンバ

        IEnumerator<SQL_SEL0b0bUnit> IEnumerable<SQL_SEL0b0bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0b0bUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b0bUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b0b(SQL_SEL0b0bParameters parameters)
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
                
                
				if(parameters.KYOGISYANO != null)
				{
					spc.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				}
				else
				{
					spc.Add("@KYOGISYANO", SqlDbType.Int).Value = System.DBNull.Value;
				}

                da.Fill(resultSet);

                // クエリ結果をプロパティに格納
                var list = new List<SQL_SEL0b0bUnit>();

                if (resultSet.Tables.Count > 0)
                {
                	foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0b0bUnit unit = new SQL_SEL0b0bUnit();
						list.Add(unit);
	                    
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);

	                    unit.KUMINO = ConvertToInt32(row["KUMINO"]);

	                    unit.LANE = ConvertToInt32(row["LANE"]);

	                    unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);

	                    unit.HIDUKE = ConvertToString(row["HIDUKE"]);

	                    unit.KAISI = ConvertToString(row["KAISI"]);

	                    unit.SYOSYU = ConvertToString(row["SYOSYU"]);

	                    unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);

	                    unit.ID = ConvertToInt32(row["ID"]);

	                    unit.KONSEINO = ConvertToInt32(row["KONSEINO"]);

	                    unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);

	                    unit.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);

	                    unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);

	                    unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);

	                    unit.KIROKU = ConvertToDecimal(row["KIROKU"]);

	                    unit.JYUNI = ConvertToInt32(row["JYUNI"]);

	                    unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);

	                    unit.PLUS = ConvertToInt32(row["PLUS"]);

	                    unit.RANK = ConvertToInt32(row["RANK"]);

	                    unit.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);

	                    unit.EXTEND1 = ConvertToString(row["EXTEND1"]);

	                    unit.EXTEND2 = ConvertToString(row["EXTEND2"]);

	                    unit.EXTEND3 = ConvertToString(row["EXTEND3"]);

	                    unit.EXTEND4 = ConvertToString(row["EXTEND4"]);

	                    unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);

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
