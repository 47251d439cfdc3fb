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
    public class SQL_SEL031c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL031cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL031cUnit[] itemsField;
        
        private SQL_SEL031cParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {get{ return "SQL_SEL031c";}}
        public override string Query { get { return "SELECT TKU.ROUNDNO, TKU.KUMINO, TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.HOST, TKU.KINOUFLG " + "FROM TBL_KUMI AS TKU WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO" ; } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL031cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SEL031cParameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }
        
        public SQL_SEL031cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL031cUnit> System.Collections.Generic.IEnumerable<SQL_SEL031cUnit>.GetEnumerator() {
            foreach (SQL_SEL031cUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL031cUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL031c(SQL_SEL031cParameters parameters)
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
                prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                prms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                da.Fill(resultSet);
                List<SQL_SEL031cUnit> dest = new List<SQL_SEL031cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow sender in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL031cUnit receiver = new SQL_SEL031cUnit();
                        dest.Add(receiver);
                        receiver.ROUNDNO = ConvertToInt32(sender["ROUNDNO"]);
                        receiver.KUMINO = ConvertToInt32(sender["KUMINO"]);
                        receiver.KYOGIFLG = ConvertToInt32(sender["KYOGIFLG"]);
                        receiver.ROLLCALLFLG = ConvertToInt32(sender["ROLLCALLFLG"]);
                        receiver.HOST = ConvertToString(sender["HOST"]);
                        receiver.KINOUFLG = ConvertToInt32(sender["KINOUFLG"]);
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
}
