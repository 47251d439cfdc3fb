using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d06Unit>, System.Collections.IEnumerable
    {
        public override string Id
        {
            get
            {
                return "SQL_SEL0d06";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT JIKOKU,TENKI,KION,SITUDO,FUSOKU,FUKO,KIATU FROM TBL_CONDITION WHERE TAIKAINO = @TAIKAINO AND ID = @ID";
            }
        }

        private SQL_SEL0d06Parameters parameters = null;
        public SQL_SEL0d06Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        protected DataSet resultSet = null;
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        private SQL_SEL0d06Unit[] itemsField;
        
        public SQL_SEL0d06Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0d06Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0d06Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d06Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0d06Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d06Unit>)this).GetEnumerator();
        }

        #endregion



        public SQL_SEL0d06(SQL_SEL0d06Parameters parameters) : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection paramaters = command.Parameters;

                //SqlDbType.Int
                paramaters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                //SqlDbType.Int
                paramaters.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;

                adapter.Fill(this.resultSet);

                List<SQL_SEL0d06Unit> resultUnitList = new List<SQL_SEL0d06Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d06Unit resultUnit = new SQL_SEL0d06Unit();
                        resultUnitList.Add(resultUnit);

                        resultUnit.JIKOKU = ConvertToString(row["JIKOKU"]);
                        resultUnit.TENKI = ConvertToString(row["TENKI"]);
                        resultUnit.KION = ConvertToString(row["KION"]);
                        resultUnit.SITUDO = ConvertToString(row["SITUDO"]);
                        resultUnit.FUSOKU = ConvertToString(row["FUSOKU"]);
                        resultUnit.FUKO = ConvertToString(row["FUKO"]);
                        resultUnit.KIATU = ConvertToString(row["KIATU"]);
                    }
                    
                    this.Items = resultUnitList.ToArray();
                }

                return 0;

            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d06Unit[] Items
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
    }

    public class SQL_SEL0d06Parameters
    {
        private int TAIKAINO_;
        private int ID_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        public int ID
        {
            get
            {
                return ID_;
            }
            set
            {
                ID_ = value;
            }
        }
    }
}
