using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    public class SQL_SELb738 : QueryEvaluator, IEnumerable<SQL_SELb738Unit>
    {
        private SQL_SELb738Unit[] itemsField;
        protected DataSet resultSet;

        /// <remarks/>
        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SELb738Unit[] Items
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

        public SQL_SELb738Parameters Parameters {get; set;}

        public DataSet ResultSet { get { return resultSet; } }
        public override string Id { get { return "SQL_SELb738"; } }
        public override string Query { get { return @"SELECT TR.SENSYUNO , KYG.KYOGISYAMEI , SYT.SYOZOKUTIMEI , TR.JYUNI , TR.KIROKU , RS.EXTEND5 , RS.RCOMMENT , TR.KUMI , TR.LANE , ISNULL(KE.KYOGISYAMEI_E, KYG.KYOGISYAMEI) AS KYOGISYAMEI_E , CASE WHEN STE.SYOZOKUTIMEI_E IS NULL THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN SYT.SYOZOKUTIMEI + ' ' + 'JPN' ELSE SYT.SYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN STE.SYOZOKUTIMEI_E + ' ' + 'JPN' ELSE STE.SYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS SYOZOKUTIMEI_E FROM TBL_TIMERACE AS TR LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = TR.TAIKAINO AND KYG.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = TR.TAIKAINO AND SYZ.SYOZOKUNO = KYG.SYOZOKUNO1 LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KYG.TAIKAINO = KE.TAIKAINO AND KYG.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU SZ ON KYG.TAIKAINO = SZ.TAIKAINO AND KYG.SYOZOKUNO1 = SZ.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS SYT ON SZ.SYOZOKUTINO = SYT.SYOZOKUTINO LEFT JOIN TBL_SYOZOKUTI_EXTE AS STE ON SYT.SYOZOKUTINO = STE.SYOZOKUTINO LEFT JOIN TBL_RESULT AS RS ON RS.TAIKAINO = TR.TAIKAINO AND RS.KYOGINO = TR.KYOGINO AND RS.SUBNO = '0' AND RS.ROUNDNO = '7' AND RS.KUMINO = TR.KUMI AND RS.LANE = TR.LANE WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND 0 < TR.JYUNI AND TR.JYUNI <= 8 ORDER BY TR.JYUNI"; } }

        public SQL_SELb738Unit this[int index] { get { return Items[index]; } }

        #region IEnumerable implementations
        /// <summary>
        /// Implements the <see cref="System.Collections.Generic.IEnumerator{T}"/> enumerator as a template.
        /// </summary>
        /// <example>
        ///     <code>
        ///         // ==========================
        ///         // Template
        ///         // --------------------------
        ///         public partial class TableClass : IEnumerable&lt;TableClassUnit&gt;
        ///         {
        ///             IEnumerator&lt;TableClassUnit&gt; IEnumerable&lt;TableClassUnit&gt;.GetEnumerator()
        ///             {
        ///                 foreach (var item in Items)
        ///                 {
        ///                     yield return item;
        ///                 }
        ///             }
        ///             IEnumerator IEnumerable.GetEnumerator()
        ///             {
        ///                 return ((IEnumerable&lt;TableClassUnit&gt;)this).GetEnumerator();
        ///             }
        ///         }
        ///     </code>
        /// </example>
        IEnumerator<SQL_SELb738Unit> IEnumerable<SQL_SELb738Unit>.GetEnumerator()
        {
            foreach (var item in Items)
            {
                yield return item;
            }
        }
        /// <summary>
        /// Implements the <see cref="System.Collections.IEnumerator"/> enumerator as a template.
        /// </summary>
        /// <example>
        ///     <code>
        ///         // ==========================
        ///         // Template
        ///         // --------------------------
        ///         public partial class TableClass : IEnumerable&lt;TableClassUnit&gt;
        ///         {
        ///             IEnumerator IEnumerable.GetEnumerator()
        ///             {
        ///                 return ((IEnumerable&lt;TableClassUnit&gt;)this).GetEnumerator();
        ///             }
        ///         }
        ///     </code>
        /// </example>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb738Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELb738(SQL_SELb738Parameters parameters)
        {
            Parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new System.Data.DataSet();
                SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                // Set parameters, params added here
			    parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.Parameters.TAIKAINO;
 	  			parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.Parameters.KYOGINO;

                // Execute queries
                da.Fill(resultSet);

                // Update model
                List<SQL_SELb738Unit> list = new List<SQL_SELb738Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELb738Unit();
                        list.Add(item);
                        item.SENSYUNO =          ConvertToInt32(row["SENSYUNO"]);
                        item.KYOGISYAMEI =       ConvertToString(row["KYOGISYAMEI"]);
                        item.SYOZOKUTIMEI =      ConvertToString(row["SYOZOKUTIMEI"]);
                        item.JYUNI =             ConvertToInt32(row["JYUNI"]);
                        item.KIROKU =            ConvertToString(row["KIROKU"]);
                        item.EXTEND5 =           ConvertToString(row["EXTEND5"]);
                        item.RCOMMENT =          ConvertToString(row["RCOMMENT"]);
                        item.KUMI =              ConvertToInt32(row["KUMI"]);
                        item.LANE =              ConvertToInt32(row["LANE"]);
                        item.KYOGISYAMEI_E =     ConvertToString(row["KYOGISYAMEI_E"]);
                        item.SYOZOKUTIMEI_E =    ConvertToString(row["SYOZOKUTIMEI_E"]);
                    }
                    Items = list.ToArray();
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
