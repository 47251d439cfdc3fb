using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]

    public class SQL_SEL0d0d: QueryEvaluator, IEnumerable<SQL_SEL0d0dUnit>    {
        
        private SQL_SEL0d0dUnit[] itemsField;

        public SQL_SEL0d0dUnit this[int index]
        {
            get { return Items[index];}
        }

        IEnumerator<SQL_SEL0d0dUnit> IEnumerable<SQL_SEL0d0dUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0d0dUnit item in this.Items)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0d0dUnit>)this).GetEnumerator();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d0dUnit[] Items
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
        public override string Id
        {
            get
            {
                return "SQL_SEL0d0d";
            }
        }
        public override string Query { get { 
            return
@"SELECT TKU.TAIKAINO, TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TR.ROUNDMEI, TR.KUMISUU, TR.KUMINONINZUU, TR.HIDUKE, TR.KAISI AS ROUND_KAISI, TR.SYOSYU AS ROUND_SYOSYU, TKU.KAISI AS KUMI_KAISI, TKU.SYOSYU AS KUMI_SYOSYU, TKU.STARTTIME, TR.TYAKUDORI, TR.PLUS, TR.BASYO AS ROUND_BASYO, TKU.BASYO AS KUMI_BASYO, TR.TUKAKIROKU, TK.SYUMOKUNO, TK.KYOGIMEI, TK.KYOGISEISIKI, TK.SEIBETUNO, TSY.SYUBETUMEI, TSY.SYUBETUKANA, TSM.SYUMOKUMEI, TSM.SYUMOKUKANA, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, SG.SUBNO, SG.SUBMEI, SG.SUBKANA, SG.SUBKIROKUKUBUN, SG.SUBSYUMOKUKUBUN FROM TBL_KUMI AS TKU, TBL_ROUND AS TR, TBL_SYUBETU AS TSY, TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM LEFT OUTER JOIN ( SELECT KM.SYUMOKUNO, KM.KONSEINO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, SM.SYUMOKUKANA AS SUBKANA, SM.KIROKUKUBUN AS SUBKIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE SM.SYUMOKUNO = KM.KONSEINO ) AS SG ON SG.SYUMOKUNO = TSM.SYUMOKUNO AND SG.SUBNO = @SUBNO WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO AND TKU.KUMINO = @KUMINO AND TR.TAIKAINO = TKU.TAIKAINO AND TR.KYOGINO = TKU.KYOGINO AND TR.SUBNO = TKU.SUBNO AND TR.ROUNDNO = TKU.ROUNDNO AND TK.TAIKAINO = TKU.TAIKAINO AND TK.KYOGINO = TKU.KYOGINO AND TSY.SYUBETUNO = TK.SYUBETUNO AND TSM.SYUMOKUNO = TK.SYUMOKUNO";
        } }

        public SQL_SEL0d0dParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        private SQL_SEL0d0dParameters parameters;

        protected DataSet resultSet;

        public SQL_SEL0d0d(SQL_SEL0d0dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adaptor = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command = adaptor.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection collection = command.Parameters;
                collection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                collection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                collection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                adaptor.Fill(resultSet);
                List<SQL_SEL0d0dUnit> itemList = new List<SQL_SEL0d0dUnit>();
                SQL_SEL0d0dUnit unit;
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL0d0dUnit();
                        itemList.Add(unit);
                               unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);                                        unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);                                        unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);                                        unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);                                        unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);                                        unit.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);                                        unit.KUMISUU = ConvertToInt32(dataRow["KUMISUU"]);                                        unit.KUMINONINZUU = ConvertToInt32(dataRow["KUMINONINZUU"]);                                        unit.HIDUKE = ConvertToString(dataRow["HIDUKE"]);                                        unit.ROUND_KAISI = ConvertToString(dataRow["ROUND_KAISI"]);                                        unit.ROUND_SYOSYU = ConvertToString(dataRow["ROUND_SYOSYU"]);                                        unit.KUMI_KAISI = ConvertToString(dataRow["KUMI_KAISI"]);                                        unit.KUMI_SYOSYU = ConvertToString(dataRow["KUMI_SYOSYU"]);                                        unit.STARTTIME = ConvertToDecimal(dataRow["STARTTIME"]);                                        unit.TYAKUDORI = ConvertToInt32(dataRow["TYAKUDORI"]);                                        unit.PLUS = ConvertToInt32(dataRow["PLUS"]);                                        unit.ROUND_BASYO = ConvertToString(dataRow["ROUND_BASYO"]);                                        unit.KUMI_BASYO = ConvertToString(dataRow["KUMI_BASYO"]);                                        unit.TUKAKIROKU = ConvertToDecimal(dataRow["TUKAKIROKU"]);                                        unit.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);                                        unit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);                                        unit.KYOGISEISIKI = ConvertToString(dataRow["KYOGISEISIKI"]);                                        unit.SEIBETUNO = ConvertToInt32(dataRow["SEIBETUNO"]);                                        unit.SYUBETUMEI = ConvertToString(dataRow["SYUBETUMEI"]);                                        unit.SYUBETUKANA = ConvertToString(dataRow["SYUBETUKANA"]);                                        unit.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);                                        unit.SYUMOKUKANA = ConvertToString(dataRow["SYUMOKUKANA"]);                                        unit.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);                                        unit.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);                                        unit.SUBNO1 = ConvertToInt32(dataRow["SUBNO1"]);                                        unit.SUBMEI = ConvertToString(dataRow["SUBMEI"]);                                        unit.SUBKANA = ConvertToString(dataRow["SUBKANA"]);                                        unit.SUBKIROKUKUBUN = ConvertToInt32(dataRow["SUBKIROKUKUBUN"]);                                        unit.SUBSYUMOKUKUBUN = ConvertToInt32(dataRow["SUBSYUMOKUKUBUN"]);

                                           }
                    Items = itemList.ToArray(); ;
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
