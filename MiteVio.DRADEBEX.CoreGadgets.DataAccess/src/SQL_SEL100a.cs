using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL100a : QueryEvaluator, IEnumerable<SQL_SEL100aUnit> 
    {
        private SQL_SEL100aParameters parameters;
        
        protected DataSet resultSet;

        private SQL_SEL100aUnit[] itemsField;
        
        public override String Id
        {
            get { return "SQL_SEL100a"; }
        }

        public override String Query
        {
            get
            {
                return
@"SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUNO,C.SYOZOKUMEI,C.SYOZOKUSEISIKI,C.SYOZOKUKANA,D.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND B.SYOZOKU = C.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS D ON C.SYOZOKUTINO = D.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO ORDER BY B.JYUNI,B.TOKUTEN,C.SYOZOKUNO";
            }
        }

        public SQL_SEL100aParameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL100aUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL100aUnit> IEnumerable<SQL_SEL100aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL100aUnit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL100aUnit>)this).GetEnumerator();
        }

        public SQL_SEL100a(SQL_SEL100aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                this.resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection cmdParam = cmd.Parameters;
                cmdParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cmdParam.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
                da.Fill(resultSet);

                
                List<SQL_SEL100aUnit> itemArray = new List<SQL_SEL100aUnit>();  
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL100aUnit unit = new SQL_SEL100aUnit();
                        itemArray.Add(unit);
                        unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        unit.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        unit.BONUS = ConvertToDecimal(row["BONUS"]);
                        unit.SANKA = ConvertToDecimal(row["SANKA"]);
                    }
                    Items = itemArray.ToArray();
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL100aUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL100aParameters
    {
        private int TAIKAINO_;

        private int TAIKOSENNO_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int TAIKOSENNO
        {
            set { TAIKOSENNO_ = value; }
            get { return TAIKOSENNO_; }
        }
    }
}
