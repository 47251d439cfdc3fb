using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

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
    public class SQL_SEL0d03 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d03Unit>, System.Collections.IEnumerable
    {
        public override string Id
        {
            get
            {
                return "SQL_SEL0d03";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID";
            }
        }

        private SQL_SEL0d03Parameters parameters = null;
        public SQL_SEL0d03Parameters Parameters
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

        private SQL_SEL0d03Unit[] itemsField;
        
        public SQL_SEL0d03Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0d03Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0d03Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d03Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0d03Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d03Unit>)this).GetEnumerator();
        }

        #endregion



        public SQL_SEL0d03(SQL_SEL0d03Parameters parameters)
            : base()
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
                paramaters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramaters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                paramaters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramaters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                paramaters.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

                adapter.Fill(this.resultSet);

                List<SQL_SEL0d03Unit> resultUnitList = new List<SQL_SEL0d03Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d03Unit resultUnit = new SQL_SEL0d03Unit();
                        resultUnitList.Add(resultUnit);

                        resultUnit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        resultUnit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        resultUnit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        resultUnit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        resultUnit.ID = ConvertToInt32(row["ID"]);
                        resultUnit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        resultUnit.BIKOU = ConvertToString(row["BIKOU"]);
                        resultUnit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        resultUnit.HOST = ConvertToString(row["HOST"]);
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
        public SQL_SEL0d03Unit[] Items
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

    public class SQL_SEL0d03Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int SYUMOKUNO_;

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

        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return ROUNDNO_;
            }
            set
            {
                ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return KUMINO_;
            }
            set
            {
                KUMINO_ = value;
            }
        }

        public int SYUMOKUNO
        {
            get
            {
                return SYUMOKUNO_;
            }
            set
            {
                SYUMOKUNO_ = value;
            }
        }
    }
}
