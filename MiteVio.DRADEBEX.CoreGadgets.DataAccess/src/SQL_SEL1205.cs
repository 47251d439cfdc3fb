using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1205 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1205Unit> , IEnumerable {
        
        private SQL_SEL1205Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL1205Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1205Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL1205"; }
        }

        public override string Query
        {
            get { return "SELECT A.KYOGISYANO , A.JYUNI , A.TOKUTEN , A.RCOMMENT , B.KYOGISYAMEI , B.KYOGISYAKANA , KGE.KYOGISYAMEI_E , KGE.COUNTRY , B.NUMBER1 , B.NUMBER2 , C.SYOZOKUMEI , C.SYOZOKUKANA , SZE.SYOZOKUMEI_E , B.KOJINSYOZOKUTIMEI , B.GAKUNEN , B.SEINEN , B.GAPPI , D.OPENFLG , A.TOKUTENFLG , D.KIROKU FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_KYOGISYA_EXTE AS KGE ON KGE.TAIKAINO = B.TAIKAINO AND KGE.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON B.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_SYOZOKU_EXTE AS SZE ON SZE.TAIKAINO = C.TAIKAINO AND SZE.SYOZOKUNO = C.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.KYOGISYANO = D.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO"; }
        }

        public SQL_SEL1205Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1205Unit this[int index]
        {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1205Unit> IEnumerable<SQL_SEL1205Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1205Unit unit in Items)
            {
                yield return unit;
            }
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1205Unit>) this).GetEnumerator();
        }

        public SQL_SEL1205(SQL_SEL1205Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            int rv;

            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sda.SelectCommand;

                cmd.Transaction = Transaction;

                SqlParameterCollection parms = cmd.Parameters;

                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                sda.Fill(resultSet);

                //=======================
                // ここからチューニング
                //=======================
                List<SQL_SEL1205Unit> itemList = new List<SQL_SEL1205Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1205Unit item = new SQL_SEL1205Unit();
                        itemList.Add(item);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                        item.COUNTRY = ConvertToString(row["COUNTRY"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAPPI = ConvertToString(row["GAPPI"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.TOKUTENFLG = ConvertToInt32(row["TOKUTENFLG"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    }

                    Items = itemList.ToArray();
                }
                rv = 0;
            }
            catch (Exception)
            {
                throw ;
            }
            
            return rv;
        }
    }
}
