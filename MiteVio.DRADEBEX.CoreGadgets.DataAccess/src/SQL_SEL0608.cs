using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Diagnostics;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0608 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0608Unit> {
        
        private SQL_SEL0608Parameters parameters;
        
        protected DataSet resultSet;

        private SQL_SEL0608Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0608";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT RL.ID, LM.LAPMEI, RL.KIROKU, RL.SOKUTEI FROM TBL_REKIDAI_LAP AS RL, TBL_LAP_MASTER AS LM " +
                "WHERE RL.TAIKAINO = @TAIKAINO AND RL.REKIDAINO = @REKIDAINO AND RL.LAPNO = LM.LAPNO ORDER BY RL.ID;";
            }
        }

        public SQL_SEL0608Parameters Parameters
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
        public SQL_SEL0608Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0608Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0608Unit> Members
        IEnumerator<SQL_SEL0608Unit>
          IEnumerable<SQL_SEL0608Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0608Unit Item in Items)
                yield return Item;
        }

        System.Collections.IEnumerator
          System.Collections.IEnumerable.GetEnumerator()
        {
            return
              ((System.Collections.Generic.IEnumerable<SQL_SEL0608Unit>) this).
                GetEnumerator();
        }

        #endregion

        public SQL_SEL0608(SQL_SEL0608Parameters parameters)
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
                col.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;

                ad.Fill(resultSet);

                List<SQL_SEL0608Unit> items = new List<SQL_SEL0608Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0608Unit item = new SQL_SEL0608Unit();
                        items.Add(item);

                        item.ID = ConvertToInt32(dr["ID"]);
                        item.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        item.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        item.SOKUTEI = ConvertToInt32(dr["SOKUTEI"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0608Unit {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string lAPMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sOKUTEIField;
        
        private bool sOKUTEIFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI
        {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
            }
        }
    }

    public class SQL_SEL0608Parameters
    {


        Int32 TAIKAINO_;

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }


        Int32 REKIDAINO_;

        public Int32 REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }
    }
}
