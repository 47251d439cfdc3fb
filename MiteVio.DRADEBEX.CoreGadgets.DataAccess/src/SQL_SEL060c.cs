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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL060c : QueryEvaluator, IEnumerable<SQL_SEL060cUnit>, IEnumerable {
		
		private SQL_SEL060cUnit[] itemsField;
		
		private SQL_SEL060cParameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL060cUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
        public override string Id
        {
            get { return "SQL_SEL060c"; }
        }
        public override string Query
        {
            get { return "SELECT O.LANE, KS.KYOGISYANO, O.SOUJUN, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, S.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI" + 
                    " FROM TBL_ORDER AS O, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST" + 
                    " WHERE O.TAIKAINO = KS.TAIKAINO AND O.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO AND O.KUMINO = @KUMINO" + 
                    " ORDER BY O.LANE, O.SOUJUN"; }
        }

		public SQL_SEL060cParameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		public DataSet ResultSet
		{
			get { return resultSet; }
		}
		public SQL_SEL060cUnit this[int index]
        {
            get { return this.Items[index]; }
        }
        IEnumerator<SQL_SEL060cUnit> IEnumerable<SQL_SEL060cUnit>.GetEnumerator()
        {
            {
                SQL_SEL060cUnit[] tempVar = this.Items;
                foreach (SQL_SEL060cUnit Current in tempVar)
                {
                    yield return Current;
                }
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL060cUnit>)this).GetEnumerator();
        }

        public SQL_SEL060c(SQL_SEL060cParameters parameters)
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
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                a.Fill(this.resultSet);
                List<SQL_SEL060cUnit> units = new List<SQL_SEL060cUnit>();
                if (0 < this.resultSet.Tables.Count)
                {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL060cUnit unit = new SQL_SEL060cUnit();
                        units.Add(unit);

                        unit.LANE = QueryEvaluator.ConvertToInt32(resultRow["LANE"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(resultRow["KYOGISYANO"]);
                        unit.SOUJUN = QueryEvaluator.ConvertToInt32(resultRow["SOUJUN"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(resultRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(resultRow["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(resultRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(resultRow["KYOGISYAKANA"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(resultRow["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(resultRow["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(resultRow["SEINEN"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUTIMEI"]);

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
