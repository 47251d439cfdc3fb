namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL111b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL111bUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL111bParameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL111bUnit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL111b";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT A.TAIKOSENNO,A.HOUHOU,KOJINSYOZOKU.KOJINSYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,D.PRINTNO FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN (SELECT C.KOJINSYOZOKUTIMEI FROM TBL_KYOGISYA AS C WHERE C.TAIKAINO = @TAIKAINO GROUP BY C.KOJINSYOZOKUTIMEI) AS KOJINSYOZOKU ON B.SYOZOKU = KOJINSYOZOKU.KOJINSYOZOKUTIMEI LEFT JOIN TBL_SYOZOKUTI AS D ON D.SYOZOKUTIMEI = B.SYOZOKU WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO ORDER BY B.JYUNI,B.TOKUTEN,D.PRINTNO";
            }
        }
        
        public SQL_SEL111bParameters Parameters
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
        
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL111bUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL111bUnit> IEnumerable<SQL_SEL111bUnit>.GetEnumerator()
        {
            foreach(SQL_SEL111bUnit unit in this.Items)
            {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL111bUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL111b(SQL_SEL111bParameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter dataAdapter =
                    new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParams = selectCommand.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value =
                    this.parameters.TAIKAINO;
                sqlParams.Add("@TAIKOSENNO", SqlDbType.Int).Value =
                    this.parameters.TAIKOSENNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL111bUnit> units = new List<SQL_SEL111bUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL111bUnit unit = new SQL_SEL111bUnit();
                        units.Add(unit);
                        unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        unit.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        unit.BONUS = ConvertToDecimal(row["BONUS"]);
                        unit.SANKA = ConvertToDecimal(row["SANKA"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL111bUnit[] Items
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
}
