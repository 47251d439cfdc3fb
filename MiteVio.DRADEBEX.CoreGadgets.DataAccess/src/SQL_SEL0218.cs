using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0218 : QueryEvaluator, IEnumerable<SQL_SEL0218Unit>
    {
        #region Constructors
        private SQL_SEL0218Parameters parameters_;
        protected DataSet resultSet_;
        private SQL_SEL0218Unit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL0218"; }
        }

        public override string Query
        {
            get { return "SELECT KS.KYOGISYANO, KS.KYOGISYAMEI,KS.KYOGISYAKANA, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTIMEI, SK.KIROKU, ISNULL(WT.COUNT,0) AS COUNT, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SK.KIROKUFLG FROM TBL_KYOGISYA AS KS LEFT OUTER JOIN (SELECT TEAMNO,COUNT(KYOGISYANO) AS COUNT FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO IN (SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1) GROUP BY TEAMNO ) AS WT ON KS.KYOGISYANO = WT.TEAMNO, TBL_SYOZOKU AS S, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K , TBL_SYOZOKUTI AS ST, TBL_SYUMOKU_MASTER AS SM WHERE KS.SYOZOKUNO1 = S.SYOZOKUNO AND KS.TAIKAINO = S.TAIKAINO AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND SK.KYOGINO = @KYOGINO ORDER BY KS.KYOGISYANO;"; }
        }

        public SQL_SEL0218Parameters Parameters
        {
            get { return parameters_; }
            set { parameters_ = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet_; }
        }
        #endregion

        public SQL_SEL0218Unit this[int index]
        {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SEL0218Unit> Members
        IEnumerator<SQL_SEL0218Unit> IEnumerable<SQL_SEL0218Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0218Unit unit in Items)
                yield return unit;
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0218Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0218(SQL_SEL0218Parameters parameters)
        {
            this.parameters_ = parameters;
        }


        public override int ExecuteQuery()
        {
            resultSet_ = new DataSet();
            int executeQueryResult_;

            try
            {
                SqlDataAdapter dataAdapter_ = new SqlDataAdapter(Query, Connection);
                SqlCommand command_ = dataAdapter_.SelectCommand;
                command_.Transaction = Transaction;

                SqlParameterCollection parameterCollection_ = command_.Parameters;
                parameterCollection_.Add("@TAIKAINO", SqlDbType.Int).Value = parameters_.TAIKAINO;
                parameterCollection_.Add("@KYOGINO", SqlDbType.Int).Value = parameters_.KYOGINO;

                dataAdapter_.Fill(resultSet_);
                // Create the collection from the data row.
                List<SQL_SEL0218Unit> collection_ = new List<SQL_SEL0218Unit>();
                if (resultSet_.Tables.Count > 0)
                {
                    foreach (DataRow dataRow_ in resultSet_.Tables[0].Rows)
                    {
                        SQL_SEL0218Unit unit = new SQL_SEL0218Unit();
                        collection_.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(dataRow_["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(dataRow_["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(dataRow_["KYOGISYAKANA"]);
                        unit.SYOZOKUNO = ConvertToInt32(dataRow_["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(dataRow_["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(dataRow_["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(dataRow_["SYOZOKUTIMEI"]);
                        unit.KIROKU = ConvertToDecimal(dataRow_["KIROKU"]);
                        unit.COUNT = ConvertToInt32(dataRow_["COUNT"]);
                        unit.KIROKUKUBUN = ConvertToInt32(dataRow_["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(dataRow_["SYUMOKUKUBUN"]);
                        unit.KIROKUFLG =  ConvertToInt32(dataRow_["KIROKUFLG"]);
                    }
                    Items = collection_.ToArray();
                }


                executeQueryResult_ = 0;

            }
            catch (Exception)
            {
                throw;
            }


            return executeQueryResult_;
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0218Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0218Parameters
    {
        private System.Int32 TAIKAINO_;

        private System.Int32 KYOGINO_;

        public System.Int32 TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public System.Int32 KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
    }
    
   
}
