namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System;
  using System.Collections.Generic;
  using System.Collections;
  using System.Data;
  using System.Data.SqlClient;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class SQL_SEL1511 : QueryEvaluator, IEnumerable<SQL_SEL1511Unit> {
    
    private SQL_SEL1511Parameters parameters;

    protected System.Data.DataSet resultSet;
    
    private SQL_SEL1511Unit[] itemsField;

    /// <summary>
    /// Get the Id of this Query.
    /// </summary>
    /// <value>The identifier.</value>
    /// <remarks>
    /// Anytime a Query is made to be ran against the database, it must
    /// have a unique identifier. All XSD Generated Query Accessors
    /// should be generated with an Id. 
    /// </remarks>
    public override string Id {
      get {
        return "SQL_SEL1511";
      }
    }

    /// <summary>
    /// Gets the query statement
    /// </summary>
    /// <value>The query.</value>
    public override string Query {
      get {
        return "SELECT * FROM TBL_TAIKOU_KYOGI WHERE TAIKAINO = @TAIKAINO" +
            " AND KYOGINO = @KYOGINO";
      }
    }

    /// <summary>
    /// Gets/Sets the parameters used when the query is ran.
    /// </summary>
    /// <value>The parameters.</value>
    public SQL_SEL1511Parameters Parameters {
      get {
        return parameters;
      }
      set {
        parameters = value;
      }
    }

    /// <summary>
    /// The result set of the query
    /// </summary>
    /// <value>The result set.</value>
    /// <remarks>
    /// The result of a QueryEvaluator is stored within the QueryEvaluator.
    /// In some cases, the caller may wish to use a typed dataset of their
    /// own preferences or another method of data retreival. 
    /// </remarks>
    public System.Data.DataSet ResultSet {
      get {
        return resultSet;
      }
    }
    
    /// <summary>
    /// Retreives a SQL_SEL1511Unit at the specified index
    /// </summary>
    /// <param name="index">Index of the SQL_SEL1511Unit</param>
    /// <returns>The SQL_SEL1511Unit at the index</returns>
    public SQL_SEL1511Unit this[int index] {
      get {
        return Items[index];
      }
    }

    #region IEnumerable<SQL_SEL1511Unit> Members

    IEnumerator<SQL_SEL1511Unit> IEnumerable<SQL_SEL1511Unit>.GetEnumerator() {
      foreach (SQL_SEL1511Unit rowUnit in Items)
        yield return rowUnit;
    }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator() {
      return ((IEnumerable<SQL_SEL1511Unit>)this).GetEnumerator();
    }

    #endregion

    /// <summary>
    /// Construct a SQL_SEL1511 object
    /// </summary>
    /// <param name="parameters">QueryEvaluator specific Parameter used for SQL_SEL1511</param>
    public SQL_SEL1511(SQL_SEL1511Parameters parameters) {
      this.parameters = parameters;
    }

    /// <summary>
    /// Executes the query
    /// </summary>
    /// <remarks>
    /// This method is an overidden QueryEvaluator method. This will execute the query.
    /// </remarks>
    public override int ExecuteQuery() {
      resultSet = new DataSet();
      try {
        SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
        dataAdapter.SelectCommand.Transaction = Transaction;

        SqlParameterCollection sqlParameters =
          dataAdapter.SelectCommand.Parameters;
        sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value =
          parameters.TAIKAINO;
        sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value =
          parameters.KYOGINO;

        dataAdapter.Fill(resultSet);

        List<SQL_SEL1511Unit> itemList = new List<SQL_SEL1511Unit>();
        if (resultSet.Tables.Count > 0) {
          foreach (DataRow row in resultSet.Tables[0].Rows) {
            SQL_SEL1511Unit res = new SQL_SEL1511Unit();
    		itemList.Add(res);
            res.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
            res.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
            res.KYOGINO = ConvertToInt32(row["KYOGINO"]);
          }
          Items = itemList.ToArray();
        }
        return 0;
      }
      catch (Exception) {
        throw;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL1511Unit[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }
  }
  
  /// <remarks/>
  public class SQL_SEL1511Parameters {
    
    private int TAIKAINO_;
    
    private int KYOGINO_;
    
    /// <remarks/>
    public int TAIKAINO {
      get {
        return this.TAIKAINO_;
      }
      set {
        this.TAIKAINO_ = value;
      }
    }
    
    /// <remarks/>
    public int KYOGINO {
      get {
        return this.KYOGINO_;
      }
      set {
        this.KYOGINO_ = value;
      }
    }
  }
}
