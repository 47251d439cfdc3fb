using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    // 
    // このソース コードは xsd によって自動生成されました。
    // 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0a04 : QueryEvaluator, IEnumerable<SQL_SEL0a04Unit>
    {
        private SQL_SEL0a04Unit[] itemsField;

        private SQL_SEL0a04Parameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0a04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id 
        {
            get { return "SQL_SEL0a04"; }
        }

        public override string Query 
        {
            get { return "SELECT KU.KAISI, F.ID, F.TAIKAINO, F.KYOGINO, F.SUBNO, F.ROUNDNO, F.KUMINO, F.FURYOKU, F.ENTRY_TIME, K.GATTAIFLG FROM TBL_FURYOKU AS F, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_KUMI AS KU, TBL_ROUND AS R WHERE F.TAIKAINO = @TAIKAINO AND F.TAIKAINO = KU.TAIKAINO AND F.KYOGINO = KU.KYOGINO AND F.SUBNO = KU.SUBNO AND F.ROUNDNO = KU.ROUNDNO AND F.KUMINO = KU.KUMINO AND F.TAIKAINO = R.TAIKAINO AND F.KYOGINO = R.KYOGINO AND F.SUBNO = R.SUBNO AND F.ROUNDNO = R.ROUNDNO AND F.TAIKAINO = K.TAIKAINO AND F.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND K.GATTAIFLG <> 1 ORDER BY R.HIDUKE, KU.KAISI, SB.PRINTNO, SM.PRINTNO, KU.ROUNDNO, KU.KUMINO"; }
        }

        public SQL_SEL0a04Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet 
        {
            get { return resultSet; }
        }
        
        public SQL_SEL0a04Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0a04Unit> IEnumerable<SQL_SEL0a04Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0a04Unit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0a04Unit>)this).GetEnumerator();
        }			
        
        public SQL_SEL0a04(SQL_SEL0a04Parameters parameters)
        {
            this.parameters = parameters;
        }
        
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try
			{
                var adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;

				if (this.parameters.TAIKAINO.HasValue) 
				{
    				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				}
				else 
				{
    				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = System.DBNull.Value;
				}

			    adapter.Fill(resultSet);

                var itemList = new List<SQL_SEL0a04Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
	                {
		                SQL_SEL0a04Unit item = new SQL_SEL0a04Unit();
						itemList.Add(item);
						
						item.KAISI = ConvertToString(dataRow["KAISI"]);
						item.ID = ConvertToInt32(dataRow["ID"]);
						item.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
						item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
						item.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
						item.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
						item.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
						item.FURYOKU = ConvertToString(dataRow["FURYOKU"]);
						item.ENTRY_TIME = ConvertToDateTime(dataRow["ENTRY_TIME"]);
						item.GATTAIFLG = ConvertToInt32(dataRow["GATTAIFLG"]);
				    }

				    Items = itemList.ToArray();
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
