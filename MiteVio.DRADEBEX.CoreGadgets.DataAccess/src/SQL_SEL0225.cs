using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0225 : QueryEvaluator, IEnumerable<SQL_SEL0225Unit> 
    {
        #region Constructors
        private SQL_SEL0225Parameters parameters_;
        protected DataSet resultSet_;
        private SQL_SEL0225Unit[] itemsField;

        public override string Id
        {
            get { return "SQL_SEL0225"; }
        }

        public override string Query
        {
            get {return "SELECT R.REKIDAINO, R.COMMENTNO, C.COMMENTMEI, C.COMMENTRYAKU, R.KYOGINO, R.SABUNO , '' AS SABUMEI,K.KYOGIMEI, K.SEIBETUNO, R.KIROKU, R.SENSYUMEI, R.SYOZOKUMEI, R.KOJINSYOZOKUTIMEI, R.HIDUKE, R.SOKUTEI, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN , 0 AS SUBKIROKUKUBUN ,0 AS SUBSYUMOKUKUBUN, SM.PRINTNO AS SYUMOKU_PRINTNO, SB.PRINTNO AS SYUBETU_PRINTNO, C.PRINTNO AS COMMENT_PRINTNO, 0 AS ID FROM TBL_REKIDAI AS R, TBL_KYOGI AS K, TBL_COMMENT AS C, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND R.COMMENTNO = C.COMMENTNO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SABUNO = 0 AND R.TAIKAINO = @TAIKAINO UNION SELECT R.REKIDAINO, R.COMMENTNO, C.COMMENTMEI, C.COMMENTRYAKU,R.KYOGINO, R.SABUNO , SM.SYUMOKUMEI AS SABUMEI, K.KYOGIMEI AS KYOGIMEI, K.SEIBETUNO, R.KIROKU, R.SENSYUMEI, R.SYOZOKUMEI, R.KOJINSYOZOKUTIMEI, R.HIDUKE, R.SOKUTEI, SM2.KIROKUKUBUN,SM2.SYUMOKUKUBUN, SM.KIROKUKUBUN AS SUBKIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, SM2.PRINTNO AS SYUMOKU_PRINTNO, SB.PRINTNO AS SYUBETU_PRINTNO, C.PRINTNO AS COMMENT_PRINTNO, KM.ID AS ID FROM TBL_REKIDAI AS R, TBL_KYOGI AS K, TBL_COMMENT AS C, TBL_KONSEI_MASTER AS KM, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_SYUMOKU_MASTER AS SM2 WHERE R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND K.SYUMOKUNO = SM2.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SABUNO = KM.KONSEINO AND KM.KONSEINO = SM.SYUMOKUNO AND R.COMMENTNO = C.COMMENTNO AND R.TAIKAINO = @TAIKAINO UNION SELECT R.REKIDAINO, R.COMMENTNO, C.COMMENTMEI, C.COMMENTRYAKU,R.KYOGINO, R.SABUNO , LM.LAPMEI AS SABUMEI, K.KYOGIMEI, K.SEIBETUNO, R.KIROKU, R.SENSYUMEI, R.SYOZOKUMEI, R.KOJINSYOZOKUTIMEI, R.HIDUKE, R.SOKUTEI, SM.KIROKUKUBUN,SM.SYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN ,0 AS SUBSYUMOKUKUBUN, SM.PRINTNO AS SYUMOKU_PRINTNO, SB.PRINTNO AS SYUBETU_PRINTNO, C.PRINTNO AS COMMENT_PRINTNO, L.ID FROM TBL_REKIDAI AS R, TBL_KYOGI AS K, TBL_COMMENT AS C, TBL_LAP AS L, TBL_SYUMOKU_MASTER AS SM , TBL_LAP_MASTER AS LM, TBL_SYUBETU AS SB WHERE R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = L.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SABUNO = L.LAPNO AND L.LAPNO = LM.LAPNO AND K.SYUMOKUNO = SM.SYUMOKUNO AND R.COMMENTNO = C.COMMENTNO AND R.TAIKAINO = @TAIKAINO;"; }
        }
        
        public SQL_SEL0225Parameters Parameters
        {
            get {return parameters_;}
            set {parameters_ = value;}
        }

        public DataSet ResultSet
        {
            get { return resultSet_; }
        }
        #endregion
        
        public SQL_SEL0225Unit this[int index]
        {
            get {return Items[index];}
        }
        #region IEnumerable<SQL_SEL0225Unit> Members
        IEnumerator<SQL_SEL0225Unit> IEnumerable<SQL_SEL0225Unit>.GetEnumerator()
        {
            foreach( SQL_SEL0225Unit unit in Items )
                yield return unit;
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
          return ((IEnumerable<SQL_SEL0225Unit>)this).GetEnumerator();  
        }
        #endregion
        
        public SQL_SEL0225( SQL_SEL0225Parameters parameters )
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
                
                dataAdapter_.Fill(resultSet_);
                // Create the collection from the data row.
                List<SQL_SEL0225Unit> collection_ = new List<SQL_SEL0225Unit>();
                if( resultSet_.Tables.Count > 0 )
                {
                    foreach( DataRow dataRow_ in resultSet_.Tables[0].Rows )
                    {
                        SQL_SEL0225Unit unit = new SQL_SEL0225Unit();
                        collection_.Add( unit );
                        unit.REKIDAINO = ConvertToInt32( dataRow_[ "REKIDAINO" ] );
                        unit.COMMENTNO = ConvertToInt32( dataRow_[ "COMMENTNO" ] );
                        unit.COMMENTMEI = ConvertToString( dataRow_[ "COMMENTMEI" ] );
                        unit.COMMENTRYAKU = ConvertToString( dataRow_[ "COMMENTRYAKU" ] );
                        unit.KYOGINO = ConvertToInt32( dataRow_[ "KYOGINO" ] );
                        unit.SABUNO = ConvertToInt32( dataRow_[ "SABUNO" ] );
                        unit.SABUMEI = ConvertToString( dataRow_[ "SABUMEI" ] );
                        unit.KYOGIMEI = ConvertToString( dataRow_[ "KYOGIMEI" ] );
                        unit.SEIBETUNO = ConvertToInt32( dataRow_[ "SEIBETUNO" ] );
                        unit.KIROKU = ConvertToDecimal( dataRow_[ "KIROKU" ] );
                        unit.SENSYUMEI = ConvertToString( dataRow_[ "SENSYUMEI" ] );
                        unit.SYOZOKUMEI = ConvertToString( dataRow_[ "SYOZOKUMEI" ] );
                        unit.KOJINSYOZOKUTIMEI = ConvertToString( dataRow_[ "KOJINSYOZOKUTIMEI" ] );
                        unit.HIDUKE = ConvertToString( dataRow_[ "HIDUKE" ] );
                        unit.SOKUTEI = ConvertToInt32( dataRow_[ "SOKUTEI" ] );
                        unit.KIROKUKUBUN = ConvertToInt32( dataRow_[ "KIROKUKUBUN" ] );
                        unit.SYUMOKUKUBUN = ConvertToInt32( dataRow_[ "SYUMOKUKUBUN" ] );
                        unit.SUBKIROKUKUBUN = ConvertToInt32( dataRow_[ "SUBKIROKUKUBUN" ] );
                        unit.SUBSYUMOKUKUBUN = ConvertToInt32( dataRow_[ "SUBSYUMOKUKUBUN" ] );
                        unit.SYUMOKU_PRINTNO = ConvertToInt32( dataRow_[ "SYUMOKU_PRINTNO" ] );
                        unit.SYUBETU_PRINTNO = ConvertToInt32( dataRow_[ "SYUBETU_PRINTNO" ] );
                        unit.COMMENT_PRINTNO = ConvertToInt32( dataRow_[ "COMMENT_PRINTNO" ] );
                        unit.ID = ConvertToInt32( dataRow_[ "ID" ] );
                    }
                    Items = collection_.ToArray();
                }

                
                executeQueryResult_ = 0;
                
            }
            catch( Exception )
            {
                throw;
            }


            return executeQueryResult_;
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0225Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0225Parameters
    {
        private System.Int32 TAIKAINO_;

        public System.Int32 TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }

    public class SQL_SEL0222Parameters
    {

        private System.Int32 TAIKAINO_;

        private int? NUMBER2_;

        private string KYOGISYAMEI_;

        private string KYOGISYAKANA_;

        public System.Int32 TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int? NUMBER2
        {
            get { return this.NUMBER2_; }
            set { this.NUMBER2_ = value; }
        }

        public string KYOGISYAMEI
        {
            get { return this.KYOGISYAMEI_; }
            set { this.KYOGISYAMEI_ = value; }
        }

        public string KYOGISYAKANA
        {
            get { return this.KYOGISYAKANA_; }
            set { this.KYOGISYAKANA_ = value; }
        }
    }




   
}
