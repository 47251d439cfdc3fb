namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL032e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL032eUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL032eUnit[] itemsField;
        
        private SQL_SEL032eParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {get{ return "SQL_SEL032e";}}
        public override string Query { get { return "SELECT COUNT(*) AS COUNT FROM TBL_TIMERACE WHERE TAIKAINO = @TAIKAINO" ; } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL032eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SEL032eParameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }
        
        public SQL_SEL032eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL032eUnit> System.Collections.Generic.IEnumerable<SQL_SEL032eUnit>.GetEnumerator() {
            foreach (SQL_SEL032eUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL032eUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL032e(SQL_SEL032eParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                da.Fill(resultSet);
                List<SQL_SEL032eUnit> dest = new List<SQL_SEL032eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow sender in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL032eUnit receiver = new SQL_SEL032eUnit();
                        dest.Add(receiver);
                        receiver.COUNT = ConvertToInt32(sender["COUNT"]);
                    }
                    this.Items = dest.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }
    }



    public class SQL_SEL032eParameters {

        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }


    }
}
