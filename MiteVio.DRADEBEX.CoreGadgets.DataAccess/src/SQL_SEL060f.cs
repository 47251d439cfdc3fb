namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL060f
        : QueryEvaluator, IEnumerable<SQL_SEL060fUnit>
    {
        private SQL_SEL060fUnit[] itemsField;
        private SQL_SEL060fParameters parameters;
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL060fUnit[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }
        #region Properties
        public override string Id
        {
            get { return "SQL_SEL060f"; }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT LAP.LAPNO, LAP.ID, RS.KIROKU, RS.EXTEND1 ,RS.EXTEND2 "
                + "FROM ("
                + "SELECT LM.LAPNO, L.ID"
                + " FROM TBL_LAP AS L, TBL_LAP_MASTER AS LM, TBL_KYOGI AS K"
                + " WHERE K.TAIKAINO = @TAIKAINO"
                + " AND K.KYOGINO = @KYOGINO"
                + " AND K.SYUMOKUNO = L.SYUMOKUNO"
                + " AND L.LAPNO = LM.LAPNO "
                + ") AS LAP"
                + " LEFT OUTER JOIN"
                + " (SELECT RS.SIGINO, RS.KIROKU, RS.EXTEND1 , RS.EXTEND2"
                + " FROM TBL_RESULT_SIGI AS RS"
                + " WHERE RS.TAIKAINO = @TAIKAINO"
                + " AND RS.KYOGINO = @KYOGINO"
                + " AND RS.SUBNO = @SUBNO"
                + " AND RS.ROUNDNO = @ROUNDNO"
                + " AND RS.KUMINO = @KUMINO"
                + " AND RS.LANE = @LANE"
                + ") AS RS"
                + " ON LAP.LAPNO = RS.SIGINO ORDER BY LAP.ID";

            }
        }
        
        public SQL_SEL060fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        #endregion


        public SQL_SEL060f(SQL_SEL060fParameters parameters)
        { this.parameters = parameters; }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cm = adapter.SelectCommand;
                cm.Transaction = Transaction;

                #region parameters

                SqlParameterCollection p = cm.Parameters;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				p.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

				adapter.Fill(resultSet);

				List<SQL_SEL060fUnit> items = new List<SQL_SEL060fUnit>();

				if (resultSet.Tables.Count > 0)
				{
				    foreach (DataRow row in resultSet.Tables[0].Rows)
				    {
				        SQL_SEL060fUnit item = new SQL_SEL060fUnit();
				        items.Add(item);
				        item.LAPNO = ConvertToInt32(row["LAPNO"]);
				        item.ID = ConvertToInt32(row["ID"]);
				        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
				        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
				        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
				    }
				    Items = items.ToArray();
				}

				#endregion

				return 0;
            }
            catch (Exception)
            { throw; }
        }

        #region IEnumerable<SQL_SEL060fUnit> Members

        IEnumerator<SQL_SEL060fUnit> IEnumerable<SQL_SEL060fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL060fUnit item in Items) { yield return item; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        { return ((IEnumerable<SQL_SEL060fUnit>)this).GetEnumerator(); }

        public SQL_SEL060fUnit this[int index]
        { get { return Items[index]; } }

        #endregion
    }

}
