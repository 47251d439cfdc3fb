namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL031e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL031eUnit> {
        
        private SQL_SEL031eUnit[] itemsField;

        private SQL_SEL031eParameters parameters;
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL031eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region Properties
        public override string Id
        {
            get
            {
                return "SQL_SEL031e";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS CNT FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO";
            }
        }
        public SQL_SEL031eParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        #endregion

        public SQL_SEL031e(SQL_SEL031eParameters parameters)
        {
            this.parameters = parameters;
        }

        System.Collections.Generic.IEnumerator<SQL_SEL031eUnit> System.Collections.Generic.IEnumerable<SQL_SEL031eUnit>.GetEnumerator() {
            foreach (SQL_SEL031eUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL031eUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL031eUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter resultAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand resultCommand = resultAdapter.SelectCommand;
                resultCommand.Transaction = this.Transaction;
                SqlParameterCollection resultParameters = resultCommand.Parameters;
    	                resultParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
	                resultParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
	                resultParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
	                resultParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
	                resultParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                resultAdapter.Fill(resultSet);
                List<SQL_SEL031eUnit> units = new List<SQL_SEL031eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL031eUnit unit = new SQL_SEL031eUnit();
                        units.Add(unit);
                        unit.CNT = ConvertToInt32(row["CNT"]);
                    }
                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (Exception ex)
            {
                Debug.Fail(ex.Message);
                throw;
            }
        }
    }
}
