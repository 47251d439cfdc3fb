using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0328 : QueryEvaluator, IEnumerable<SQL_SEL0328Unit>
    {
        
        private SQL_SEL0328Unit[] itemsField;
        
        private SQL_SEL0328Parameters parameters;

        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0328Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0328";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL0328Parameters Parameters
        {
            set
            {
                this.parameters = value;
            }
            get
            {
                return this.parameters;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0328Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0328Unit> Members

        IEnumerator<SQL_SEL0328Unit> IEnumerable<SQL_SEL0328Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0328Unit unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0328Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0328(SQL_SEL0328Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            
            try 
	        {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand com = da.SelectCommand;
                com.Transaction = this.Transaction;
                SqlParameterCollection paramCol = com.Parameters;
		        paramCol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
		        paramCol.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
		        paramCol.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
		        paramCol.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                da.Fill(this.resultSet);

                List<SQL_SEL0328Unit> list = new List<SQL_SEL0328Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0328Unit u = new SQL_SEL0328Unit();
                        list.Add(u);

                        u.KUMINO = QueryEvaluator.ConvertToInt32(dr["KUMINO"]);
                        u.LANE = QueryEvaluator.ConvertToInt32(dr["LANE"]);
                        u.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        u.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        u.RCOMMENT = QueryEvaluator.ConvertToString(dr["RCOMMENT"]);
                        u.PLUS = QueryEvaluator.ConvertToInt32(dr["PLUS"]);
                        u.RANK = QueryEvaluator.ConvertToInt32(dr["RANK"]);
                        u.SANKOKIROKU = QueryEvaluator.ConvertToString(dr["SANKOKIROKU"]);
                        u.EXTEND1 = QueryEvaluator.ConvertToString(dr["EXTEND1"]);
                        u.EXTEND2 = QueryEvaluator.ConvertToString(dr["EXTEND2"]);
                        u.EXTEND3 = QueryEvaluator.ConvertToString(dr["EXTEND3"]);
                        u.EXTEND4 = QueryEvaluator.ConvertToString(dr["EXTEND4"]);
                        u.EXTEND5 = QueryEvaluator.ConvertToString(dr["EXTEND5"]);
                    }

                    this.Items = list.ToArray();
                }
	        }
	        catch (Exception)
	        {
		        throw;
	        }
            
            return 0;
        }
    }
}
