using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0602 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0602Unit> {
        
        private SQL_SEL0602Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL0602Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0602";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KS.KYOGISYANO, O.SOUJUN, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, S.SYOZOKUMEI, S.SYOZOKUKANA, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI FROM TBL_ORDER AS O, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST WHERE O.TAIKAINO = KS.TAIKAINO AND O.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO AND O.KUMINO = @KUMINO AND O.LANE = @LANE ORDER BY O.LANE, O.SOUJUN";
            }
        }

        public SQL_SEL0602Parameters Parameters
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
            get { return resultSet; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0602Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0602Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0602Unit> Members
        IEnumerator<SQL_SEL0602Unit>
          IEnumerable<SQL_SEL0602Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0602Unit Item in Items)
                yield return Item;
        }

        System.Collections.IEnumerator
          System.Collections.IEnumerable.GetEnumerator()
        {
            return
              ((System.Collections.Generic.IEnumerable<SQL_SEL0602Unit>) this).
                GetEnumerator();
        }

        #endregion

        public SQL_SEL0602(SQL_SEL0602Parameters parameters)
            : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter ad = new SqlDataAdapter(Query, Connection);

                SqlCommand com = ad.SelectCommand;
                com.Transaction = Transaction;

                SqlParameterCollection col = com.Parameters;
                col.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                col.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                col.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                col.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                col.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                col.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

                ad.Fill(resultSet);

                List<SQL_SEL0602Unit> items = new List<SQL_SEL0602Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0602Unit item = new SQL_SEL0602Unit();
                        items.Add(item);

                        item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                        item.SOUJUN = ConvertToInt32(dr["SOUJUN"]);
                        item.NUMBER1 = ConvertToString(dr["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                        item.SEIBETU = ConvertToInt32(dr["SEIBETU"]);
                        item.GAKUNEN = ConvertToString(dr["GAKUNEN"]);
                        item.SEINEN = ConvertToString(dr["SEINEN"]);
                        item.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(dr["SYOZOKUKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                    }
                    Items = items.ToArray();
                }

                int ret = 0;

                return ret;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
