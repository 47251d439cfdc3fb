using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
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
    public class SQL_SEL0605 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0605Unit> {
        
        private SQL_SEL0605Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL0605Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0605";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SEL0605Parameters Parameters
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
        public SQL_SEL0605Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0605Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SEL0605Unit> Members
        IEnumerator<SQL_SEL0605Unit>
          IEnumerable<SQL_SEL0605Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0605Unit Item in Items)
                yield return Item;
        }

        System.Collections.IEnumerator
          System.Collections.IEnumerable.GetEnumerator()
        {
            return
              ((System.Collections.Generic.IEnumerable<SQL_SEL0605Unit>) this).
                GetEnumerator();
        }

        #endregion

        public SQL_SEL0605( SQL_SEL0605Parameters parameters )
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

                ad.Fill(resultSet);

                List<SQL_SEL0605Unit> items = new List<SQL_SEL0605Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0605Unit item = new SQL_SEL0605Unit();
                        items.Add(item);

                        item.KYOGIFLG = ConvertToInt32(dr["KYOGIFLG"]);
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

    public class SQL_SEL0605Parameters
    {
        
        Int32 TAIKAINO_;

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }


        Int32 KYOGINO_;

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }


        Int32 SUBNO_;

        public Int32 SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }


        Int32 ROUNDNO_;

        public Int32 ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }


        Int32 KUMINO_;

        public Int32 KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
    }
}
