namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb814 : QueryEvaluator, IEnumerable<SQL_SELb814Unit> {
        
        private SQL_SELb814Unit[] itemsField;
        
        private SQL_SELb814Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb814Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id
        {
	        get { return "SQL_SELb814"; }
        }

        public override string Query
        {
	        get { return "SELECT * FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGINO = @KYOGINO AND SYUMOKUNO = @SYUMOKUNO"; }
        }
        
        public SQL_SELb814Parameters Parameters
        {
	        get { return this.parameters; }
	        set { this.parameters = value; }
        }
    
        public DataSet ResultSet
        {
	        get { return this.resultSet; }
        }

        public SQL_SELb814Unit this[int index]
        {
	        get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELb814Unit> Members

        IEnumerator<SQL_SELb814Unit> IEnumerable<SQL_SELb814Unit>.GetEnumerator()
        {
	        foreach( SQL_SELb814Unit sQL_SELb814Unit in Items )
		        yield return sQL_SELb814Unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
	        return ((IEnumerable<SQL_SELb814Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb814(SQL_SELb814Parameters parameters)
        {
	        this.parameters = parameters;
        }

        /****
         * Execute the query and get the data:
         *  -> put the results in the rows and return 0
         *  -> rethrow any exception
         ****/
        public override int ExecuteQuery()
        {

	        resultSet = new DataSet();
	        try
	        {
		        // Put the queries:
		        System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter( Query, Connection );
		        System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
		        sqlCommand.Transaction = Transaction;
		        System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;
		        sqlParameterCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.Parameters.TAIKAINO;
sqlParameterCollection.Add( "@KYOGISYANO", SqlDbType.Int ).Value = this.Parameters.KYOGISYANO;
sqlParameterCollection.Add( "@KYOGINO", SqlDbType.Int ).Value = this.Parameters.KYOGINO;
sqlParameterCollection.Add( "@SYUMOKUNO", SqlDbType.Int ).Value = this.Parameters.SYUMOKUNO;
		        sqlDataAdapter.Fill( resultSet );

		        // Put the data into a list, which will be put into this element:
		        List<SQL_SELb814Unit> listOfSQL_SELb814Units = new List<SQL_SELb814Unit>();
		        if( resultSet.Tables.Count > 0 )
		        {
			        foreach( DataRow dataRow in resultSet.Tables[0].Rows )
			        {
				        SQL_SELb814Unit sQL_SELb814UnitElement = new SQL_SELb814Unit();
				        listOfSQL_SELb814Units.Add( sQL_SELb814UnitElement );
				        sQL_SELb814UnitElement.TAIKAINO = ConvertToInt32( dataRow["TAIKAINO"] );
sQL_SELb814UnitElement.KYOGISYANO = ConvertToInt32( dataRow["KYOGISYANO"] );
sQL_SELb814UnitElement.KYOGINO = ConvertToInt32( dataRow["KYOGINO"] );
sQL_SELb814UnitElement.SYUMOKUNO = ConvertToInt32( dataRow["SYUMOKUNO"] );
sQL_SELb814UnitElement.KIROKU = ConvertToDecimal( dataRow["KIROKU"] );
sQL_SELb814UnitElement.KIROKUFLG = ConvertToInt32( dataRow["KIROKUFLG"] );
sQL_SELb814UnitElement.EXTEND1 = ConvertToInt32( dataRow["EXTEND1"] );
sQL_SELb814UnitElement.EXTEND2 = ConvertToInt32( dataRow["EXTEND2"] );
sQL_SELb814UnitElement.EXTEND3 = ConvertToInt32( dataRow["EXTEND3"] );
sQL_SELb814UnitElement.EXTEND4 = ConvertToDecimal( dataRow["EXTEND4"] );
sQL_SELb814UnitElement.EXTEND5 = ConvertToDecimal( dataRow["EXTEND5"] );
sQL_SELb814UnitElement.EXTEND6 = ConvertToDecimal( dataRow["EXTEND6"] );
sQL_SELb814UnitElement.EXTEND7 = ConvertToString( dataRow["EXTEND7"] );
sQL_SELb814UnitElement.EXTEND8 = ConvertToString( dataRow["EXTEND8"] );
sQL_SELb814UnitElement.EXTEND9 = ConvertToString( dataRow["EXTEND9"] );
			        }
			        Items = listOfSQL_SELb814Units.ToArray();
		        }
		        return 0;  
	        }
	        catch( Exception )
	        {
		        throw;
	        }
        }
    }
}
