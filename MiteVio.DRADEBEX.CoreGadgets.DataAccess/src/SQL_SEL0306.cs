using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0306 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0306Unit> {
        
        private SQL_SEL0306Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0306Unit[] Items {
            get { return itemsField; }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL0306"; }
        }
        public override string Query {
            get { return @"SELECT TOP 1 KM.ID, KM.KONSEINO FROM TBL_ROUND AS R, TBL_KYOGI AS K, TBL_KONSEI_MASTER AS KM WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = KM.SYUMOKUNO ORDER BY KM.ID DESC"; }
        }
        private SQL_SEL0306Parameters parameters;
        public SQL_SEL0306Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public SQL_SEL0306Unit this[int index] {
            get { return Items[index];}
        }
        #region IEnumerable<SQL_SEL0306Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0306Unit> System.Collections.Generic.IEnumerable<SQL_SEL0306Unit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0306Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0306(SQL_SEL0306Parameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO ;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO ;

                da.Fill(resultSet);
                var result = new System.Collections.Generic.List<SQL_SEL0306Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0306Unit result1 = new SQL_SEL0306Unit();
                        result.Add(result1);
                        result1.ID = ConvertToInt32(row["ID"]);
                        result1.KONSEINO = ConvertToInt32(row["KONSEINO"]);
                    }
                    this.Items = result.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
    }

    public class SQL_SEL0306Parameters
    {
        #region Private Member Variables
        private
        int TAIKAINO_;
        #endregion
        #region Exposed Properties
        public int TAIKAINO
        {
            get { return TAIKAINO_;}
            set {TAIKAINO_ = value;}
        }
        #endregion
        private
        int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_;}
            set {KYOGINO_ = value;}
        }
    }
}
