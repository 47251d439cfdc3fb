using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL160f : QueryEvaluator, IEnumerable<SQL_SEL160fUnit>
    {
        private SQL_SEL160fUnit[] itemsField;
        private SQL_SEL160fParameters parameters;
        protected DataSet resultSet;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL160fUnit[] Items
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
            get { return "SQL_SEL160f"; }
        }


        public override string Query
        {
            get
            {
                return @"SELECT KU.TAIKAINO, KU.KYOGINO, KU.SUBNO, KU.ROUNDNO, KU.KUMINO, TS.SYUBETUNO, TK.KYOGIMEI, TK.SEIBETUNO, GSM.SYUMOKUKUBUN, GSM.KIROKUKUBUN, GSM.SUBSYUMOKUKUBUN, GSM.SUBKIROKUKUBUN, GSM.SYUMOKUNO FROM TBL_KUMI AS KU, TBL_KYOGI AS TK, ( SELECT TSM.SYUMOKUNO, 0 AS SUBNO, TSM.PRINTNO, 0 AS ID, TSM.SYUMOKUMEI, '' AS SUBMEI, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN, 0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM WHERE TSM.KONSEISYUMOKUSUU = 0 OR TSM.KONSEISYUMOKUSUU IS NULL UNION SELECT TSM.SYUMOKUNO, KG.KONSEINO AS SUBNO, TSM.PRINTNO, KG.ID, TSM.SYUMOKUMEI, KG.SYUMOKUMEI AS SUBMEI, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN, KG.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, KG.KIROKUKUBUN AS SUBKIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM, ( SELECT TKM.SYUMOKUNO, TSM.SYUMOKUNO AS KONSEINO, TSM.SYUMOKUMEI, TSM.SYUMOKUKANA, TKM.ID, TSM.SYUMOKUKUBUN, TSM.KIROKUKUBUN FROM TBL_KONSEI_MASTER AS TKM, TBL_SYUMOKU_MASTER AS TSM WHERE TKM.KONSEINO = TSM.SYUMOKUNO ) AS KG WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO ) AS GSM, TBL_ROUND AS TR, TBL_SYUBETU AS TS WHERE KU.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = KU.TAIKAINO AND KU.KYOGINO = TK.KYOGINO AND TK.SYUMOKUNO = GSM.SYUMOKUNO AND KU.SUBNO = GSM.SUBNO AND TR.TAIKAINO = KU.TAIKAINO AND TR.KYOGINO = KU.KYOGINO AND TR.SUBNO = KU.SUBNO AND TR.ROUNDNO = KU.ROUNDNO AND TS.SYUBETUNO = TK.SYUBETUNO ORDER BY TR.HIDUKE, KU.KAISI, TK.SEIBETUNO, TS.SYUBETUNO, TS.PRINTNO, GSM.PRINTNO, GSM.ID;"; ; }
        }

        public SQL_SEL160fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        /// <remarks/>
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL160fUnit this[int index]
        {
            get { return Items[index]; }
        }

        #region Implementation of IEnumerable<SQL_SEL160fUnit>

        IEnumerator<SQL_SEL160fUnit> IEnumerable<SQL_SEL160fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL160fUnit item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL160fUnit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL160f(SQL_SEL160fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {

                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection cmdParameters = command.Parameters;
                cmdParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet);

                List<SQL_SEL160fUnit> returnedObjectList = new List<SQL_SEL160fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL160fUnit returnedObject = new SQL_SEL160fUnit();
                        returnedObjectList.Add(returnedObject);

                        returnedObject.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        returnedObject.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        returnedObject.SUBNO = ConvertToInt32(row["SUBNO"]);
                        returnedObject.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        returnedObject.KUMINO = ConvertToInt32(row["KUMINO"]);
                        returnedObject.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        returnedObject.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        returnedObject.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        returnedObject.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        returnedObject.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        returnedObject.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        returnedObject.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        returnedObject.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                    }
                    Items = returnedObjectList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL160fUnit
    {

        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int sYUBETUNOField;

        private string kYOGIMEIField;

        private int sEIBETUNOField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sUBSYUMOKUKUBUNField;

        private bool sUBSYUMOKUKUBUNFieldSpecified;

        private int sUBKIROKUKUBUNField;

        private bool sUBKIROKUKUBUNFieldSpecified;

        private int sYUMOKUNOField;

        private bool sYUMOKUNOFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get
            {
                return this.sYUBETUNOField;
            }
            set
            {
                this.sYUBETUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO
        {
            get
            {
                return this.sEIBETUNOField;
            }
            set
            {
                this.sEIBETUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBSYUMOKUKUBUN
        {
            get
            {
                return this.sUBSYUMOKUKUBUNField;
            }
            set
            {
                this.sUBSYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBSYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sUBSYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sUBSYUMOKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBKIROKUKUBUN
        {
            get
            {
                return this.sUBKIROKUKUBUNField;
            }
            set
            {
                this.sUBKIROKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBKIROKUKUBUNSpecified
        {
            get
            {
                return this.sUBKIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.sUBKIROKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO
        {
            get
            {
                return this.sYUMOKUNOField;
            }
            set
            {
                this.sYUMOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUNOSpecified
        {
            get
            {
                return this.sYUMOKUNOFieldSpecified;
            }
            set
            {
                this.sYUMOKUNOFieldSpecified = value;
            }
        }
    }
}
