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
    public class SQL_SELa307 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa307Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa307Unit[] itemsField;
#region Parameters
        SQL_SELa307Parameters parameters;
#endregion
        protected System.Data.DataSet resultSet;
        public override string Id { get { return "SQL_SELa307";} }
        public override string Query
        {
            get {
                return @"SELECT E.LAPNO,E.LAPMEI,D.KIROKU FROM TBL_REKIDAI AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON C.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_REKIDAI_LAP AS D ON D.TAIKAINO = A.TAIKAINO AND D.REKIDAINO = A.REKIDAINO LEFT JOIN TBL_LAP_MASTER AS E ON E.LAPNO = D.LAPNO WHERE A.TAIKAINO = @TAIKAINO AND A.REKIDAINO = @REKIDAINO ORDER BY E.PRINTNO";
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa307Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SELa307Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }
        public SQL_SELa307Unit this[int index] { get { return Items[index]; } }
        System.Collections.Generic.IEnumerator<SQL_SELa307Unit> System.Collections.Generic.IEnumerable<SQL_SELa307Unit>.GetEnumerator() {
            foreach (SQL_SELa307Unit item in Items)
                yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SELa307Unit>)this).GetEnumerator(); }
        public SQL_SELa307(SQL_SELa307Parameters parameters)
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
                    spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    spc.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
                adapter.Fill(resultSet);
                List<SQL_SELa307Unit> units = new List<SQL_SELa307Unit>();
                SQL_SELa307Unit unit;
            if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SELa307Unit();
                        units.Add(unit);
                        unit.LAPNO = ConvertToInt32(dr["LAPNO"]);
                        unit.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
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
    }
}
