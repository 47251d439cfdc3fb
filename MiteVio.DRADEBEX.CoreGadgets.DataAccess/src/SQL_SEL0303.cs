using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0303 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0303Unit> {
        
        private SQL_SEL0303Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0303Unit[] Items {
            get { return itemsField; }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL0303"; }
        }
        public override string Query {
            get { return @"SELECT TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM, ( SELECT TKM.SYUMOKUNO, TKM.ID, TKM.KONSEINO FROM TBL_KONSEI_MASTER AS TKM WHERE TKM.SYUMOKUNO = @KONSEINO ) AS TG WHERE TSM.SYUMOKUNO = TG.KONSEINO"; }
        }
        private SQL_SEL0303Parameters parameters;
        public SQL_SEL0303Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public SQL_SEL0303Unit this[int index] {
            get { return Items[index];}
        }
        #region IEnumerable<SQL_SEL0303Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0303Unit> System.Collections.Generic.IEnumerable<SQL_SEL0303Unit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }
        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0303Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0303(SQL_SEL0303Parameters parameters) {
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
                prms.Add("@KONSEINO", System.Data.SqlDbType.Int).Value = this.parameters.KONSEINO ;

                da.Fill(resultSet);
                var result = new System.Collections.Generic.List<SQL_SEL0303Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0303Unit result1 = new SQL_SEL0303Unit();
                        result.Add(result1);
                        result1.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        result1.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        result1.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        result1.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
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

    public class SQL_SEL0303Parameters
    {
        #region Private Member Variables
        private
        int KONSEINO_;
        #endregion
        #region Exposed Properties
        public int KONSEINO
        {
            get { return KONSEINO_;}
            set {KONSEINO_ = value;}
        }
        #endregion
    }
}
