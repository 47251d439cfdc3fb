using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb727 
        : QueryEvaluator, IEnumerable<SQL_SELb727Unit>
    {
    public override string Id { get { return "SQL_SELb727"; } }
    public override string Query { get { return @"SELECT        KEKKA.LANE , KEKKA.KYOGISYANO , KEKKA.NUMBER1 , KEKKA.NUMBER2 , KEKKA.SEINEN , KEKKA.GAPPI , KEKKA.GAKUNEN , KEKKA.KYOGISYAMEI , KEKKA.KYOGISYAKANA , KEKKA.SYOZOKUMEI , KEKKA.SYOZOKUKANA , KEKKA.KOJINSYOZOKUTIMEI , KEKKA.SYOZOKUTIMEI , KEKKA.KIROKU , KEKKA.JYUNI , KEKKA.EXTEND3 , KEKKA.RCOMMENT , KEKKA.EXTEND1 , KEKKA.SYUKKETU , KEKKA.OPENFLG , KEKKA.EXTEND2 , KEKKA.EXTEND4 , KEKKA.EXTEND5 , KEKKA.PRE_KIROKU , KEKKA.KYOGISYARYAKU , KEKKA.TAIKAINO , KEKKA.KYOGINO , KEKKA.ROUNDNO , KEKKA.SUBNO , M.KYOGINO AS GATTAIMAE_KYOUGINO , M.KUMINO AS GATTAIMAE_KUMINO , L.LANE AS GATTAIMAE_LANE FROM            (SELECT        LA.LANE , KS.KYOGISYANO , KS.NUMBER1 , KS.NUMBER2 , KS.SEINEN, KS.GAPPI , KS.GAKUNEN , KS.KYOGISYAMEI , KS.KYOGISYAKANA , S.SYOZOKUMEI , S.SYOZOKUKANA , KS.KOJINSYOZOKUTIMEI , ST.SYOZOKUTIMEI , RE.KIROKU , RE.JYUNI , RE.EXTEND3 , RE.RCOMMENT , RE.EXTEND1 , LA.SYUKKETU , SK.OPENFLG , RE.EXTEND2 , RE.EXTEND4 , RE.EXTEND5 , PRE_RE.KIROKU AS PRE_KIROKU , KS.KYOGISYARYAKU , LA.TAIKAINO , LA.KYOGINO , LA.ROUNDNO , LA.SUBNO FROM            TBL_LANE AS LA LEFT OUTER JOIN (SELECT        LA.LANE , RE.KIROKU , RE.EXTEND1 , RE.JYUNI , LA.KYOGISYANO , RE.EXTEND3 , RE.RCOMMENT , RE.PLUS , RE.RANK , RE.SANKOKIROKU , RE.EXTEND2 , RE.EXTEND4 , RE.EXTEND5 FROM            TBL_LANE AS LA , TBL_RESULT AS RE WHERE LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = @KUMINO ) AS RE ON LA.LANE = RE.LANE LEFT OUTER JOIN (SELECT        LA.LANE , RE.KIROKU , LA.KYOGISYANO FROM TBL_LANE AS LA , TBL_RESULT AS RE WHERE LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO_PRE AND LA.SUBNO = @SUBNO) AS PRE_RE ON RE.KYOGISYANO = PRE_RE.KYOGISYANO , TBL_KYOGISYA AS KS , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST , TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGISYANO = SK.KYOGISYANO AND LA.KYOGINO = SK.KYOGINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = @KUMINO AND KS.KYOGISYAFLG = 0 ) KEKKA INNER JOIN TBL_GATTAI G ON KEKKA.TAIKAINO = G.TAIKAINO AND KEKKA.KYOGINO = G.GATTAINO AND KEKKA.SUBNO = G.SUBNO AND KEKKA.ROUNDNO = G.ROUNDNO INNER JOIN TBL_ROUND R ON G.TAIKAINO = R.TAIKAINO AND G.KYOGINO = R.KYOGINO AND G.SUBNO = R.SUBNO AND G.ROUNDNO = R.ROUNDNO INNER JOIN TBL_KUMI M ON R.TAIKAINO = M.TAIKAINO AND R.KYOGINO = M.KYOGINO AND R.SUBNO = M.SUBNO AND R.ROUNDNO = M.ROUNDNO INNER JOIN TBL_LANE L ON M.TAIKAINO = L.TAIKAINO AND M.KYOGINO = L.KYOGINO AND M.SUBNO = L.SUBNO AND M.ROUNDNO = L.ROUNDNO AND M.KUMINO = L.KUMINO AND KEKKA.KYOGISYANO = L.KYOGISYANO"; } }

        private SQL_SELb727Parameters parameters;
        /// <summary>
        /// Holds the parameters for the query
        /// </summary>
        public SQL_SELb727Parameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;
        /// <summary>
        /// Holds the query results
        /// </summary>
        public DataSet ResultSet { get { return resultSet; } }

        private SQL_SELb727Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb727Unit[] Items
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
            
        /// <summary>
        /// Gets the element at the specified index.
        /// </summary>
        public SQL_SELb727Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELb727Unit> IEnumerable<SQL_SELb727Unit>.GetEnumerator()
        {
            foreach (var item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb727Unit>)this).GetEnumerator();
        }

        public SQL_SELb727(SQL_SELb727Parameters parameters) : base()
        {
		    this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
		    try
		    {
			    resultSet = new DataSet();
			    SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);

			    SqlCommand cmd = da.SelectCommand;
			    cmd.Transaction = Transaction;

			    SqlParameterCollection parms = cmd.Parameters;

			    parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
			    parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
			    parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
			    parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
			    parms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
			    parms.Add("@ROUNDNO_PRE", SqlDbType.Int).Value = parameters.ROUNDNO_PRE;

                da.Fill(resultSet);
                

			    List<SQL_SELb727Unit> items = new List<SQL_SELb727Unit>();
			    if (resultSet.Tables.Count > 0)
			    {
				    foreach (DataRow row in resultSet.Tables[0].Rows)
				    {
					    SQL_SELb727Unit unit = new SQL_SELb727Unit();
					    items.Add(unit);
unit.LANE = ConvertToInt32(row["LANE"]);
unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
unit.SEINEN = ConvertToString(row["SEINEN"]);
unit.GAPPI = ConvertToString(row["GAPPI"]);
unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
unit.JYUNI = ConvertToInt32(row["JYUNI"]);
unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
unit.PRE_KIROKU = ConvertToDecimal(row["PRE_KIROKU"]);
unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
unit.SUBNO = ConvertToInt32(row["SUBNO"]);
unit.GATTAIMAE_KYOUGINO = ConvertToInt32(row["GATTAIMAE_KYOUGINO"]);
unit.GATTAIMAE_KUMINO = ConvertToInt32(row["GATTAIMAE_KUMINO"]);
unit.GATTAIMAE_LANE = ConvertToInt32(row["GATTAIMAE_LANE"]);

				    }
				    Items = items.ToArray();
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
