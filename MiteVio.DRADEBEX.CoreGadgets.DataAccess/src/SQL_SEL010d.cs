namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL010d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL010dUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL010dUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL010dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SEL010d"; }
        }
        
        public override string Query {
            get { 
				
					return  @"SELECT ISNULL(MAX(PRINTNO),0) AS PRINTNO FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG"; 
            }
        }
		
		private SQL_SEL010dParameters parameters;
        
        public SQL_SEL010dParameters Parameters {
		
            get { 
				
					return parameters;
            }
            set { 
				
					parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL010dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL010d(SQL_SEL010dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;

                sqlParams.Add("@KUBUNFLG", System.Data.SqlDbType.Int).Value = parameters.KUBUNFLG;
                da.Fill(resultSet);

                List<SQL_SEL010dUnit> units = new List<SQL_SEL010dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow rowData in resultSet.Tables[0].Rows) {
                        SQL_SEL010dUnit unit = new SQL_SEL010dUnit();
                        units.Add(unit);
                        // TBL_LAP_MASTER
                        // Unit.PRINTNO = PRINTNO
                        unit.PRINTNO = ConvertToInt32(rowData["PRINTNO"]);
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

        #region IEnumerable<SQL_SEL010dUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL010dUnit> System.Collections.Generic.IEnumerable<SQL_SEL010dUnit>.GetEnumerator()
        {
            SQL_SEL010dUnit[] units;
            units = Items;

			
            foreach (SQL_SEL010dUnit item in units)
            {
                yield return item;
            }


        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL010dUnit>)this).GetEnumerator();
        }

        #endregion

    }


}
