namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa707 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa707Unit> {
        
        private SQL_SELa707Unit[] itemsField;
        private SQL_SELa707Parameters parameters;
        protected DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa707Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SELa707";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT B.SYUMOKUNO,B.LAPNO,B.ID,C.LAPMEI,C.LAPKANA,C.BIKOU FROM TBL_KYOGI AS A LEFT JOIN TBL_LAP AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_LAP_MASTER AS C ON B.LAPNO = C.LAPNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO ORDER BY B.ID";
            }
        }

        public SQL_SELa707Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa707Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELa707Unit> メンバ

        IEnumerator<SQL_SELa707Unit> System.Collections.Generic.IEnumerable<SQL_SELa707Unit>.GetEnumerator()
        {
            foreach (SQL_SELa707Unit unit in Items)
            {
                yield return unit;
            }
        }



        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa707Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa707(SQL_SELa707Parameters parameters)
        {
            this.parameters = parameters;
        }
        /// <summary>
        /// クエリ発行
        /// </summary>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {

                System.Data.SqlClient.SqlDataAdapter da = new
                    System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                System.Data.SqlClient.SqlCommand cs = da.SelectCommand;
                cs.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection ps = cs.Parameters;

                ps.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                ps.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;


                 da.Fill(resultSet);

                 List<SQL_SELa707Unit> units = new List<SQL_SELa707Unit>();

                 if (resultSet.Tables.Count > 0)
                 {
                     foreach (DataRow row in resultSet.Tables[0].Rows)
                     {
                         SQL_SELa707Unit u = new SQL_SELa707Unit();
                         units.Add(u);

                        u.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);  
                        u.LAPNO = ConvertToInt32(row["LAPNO"]);  
                        u.ID = ConvertToInt32(row["ID"]);  
                        u.LAPMEI = ConvertToString(row["LAPMEI"]);  
                        u.LAPKANA = ConvertToString(row["LAPKANA"]);  
                        u.BIKOU = ConvertToString(row["BIKOU"]);  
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
}
