namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.XPath;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa70a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa70aUnit>
    {
        
        private SQL_SELa70aUnit[] itemsField;

        private SQL_SELa70aParameters parameters;

        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SELa70aUnit[] Items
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

        public override string Id { get { return "SQL_SELa70a"; } }

        public override string Query
        {
            get
            {
                return
@"SELECT B.SYUMOKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELa70aParameters Parameters { get { return parameters; } set { parameters = value; } }
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SELa70aUnit this[int index] { get { return Items[index]; } }

        IEnumerator<SQL_SELa70aUnit> IEnumerable<SQL_SELa70aUnit>.GetEnumerator()
        {
            foreach (SQL_SELa70aUnit unit in Items) yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa70aUnit>)this).GetEnumerator();
        }

        public SQL_SELa70a(SQL_SELa70aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection param = cmd.Parameters;
                param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                da.Fill(resultSet);

                List<SQL_SELa70aUnit> units = new List<SQL_SELa70aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa70aUnit unit = new SQL_SELa70aUnit();
                        units.Add(unit);

                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    Items = units.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa70aUnit {
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
