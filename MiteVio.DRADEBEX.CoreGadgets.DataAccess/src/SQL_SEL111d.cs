namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL111d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111dUnit>, System.Collections.IEnumerable {
		
		private SQL_SEL111dUnit[] itemsField;

        private SQL_SEL111dParameters parameters;
        
        protected System.Data.DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL111dUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

        public override string Id
        {
            get { return "SQL_SEL111d"; }
        }

        public override string Query
        {
            get
            {
                return
@"SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI, TRO.KUMISUU, 
TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU, 
TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, TRO.TYAKUDORI, TRO.PLUS, 
TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, 
TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST, 
TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST, 
TKU.STARTTIME, KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI, 
KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROKUKUBUN, KG.SUBSYUMOKUKUBUN, 
TKU.KINOUFLG, TKU.LAPFLG, KG.KONSEIID, KG.SYUBETUMEI, KG.PRINTNO 
FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, 
( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.SEIBETUNO, TSM.SYUMOKUNO, 
TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, SUB.SUBMEI, SUB.SUBNO, SUB.KONSEIID, 
SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, TS.SYUBETUNO, 
TS.SYUBETUMEI, TSM.PRINTNO, SUB.SUB_PRINTNO 
FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, 
( SELECT 0 AS KONSEIID, K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, 
'' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO 
FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM 
WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO 
AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) 
UNION SELECT KM.ID AS KONSEIID, K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 
SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO 
FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM 
WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO ) AS SUB, 
TBL_SYUBETU AS TS 
WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO 
AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO AND TS.SYUBETUNO = TK.SYUBETUNO ) AS KG 
WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO AND TKU.KYOGINO = KG.KYOGINO AND 
TKU.SUBNO = KG.SUBNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO 
AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETUNO, KG.PRINTNO"
                ; }
        }

        public SQL_SEL111dParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        #region IEnumerable

        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SEL111dUnit> System.Collections.Generic.IEnumerable<SQL_SEL111dUnit>.GetEnumerator()
        {
            foreach (SQL_SEL111dUnit unit in this.Items)
            {
                yield return unit;                
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL111dUnit>)this).GetEnumerator();
        }
        #endregion



        #endregion

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL111dUnit this[int index]
        {
            get { return Items[index]; }
        }

        #region Constructors

        public SQL_SEL111d(SQL_SEL111dParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            
            try
            {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                if (this.parameters.HIDUKE != null)
                {
                    sqlParameterCollection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE; 
                }
                else
                {
                    sqlParameterCollection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; 
                }
                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL111dUnit> sQL_SEL111dUnitList = new System.Collections.Generic.List<SQL_SEL111dUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL111dUnit sQL_SEL111dUnit = new SQL_SEL111dUnit();
                        sQL_SEL111dUnitList.Add(sQL_SEL111dUnit);
                        
                        //SELECT TKU.KYOGINO
				        sQL_SEL111dUnit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						//SELECT TKU.SUBNO
				        sQL_SEL111dUnit.SUBNO = ConvertToInt32(row["SUBNO"]);
						//SELECT TRO.ROUNDNO
				        sQL_SEL111dUnit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						//SELECT TKU.KUMINO
				        sQL_SEL111dUnit.KUMINO = ConvertToInt32(row["KUMINO"]);
						//SELECT TRO.ROUNDMEI
				        sQL_SEL111dUnit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
						//SELECT TRO.KUMISUU
				        sQL_SEL111dUnit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
						//SELECT TRO.KUMINONINZUU
				        sQL_SEL111dUnit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
						//SELECT TRO.HIDUKE
				        sQL_SEL111dUnit.HIDUKE = ConvertToString(row["HIDUKE"]);
						//SELECT TRO.KAISI AS ROUNDKAISI
				        sQL_SEL111dUnit.ROUNDKAISI = ConvertToString(row["ROUNDKAISI"]);
						//SELECT TRO.SYOSYU AS ROUNDSYOSYU
				        sQL_SEL111dUnit.ROUNDSYOSYU = ConvertToString(row["ROUNDSYOSYU"]);
						//SELECT TKU.KAISI AS KUMIKAISI
				        sQL_SEL111dUnit.KUMIKAISI = ConvertToString(row["KUMIKAISI"]);
						//SELECT TKU.SYOSYU AS KUMISYOSYU
				        sQL_SEL111dUnit.KUMISYOSYU = ConvertToString(row["KUMISYOSYU"]);
						//SELECT TRO.TYAKUDORI
				        sQL_SEL111dUnit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
						//SELECT TRO.PLUS
				        sQL_SEL111dUnit.PLUS = ConvertToInt32(row["PLUS"]);
						//SELECT TRO.BASYO AS ROUNDBASYO
				        sQL_SEL111dUnit.ROUNDBASYO = ConvertToString(row["ROUNDBASYO"]);
						//SELECT TKU.BASYO AS KUMIBASYO
				        sQL_SEL111dUnit.KUMIBASYO = ConvertToString(row["KUMIBASYO"]);
						//SELECT TRO.TUKAKIROKU
				        sQL_SEL111dUnit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
						//SELECT TRO.KUMIWAKEFLG
				        sQL_SEL111dUnit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
						//SELECT TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG
				        sQL_SEL111dUnit.ROUNDROLLCALLFLG = ConvertToInt32(row["ROUNDROLLCALLFLG"]);
						//SELECT TRO.KYOGIFLG AS ROUNDKYOGIFLG
				        sQL_SEL111dUnit.ROUNDKYOGIFLG = ConvertToInt32(row["ROUNDKYOGIFLG"]);
						//SELECT TRO.HOST AS ROUNDHOST
				        sQL_SEL111dUnit.ROUNDHOST = ConvertToString(row["ROUNDHOST"]);
						//SELECT TKU.ROLLCALLFLG AS KUMIROLLCALLFLG
				        sQL_SEL111dUnit.KUMIROLLCALLFLG = ConvertToInt32(row["KUMIROLLCALLFLG"]);
						//SELECT TKU.KYOGIFLG AS KUMIKYOGIFLG
				        sQL_SEL111dUnit.KUMIKYOGIFLG = ConvertToInt32(row["KUMIKYOGIFLG"]);
						//SELECT TKU.HOST AS KUMIHOST
				        sQL_SEL111dUnit.KUMIHOST = ConvertToString(row["KUMIHOST"]);
						//SELECT TKU.STARTTIME
				        sQL_SEL111dUnit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
						//SELECT KG.KYOGIMEI
				        sQL_SEL111dUnit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						//SELECT KG.KYOGIKANA
				        sQL_SEL111dUnit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
						//SELECT KG.SEIBETUNO
				        sQL_SEL111dUnit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
						//SELECT KG.SYUMOKUNO
				        sQL_SEL111dUnit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						//SELECT KG.SYUMOKUMEI
				        sQL_SEL111dUnit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						//SELECT KG.KIROKUKUBUN
				        sQL_SEL111dUnit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						//SELECT KG.SYUMOKUKUBUN
				        sQL_SEL111dUnit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						//SELECT KG.SUBNO
				        sQL_SEL111dUnit.SUBNO1 = ConvertToInt32(row["SUBNO1"]);
						//SELECT KG.SUBMEI
				        sQL_SEL111dUnit.SUBMEI = ConvertToString(row["SUBMEI"]);
						//SELECT KG.SUBKIROKUKUBUN
				        sQL_SEL111dUnit.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
						//SELECT KG.SUBSYUMOKUKUBUN
				        sQL_SEL111dUnit.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
						//SELECT TKU.KINOUFLG
				        sQL_SEL111dUnit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
						//SELECT TKU.LAPFLG
				        sQL_SEL111dUnit.LAPFLG = ConvertToInt32(row["LAPFLG"]);
						//SELECT KG.KONSEIID
				        sQL_SEL111dUnit.KONSEIID = ConvertToInt32(row["KONSEIID"]);
						//SELECT KG.SYUBETUMEI
				        sQL_SEL111dUnit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
						//SELECT KG.PRINTNO
				        sQL_SEL111dUnit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
					}
                    this.Items = sQL_SEL111dUnitList.ToArray();
                }

            }
            catch (System.Exception)
            {
                throw;
            }

            return 0;
        }




    }    
}
