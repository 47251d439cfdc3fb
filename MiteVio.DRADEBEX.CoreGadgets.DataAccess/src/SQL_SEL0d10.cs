namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d10 : QueryEvaluator, IEnumerable<SQL_SEL0d10Unit>
    {
        private SQL_SEL0d10Unit[] itemsField;

        private SQL_SEL0d10Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d10Unit[] Items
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
                return "SQL_SEL0d10";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT TK.KYOGIMEI, TSM.SYUMOKUMEI, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN, TKK.KIROKU, TKK.KIROKUFLG, TKK.TOKUTEN, 
		TKK.SYUKKETU, TKK.KAZE, TR.RCOMMENT, TR.EXTEND1, TR.EXTEND2, KU.KYOGIFLG, R.HIDUKE
FROM (
SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE, LA.SYUKKETU, LA.KYOGISYANO
  FROM TBL_LANE AS LA WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.KYOGISYANO = @KYOGISYANO) AS LG
LEFT OUTER JOIN TBL_RESULT AS TR ON TR.TAIKAINO = LG.TAIKAINO AND TR.KYOGINO = LG.KYOGINO AND TR.SUBNO = LG.SUBNO AND TR.ROUNDNO = LG.ROUNDNO AND 
	TR.KUMINO = LG.KUMINO AND TR.LANE = LG.LANE
LEFT OUTER JOIN TBL_KONSEI_KOBETU AS TKK ON TKK.TAIKAINO = LG.TAIKAINO AND TKK.KYOGISYANO = LG.KYOGISYANO AND 
	TKK.KYOGINO = LG.KYOGINO AND TKK.SYUMOKUNO = LG.SUBNO, 	TBL_KYOGI AS TK, TBL_KONSEI_MASTER AS TKM, 
	TBL_SYUMOKU_MASTER AS TSM, TBL_KUMI AS KU, TBL_ROUND AS R
WHERE 	TK.TAIKAINO = LG.TAIKAINO AND TK.KYOGINO = LG.KYOGINO
  AND TK.SYUMOKUNO = TKM.SYUMOKUNO
  AND TKM.KONSEINO = LG.SUBNO
  AND TKM.KONSEINO = TSM.SYUMOKUNO
  AND KU.TAIKAINO = LG.TAIKAINO AND KU.KYOGINO = LG.KYOGINO AND KU.SUBNO = LG.SUBNO AND KU.ROUNDNO = LG.ROUNDNO AND KU.KUMINO = LG.KUMINO
  AND R.TAIKAINO = LG.TAIKAINO AND R.KYOGINO = LG.KYOGINO AND R.SUBNO = LG.SUBNO AND R.ROUNDNO = LG.ROUNDNO
ORDER BY TKM.ID";
            }
        }

        public SQL_SEL0d10Parameters Parameters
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
                return this.resultSet;
            }
        }

        public SQL_SEL0d10Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0d10Unit> IEnumerable<SQL_SEL0d10Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0d10Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0d10Unit>)this).GetEnumerator();
        }

        public SQL_SEL0d10(SQL_SEL0d10Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);

                // Get a reference to the SelectCommand
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection sqlParams = selectCommand.Parameters;;
                
                // Add select parameters
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				if (parameters.KYOGISYANO.HasValue)
					sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
				else
					sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;

                // Fill the DataSet
                adapter.Fill(resultSet);


				List<SQL_SEL0d10Unit> itemList = new List<SQL_SEL0d10Unit>();

				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SEL0d10Unit item = new SQL_SEL0d10Unit();
						itemList.Add(item);
						item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						item.KIROKU = ConvertToDecimal(row["KIROKU"]);
						item.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
						item.TOKUTEN = ConvertToString(row["TOKUTEN"]);
						item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
						item.KAZE = ConvertToString(row["KAZE"]);
						item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
						item.EXTEND1 = ConvertToString(row["EXTEND1"]);
						item.EXTEND2 = ConvertToString(row["EXTEND2"]);
						item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
						item.HIDUKE = ConvertToString(row["HIDUKE"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0d10Unit
    {

        private string kYOGIMEIField;

        private string sYUMOKUMEIField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string kIROKUFLGField;

        private string tOKUTENField;

        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private string kAZEField;

        private string rCOMMENTField;

        private string eXTEND1Field;

        private string eXTEND2Field;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private string hIDUKEField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }

        [XmlIgnore()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN
        {
            get
            {
                return this.kIROKUKUBUNField;
            }
            set
            {
                this.kIROKUKUBUNField = value;
            }
        }

        [XmlIgnore()]
        public bool KIROKUKUBUNSpecified
        {
            get
            {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }

        [XmlIgnore()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG
        {
            get
            {
                return this.kIROKUFLGField;
            }
            set
            {
                this.kIROKUFLGField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return this.sYUKKETUField;
            }
            set
            {
                this.sYUKKETUField = value;
            }
        }

        [XmlIgnore()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return this.sYUKKETUFieldSpecified;
            }
            set
            {
                this.sYUKKETUFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE
        {
            get
            {
                return this.kAZEField;
            }
            set
            {
                this.kAZEField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1
        {
            get
            {
                return this.eXTEND1Field;
            }
            set
            {
                this.eXTEND1Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2
        {
            get
            {
                return this.eXTEND2Field;
            }
            set
            {
                this.eXTEND2Field = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG
        {
            get
            {
                return this.kYOGIFLGField;
            }
            set
            {
                this.kYOGIFLGField = value;
            }
        }

        [XmlIgnore()]
        public bool KYOGIFLGSpecified
        {
            get
            {
                return this.kYOGIFLGFieldSpecified;
            }
            set
            {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }
    }
}
