namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf009 : QueryEvaluator, IEnumerable<SQL_SELf009Unit> {
        
        private SQL_SELf009Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf009Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        private SQL_SELf009Parameters parameters;
        public override string Id
        {
            get
            {
                return "SQL_SELf009";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT SYUKEIMEI FROM TBL_TAIKOU WHERE TAIKAINO = @TAIKAINO AND TAIKOSENNO = @TAIKOSENNO;";
            }
        }
        public SQL_SELf009Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELf009Unit this[int index]
        {
            get { return Items[index]; }
        }
        System.Collections.Generic.IEnumerator<SQL_SELf009Unit> System.Collections.Generic.IEnumerable<SQL_SELf009Unit>.GetEnumerator()
        {
            foreach (SQL_SELf009Unit unit in Items)
                yield return unit;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf009Unit>)this).GetEnumerator();
        }
        public SQL_SELf009(SQL_SELf009Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection param = selectCommand.Parameters;
                param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
                
                da.Fill(resultSet);

                List<SQL_SELf009Unit> list = new List<SQL_SELf009Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf009Unit unit = new SQL_SELf009Unit();
                        list.Add(unit);

                        unit.SYUKEIMEI = ConvertToString(row["SYUKEIMEI"]);
                    }

                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    /// <summary>
    /// f009's Parameters.
    /// </summary>
    public class SQL_SELf009Parameters
    {
        private int TAIKAINO_;
        private int TAIKOSENNO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int TAIKOSENNO
        {
            get { return TAIKOSENNO_; }
            set { TAIKOSENNO_ = value; }
        }
    }
}
