namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa703 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa703Unit>, System.Collections.IEnumerable {
#region Parameters
        SQL_SELa703Parameters parameters;
#endregion
        protected System.Data.DataSet resultSet;
        public override string Id { get { return "SQL_SELa703";} }
        public override string Query
        {
            get {
                return @"SELECT (A.KYOGIMEI + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + C.SYUMOKUMEI ELSE '' END) AS KYOGIMEI, (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.SYUMOKUKUBUN ELSE B.SYUMOKUKUBUN END) AS SYUMOKUKUBUN , (CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.KIROKUKUBUN ELSE B.KIROKUKUBUN END) AS KIROKUKUBUN FROM TBL_KYOGI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON @SYUMOKUNO_SUB = C.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
            }
        }
        public SQL_SELa703Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }
        public SQL_SELa703Unit this[int index] { get { return Items[index]; } }
        System.Collections.Generic.IEnumerator<SQL_SELa703Unit> System.Collections.Generic.IEnumerable<SQL_SELa703Unit>.GetEnumerator() {
            foreach (SQL_SELa703Unit item in Items)
                yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SELa703Unit>)this).GetEnumerator(); }
        public SQL_SELa703(SQL_SELa703Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
            resultSet = new System.Data.DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection spc = cmd.Parameters;
            if (parameters.SYUMOKUKUBUN_KON.HasValue)
            {
                        spc.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_KON;
                }
                else
                {
                        spc.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                    spc.Add("@SYUMOKUNO_SUB", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO_SUB;
                    spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                adapter.Fill(resultSet);
                List<SQL_SELa703Unit> units = new List<SQL_SELa703Unit>();
                SQL_SELa703Unit unit;
            if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SELa703Unit();
                        units.Add(unit);
                        unit.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
            catch(Exception)
            {
                throw;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa703Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        private SQL_SELa703Unit[] itemsField;
    }
}
