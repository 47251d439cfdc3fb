using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SQL_SEL021d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL021dUnit>, System.Collections.IEnumerable
    {
        private SQL_SEL021dUnit[] itemsField;

        private SQL_SEL021dParameters parameters;
        protected DataSet resultSet;
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL021dUnit[] Items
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
            get { return "SQL_SEL021d";}
        }
        public override string Query
        {
            get { return "SELECT TK.SYUMOKUNO, TK.KYOGINO, TK.SYUBETUNO, TK.SEIBETUNO, TK.KYOGIMEI, TK.KYOGIKANA, TS.KIROKUKUBUN, TS.SYUMOKUKUBUN, TK.GATTAIFLG FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TS, TBL_SYUBETU AS SB WHERE TK.SYUMOKUNO = TS.SYUMOKUNO AND TK.SYUBETUNO = SB.SYUBETUNO AND TK.TAIKAINO = @TAIKAINO AND TK.GATTAIFLG <> 2 ORDER BY TK.SEIBETUNO, SB.PRINTNO, TS.PRINTNO";}
        
        }
        public SQL_SEL021dParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        
        }
        public SQL_SEL021dUnit this[int index]
        {
            get {return Items[index];}
        }
        
        IEnumerator<SQL_SEL021dUnit> IEnumerable<SQL_SEL021dUnit>.GetEnumerator()
        {
            foreach (SQL_SEL021dUnit unit in Items)
                yield return unit;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL021dUnit>)this).GetEnumerator();
        }
        public SQL_SEL021d(SQL_SEL021dParameters parameters)
        {
            this.parameters = parameters;
            
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {   

                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                
                SqlCommand command = sda.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection collection = command.Parameters;
                collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                      

                sda.Fill(resultSet);
                List<SQL_SEL021dUnit> list = new List<SQL_SEL021dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL021dUnit unit = new SQL_SEL021dUnit();
                        list.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
                        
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SQL_SEL021dUnit
    {

        private int sYUMOKUNOField;

        private int kYOGINOField;

        private int sYUBETUNOField;

        private int sEIBETUNOField;

        private string kYOGIMEIField;

        private string kYOGIKANAField;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int gATTAIFLGField;

        private bool gATTAIFLGFieldSpecified;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIKANA
        {
            get
            {
                return this.kYOGIKANAField;
            }
            set
            {
                this.kYOGIKANAField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAIFLG
        {
            get
            {
                return this.gATTAIFLGField;
            }
            set
            {
                this.gATTAIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GATTAIFLGSpecified
        {
            get
            {
                return this.gATTAIFLGFieldSpecified;
            }
            set
            {
                this.gATTAIFLGFieldSpecified = value;
            }
        }
    }

}
