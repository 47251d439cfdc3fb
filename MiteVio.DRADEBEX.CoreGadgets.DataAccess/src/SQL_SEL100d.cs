using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL100d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL100dUnit>, System.Collections.IEnumerable {   
             
        private SQL_SEL100dUnit[] itemsField;

        SQL_SEL100dParameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL100dUnit[] Items { get { return itemsField; } set { itemsField = value; } }

        public override string Id { get { return "SQL_SEL100d"; } }
        public override string Query {
            get {
                return @"SELECT E.JYUNI,COUNT(E.JYUNI) AS CNT FROM TBL_KYOGI AS B LEFT JOIN TBL_KYOGISYA AS C ON B.TAIKAINO = C.TAIKAINO LEFT JOIN TBL_LANE AS D ON B.TAIKAINO = D.TAIKAINO AND B.KYOGINO = D.KYOGINO AND C.KYOGISYANO = D.KYOGISYANO LEFT JOIN TBL_RESULT AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO AND D.SUBNO = E.SUBNO AND D.ROUNDNO = E.ROUNDNO AND D.KUMINO = E.KUMINO AND D.LANE = E.LANE LEFT JOIN TBL_SYUMOKU_MASTER AS F ON B.SYUMOKUNO = F.SYUMOKUNO WHERE B.TAIKAINO = @TAIKAINO AND C.KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI AND B.KYOGINO = @KYOGINO AND 0 < E.JYUNI AND F.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED GROUP BY B.TAIKAINO,B.KYOGINO,C.KOJINSYOZOKUTIMEI,E.JYUNI HAVING 0 < COUNT(E.JYUNI) ORDER BY E.JYUNI";
            }
        }

        public SQL_SEL100dParameters Parameters { get { return parameters; } set { parameters = value; } }

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL100dUnit this[int index] {
          get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL100dUnit> System.Collections.Generic.IEnumerable<SQL_SEL100dUnit>.GetEnumerator() {
            foreach (SQL_SEL100dUnit Item in this.Items) yield return Item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL100dUnit>)this).GetEnumerator(); }

        public SQL_SEL100d(SQL_SEL100dParameters parameters) 
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sqlSelectCommand = sqlDataAdapter.SelectCommand;
                sqlSelectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParameters = sqlSelectCommand.Parameters;
  				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				if (parameters.KOJINSYOZOKUTIMEI != null)
					sqlParameters.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
				else
					sqlParameters.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = DBNull.Value;	
  				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				if (parameters.SYUMOKUKUBUN_MIXED != null)
					sqlParameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_MIXED;
				else
					sqlParameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = DBNull.Value;	
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SEL100dUnit> Items = new List<SQL_SEL100dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
						SQL_SEL100dUnit item = new SQL_SEL100dUnit();
						Items.Add(item);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                    }
                    this.Items = Items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class SQL_SEL100dUnit {
        private int jYUNIField;

		private bool jYUNIFieldSpecified;
        private int cNTField;

		private bool cNTFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI
		{
		    get { return this.jYUNIField; }
		    set { this.jYUNIField = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool JYUNISpecified { get { return this.jYUNIFieldSpecified; } set { this.jYUNIFieldSpecified = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CNT
		{
		    get { return this.cNTField; }
		    set { this.cNTField = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool CNTSpecified { get { return this.cNTFieldSpecified; } set { this.cNTFieldSpecified = value; } }

    }
}
