using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d13 : QueryEvaluator, IEnumerable<SQL_SEL0d13Unit> 
    {
        private SQL_SEL0d13Parameters parameters;
        
        protected DataSet resultSet;

        private SQL_SEL0d13Unit[] itemsField;

        public override String Id
        {
            get { return "SQL_SEL0d13"; }
        }

        public override String Query
        {
            get
            {
                return
@"SELECT TR.EXTEND2 AS SOKUTEIKUBUN, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN FROM TBL_RESULT AS TR, TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND TR.SUBNO = @SUBNO AND TR.ROUNDNO = @ROUNDNO AND TR.KUMINO = @KUMINO AND TR.LANE = @LANE AND TK.TAIKAINO = TR.TAIKAINO AND TK.KYOGINO = TR.KYOGINO AND TSM.SYUMOKUNO = TK.SYUMOKUNO";
            }
        }

        public SQL_SEL0d13Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0d13Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL0d13Unit> IEnumerable<SQL_SEL0d13Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0d13Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0d13Unit>)this).GetEnumerator();
        }

        public SQL_SEL0d13(SQL_SEL0d13Parameters parameters)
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
                cmdParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cmdParam.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                cmdParam.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                cmdParam.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                cmdParam.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                da.Fill(resultSet);
                
                List<SQL_SEL0d13Unit> itemArray = new List<SQL_SEL0d13Unit>();  
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d13Unit unit = new SQL_SEL0d13Unit();
                        itemArray.Add(unit);
                        unit.SOKUTEIKUBUN = ConvertToString(row["SOKUTEIKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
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
		public SQL_SEL0d13Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
