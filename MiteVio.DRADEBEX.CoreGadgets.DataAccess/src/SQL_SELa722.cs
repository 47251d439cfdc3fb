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
    public class SQL_SELa722 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa722Unit> {

        private SQL_SELa722Unit[] itemsField;
        private SQL_SELa722Parameters parameters;
        protected DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa722Unit[] Items {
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
                return "SQL_SELa722";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,KYOGISYANO,NUMBER1,NUMBER2, KYOGISYAMEI,GAKUNEN,SEINEN,KYOGISYAKANA,KOJINSYOZOKUTIMEI, SYOZOKUMEI, JYUNI,TOKUTEN FROM VW_RANKINGLIST_KONSEI_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELa722Parameters Parameters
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

        public SQL_SELa722Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELa722Unit> メンバ

        IEnumerator<SQL_SELa722Unit> System.Collections.Generic.IEnumerable<SQL_SELa722Unit>.GetEnumerator()
        {
            foreach (SQL_SELa722Unit unit in Items)
            {
                yield return unit;
            }
        }



        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa722Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa722(SQL_SELa722Parameters parameters)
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

                 List<SQL_SELa722Unit> units = new List<SQL_SELa722Unit>();

                 if (resultSet.Tables.Count > 0)
                 {
                     foreach (DataRow row in resultSet.Tables[0].Rows)
                     {
                         SQL_SELa722Unit u = new SQL_SELa722Unit();
                         units.Add(u);

                        u.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);  
                        u.KYOGINO = ConvertToInt32(row["KYOGINO"]);  
                        u.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);  
                        u.NUMBER1 = ConvertToString(row["NUMBER1"]);  
                        u.NUMBER2 = ConvertToInt32(row["NUMBER2"]);  
                        u.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);  
                        u.GAKUNEN = ConvertToString(row["GAKUNEN"]);  
                        u.SEINEN = ConvertToString(row["SEINEN"]);  
                        u.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);  
                        u.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);  
                        u.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);  
                        u.JYUNI = ConvertToInt32(row["JYUNI"]);  
                        u.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);  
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

    public class SQL_SELa722Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO 
        { 
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO 
        { 
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }

    }
}
