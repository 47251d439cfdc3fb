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
    public class SQL_SELa71b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa71bUnit> {

        private SQL_SELa71bUnit[] itemsField;

        private SQL_SELa71bParameters parameters;
        protected DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa71bUnit[] Items {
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
                return "SQL_SELa71b";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT EXTEND2 AS SIGIJYUN FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SELa71bParameters Parameters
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

        public SQL_SELa71bUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELa71bUnit> メンバ

        IEnumerator<SQL_SELa71bUnit> System.Collections.Generic.IEnumerable<SQL_SELa71bUnit>.GetEnumerator()
        {
            foreach (SQL_SELa71bUnit unit in Items)
            {
                yield return unit;
            }
        }



        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa71bUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa71b(SQL_SELa71bParameters parameters)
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
                ps.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                ps.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                ps.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;


                 da.Fill(resultSet);

                 List<SQL_SELa71bUnit> units = new List<SQL_SELa71bUnit>();

                 if (resultSet.Tables.Count > 0)
                 {
                     foreach (DataRow row in resultSet.Tables[0].Rows)
                     {
                         SQL_SELa71bUnit u = new SQL_SELa71bUnit();
                         units.Add(u);

                        u.SIGIJYUN = ConvertToString(row["SIGIJYUN"]);  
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

    public class SQL_SELa71bParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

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

        public int SUBNO 
        { 
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO 
        { 
            get
            {
                return ROUNDNO_;
            }
            set
            {
                ROUNDNO_ = value;
            }
        }

        public int KUMINO 
        { 
            get
            {
                return KUMINO_;
            }
            set
            {
                KUMINO_ = value;
            }
        }

    }
}
