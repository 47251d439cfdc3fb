namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0601 : QueryEvaluator, IEnumerable<SQL_SEL0601Unit>, IEnumerable {
		
		private SQL_SEL0601Unit[] itemsField;
		
		private SQL_SEL0601Parameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0601Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
        public override string Id
        {
            get { return "SQL_SEL0601"; }
        }
        public override string Query
        {
            get { return "SELECT LA.LANE"+ 
                    "   , KS.KYOGISYANO"+ 
                    "   , KS.NUMBER1"+ 
                    "   , KS.NUMBER2"+ 
                    "   , KS.SEINEN"+ 
                    "   , KS.GAPPI"+ 
                    "   , KS.GAKUNEN"+ 
                    "   , KS.KYOGISYAMEI"+ 
                    "   , KS.KYOGISYAKANA"+ 
                    "   , S.SYOZOKUMEI"+ 
                    "   , S.SYOZOKUKANA"+ 
                    "   , KS.KOJINSYOZOKUTIMEI"+ 
                    "   , ST.SYOZOKUTIMEI"+ 
                    "   , RE.KIROKU"+ 
                    "   , RE.JYUNI"+ 
                    "   , RE.EXTEND3"+ 
                    "   , RE.RCOMMENT"+ 
                    "   , RE.EXTEND1"+ 
                    "   , LA.SYUKKETU"+ 
                    "   , SK.OPENFLG"+ 
                    "   , RE.EXTEND2"+ 
                    "   , RE.EXTEND4"+ 
                    "   , RE.PLUS"+ 
                    "   , S.SYOZOKUNO"+ 
                    "   , ST.SYOZOKUTINO"+ 
                    "   , RE.EXTEND5"+ 
                    " FROM TBL_LANE AS LA LEFT OUTER JOIN" + 
                    " (" + 
                    " SELECT LA.LANE, RE.KIROKU, RE.EXTEND1, RE.JYUNI" + 
                    "      , RE.EXTEND3, RE.RCOMMENT, RE.PLUS, RE.RANK" + 
                    "      , RE.SANKOKIROKU, RE.EXTEND2, RE.EXTEND4" + 
                    "      , RE.EXTEND5" + 
                    " FROM TBL_LANE AS LA ,TBL_RESULT AS RE" + 
                    " WHERE LA.TAIKAINO = RE.TAIKAINO" + 
                    " AND   LA.KYOGINO = RE.KYOGINO" + 
                    " AND   LA.SUBNO = RE.SUBNO" + 
                    " AND   LA.ROUNDNO = RE.ROUNDNO" + 
                    " AND   LA.KUMINO = RE.KUMINO" + 
                    " AND   LA.LANE = RE.LANE" + 
                    " AND   LA.TAIKAINO = @TAIKAINO" + 
                    " AND   LA.KYOGINO = @KYOGINO" + 
                    " AND   LA.ROUNDNO = @ROUNDNO" + 
                    " AND   LA.SUBNO = @SUBNO" + 
                    " AND   LA.KUMINO = @KUMINO" + 
                    " ) AS RE" + 
                    " ON LA.LANE = RE.LANE," + 
                    "  TBL_KYOGISYA AS KS" + 
                    " ,TBL_SYOZOKU AS S" + 
                    " ,TBL_SYOZOKUTI AS ST" + 
                    " ,TBL_SANKAKYOGI AS SK" + 
                    " WHERE LA.TAIKAINO = KS.TAIKAINO" + 
                    " AND   LA.KYOGISYANO = KS.KYOGISYANO" + 
                    " AND   LA.TAIKAINO = SK.TAIKAINO" + 
                    " AND   LA.KYOGISYANO = SK.KYOGISYANO" + 
                    " AND   LA.KYOGINO = SK.KYOGINO" + 
                    " AND   KS.TAIKAINO = S.TAIKAINO" + 
                    " AND   KS.SYOZOKUNO1 = S.SYOZOKUNO" + 
                    " AND   S.SYOZOKUTINO = ST.SYOZOKUTINO" + 
                    " AND  LA.TAIKAINO = @TAIKAINO " + 
                    " AND   LA.KYOGINO = @KYOGINO" + 
                    " AND   LA.ROUNDNO = @ROUNDNO" + 
                    " AND   LA.SUBNO = @SUBNO" + 
                    " AND   LA.KUMINO = @KUMINO " + 
                    " AND   (@KYOGISYAFLG IS NULL OR KS.KYOGISYAFLG = @KYOGISYAFLG)"; }
        }

		public SQL_SEL0601Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		public DataSet ResultSet
		{
			get { return resultSet; }
		}
		public SQL_SEL0601Unit this[int index]
        {
            get { return this.Items[index]; }
        }
        IEnumerator<SQL_SEL0601Unit> IEnumerable<SQL_SEL0601Unit>.GetEnumerator()
        {
            {
                SQL_SEL0601Unit[] tempVar = this.Items;
                foreach (SQL_SEL0601Unit Current in tempVar)
                {
                    yield return Current;
                }
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0601Unit>)this).GetEnumerator();
        }

        public SQL_SEL0601(SQL_SEL0601Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter a = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = a.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = cmd.Parameters;
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                if(this.parameters.KYOGISYAFLG.HasValue) {
                    parameterCollection.Add("@KYOGISYAFLG", SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }else{
                    parameterCollection.Add("@KYOGISYAFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                a.Fill(this.resultSet);
                List<SQL_SEL0601Unit> units = new List<SQL_SEL0601Unit>();
                if (0 < this.resultSet.Tables.Count)
                {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0601Unit unit = new SQL_SEL0601Unit();
                        units.Add(unit);

                        unit.LANE = QueryEvaluator.ConvertToInt32(resultRow["LANE"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(resultRow["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(resultRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(resultRow["NUMBER2"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(resultRow["SEINEN"]);
                        unit.GAPPI = QueryEvaluator.ConvertToString(resultRow["GAPPI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(resultRow["GAKUNEN"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(resultRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(resultRow["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(resultRow["SYOZOKUKANA"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUTIMEI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(resultRow["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(resultRow["JYUNI"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToString(resultRow["EXTEND3"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(resultRow["RCOMMENT"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(resultRow["EXTEND1"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(resultRow["SYUKKETU"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(resultRow["OPENFLG"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(resultRow["EXTEND2"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToString(resultRow["EXTEND4"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(resultRow["PLUS"]);
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(resultRow["SYOZOKUNO"]);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(resultRow["SYOZOKUTINO"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToString(resultRow["EXTEND5"]);

                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
	}
}
