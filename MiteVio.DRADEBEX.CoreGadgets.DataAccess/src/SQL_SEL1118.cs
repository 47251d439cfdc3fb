namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1118 :  QueryEvaluator, IEnumerable<SQL_SEL1118Unit>, System.Collections.IEnumerable {

        SQL_SEL1118Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL1118Unit[] itemsField;

        public override string Id
        {
	        get 
	        { 
		        return "SQL_SEL1118"; 
	        }
        }

        public override string Query
        {
            get {
                return "SELECT TAIKOSENNO,SYUKEIMEI,HOUHOU,SENTAKU FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SEL1118Parameters Parameters
        {
	        get 
	        {
                return this.parameters;
	        }
	        set
	        {
                this.parameters = value;
	        }
        }

        public DataSet ResultSet
        {
	        get 
	        { 
		        return this.resultSet; 
	        }
        }

        public SQL_SEL1118Unit this[int index]
        {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SEL1118Unit> メンバ

        IEnumerator<SQL_SEL1118Unit> IEnumerable<SQL_SEL1118Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1118Unit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1118Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1118(SQL_SEL1118Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);

                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection param = command.Parameters;

                param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                dataAdapter.Fill(resultSet);

                List<SQL_SEL1118Unit> res = new List<SQL_SEL1118Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1118Unit unit = new SQL_SEL1118Unit();
                        res.Add(unit);

                        unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        unit.SYUKEIMEI = ConvertToString(row["SYUKEIMEI"]);
                        unit.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        unit.SENTAKU = ConvertToInt32(row["SENTAKU"]);
                    }

                    this.Items = res.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1118Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1118Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
