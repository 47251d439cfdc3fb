using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb724 
        : QueryEvaluator, IEnumerable<SQL_SELb724Unit>
    {
    public override string Id { get { return "SQL_SELb724"; } }
    public override string Query { get { return @"SELECT KG.KYOGINO , KG.KYOGIMEI , SM.KONSEIFLG , SM.BIKOU FROM TBL_KYOGI KG INNER JOIN TBL_SYUMOKU_MASTER SM ON KG.SYUMOKUNO = SM.SYUMOKUNO WHERE KG.TAIKAINO = @TAIKAINO AND KG.KYOGINO = @KYOGINO"; } }

        private SQL_SELb724Parameters parameters;
        /// <summary>
        /// Holds the parameters for the query
        /// </summary>
        public SQL_SELb724Parameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;
        /// <summary>
        /// Holds the query results
        /// </summary>
        public DataSet ResultSet { get { return resultSet; } }

        private SQL_SELb724Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb724Unit[] Items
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
            
        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        public SQL_SELb724Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELb724Unit> IEnumerable<SQL_SELb724Unit>.GetEnumerator()
        {
            foreach (var item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb724Unit>)this).GetEnumerator();
        }

        public SQL_SELb724(SQL_SELb724Parameters parameters) : base()
        {
		    this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
		    try
		    {
			    resultSet = new DataSet();
			    SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);

			    SqlCommand cmd = da.SelectCommand;
			    cmd.Transaction = Transaction;

			    SqlParameterCollection parms = cmd.Parameters;

			    parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
			    parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                da.Fill(resultSet);
                

			    List<SQL_SELb724Unit> items = new List<SQL_SELb724Unit>();
			    if (resultSet.Tables.Count > 0)
			    {
				    foreach (DataRow row in resultSet.Tables[0].Rows)
				    {
					    SQL_SELb724Unit unit = new SQL_SELb724Unit();
					    items.Add(unit);
unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
unit.KONSEIFLG = ConvertToInt32(row["KONSEIFLG"]);
unit.KONSEIFLGSpecified = true;
unit.BIKOU = ConvertToString(row["BIKOU"]);

				    }
				    Items = items.ToArray();
			    }
			    return 0;
		    }
		    catch (Exception)
		    {
			    throw;
		    }
	    }
    }
}
