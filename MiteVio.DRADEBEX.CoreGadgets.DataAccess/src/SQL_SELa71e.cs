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
    public class SQL_SELa71e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa71eUnit> {

        private SQL_SELa71eUnit[] itemsField;

        private SQL_SELa71eParameters parameters;
        protected DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa71eUnit[] Items {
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
                return "SQL_SELa71e";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,KETTEISENNO,KETTEISENMEI,JYUNI ,NUMBER1,NUMBER2,KYOGISYAMEI,KYOGISYAKANA,GAKUNEN,SEINEN,SYOZOKUMEI ,KOJINSYOZOKUTIMEI,SIGINO,KIROKU,SIGIKEKKA,KETTEISENFLG,SIGIJYUN FROM VW_RESULTLIST_TAKASA_KETTEISEN WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }

        public SQL_SELa71eParameters Parameters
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

        public SQL_SELa71eUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELa71eUnit> メンバ

        IEnumerator<SQL_SELa71eUnit> System.Collections.Generic.IEnumerable<SQL_SELa71eUnit>.GetEnumerator()
        {
            foreach (SQL_SELa71eUnit unit in Items)
            {
                yield return unit;
            }
        }



        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa71eUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa71e(SQL_SELa71eParameters parameters)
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


                 da.Fill(resultSet);

                 List<SQL_SELa71eUnit> units = new List<SQL_SELa71eUnit>();

                 if (resultSet.Tables.Count > 0)
                 {
                     foreach (DataRow row in resultSet.Tables[0].Rows)
                     {
                         SQL_SELa71eUnit u = new SQL_SELa71eUnit();
                         units.Add(u);

                        u.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);  
                        u.KYOGINO = ConvertToInt32(row["KYOGINO"]);  
                        u.SUBNO = ConvertToInt32(row["SUBNO"]);  
                        u.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);  
                        u.KUMINO = ConvertToInt32(row["KUMINO"]);  
                        u.LANE = ConvertToInt32(row["LANE"]);  
                        u.KETTEISENNO = ConvertToString(row["KETTEISENNO"]);  
                        u.KETTEISENMEI = ConvertToString(row["KETTEISENMEI"]);  
                        u.JYUNI = ConvertToString(row["JYUNI"]);  
                        u.NUMBER1 = ConvertToString(row["NUMBER1"]);  
                        u.NUMBER2 = ConvertToInt32(row["NUMBER2"]);  
                        u.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);  
                        u.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);  
                        u.GAKUNEN = ConvertToString(row["GAKUNEN"]);  
                        u.SEINEN = ConvertToString(row["SEINEN"]);  
                        u.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);  
                        u.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);  
                        u.SIGINO = ConvertToInt32(row["SIGINO"]);  
                        u.KIROKU = ConvertToDecimal(row["KIROKU"]);  
                        u.SIGIKEKKA = ConvertToString(row["SIGIKEKKA"]);  
                        u.KETTEISENFLG = ConvertToString(row["KETTEISENFLG"]);  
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

    public class SQL_SELa71eParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;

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

    }
}
