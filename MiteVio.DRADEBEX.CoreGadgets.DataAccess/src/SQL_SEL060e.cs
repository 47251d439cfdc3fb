using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Resources;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// このコードは xsd によって生成されました。
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class SQL_SEL060e : QueryEvaluator, IEnumerable<SQL_SEL060eUnit>
    {
        private SQL_SEL060eParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL060eUnit[] itemsField;

        public override string Id
        {
            get {
                return "SQL_SEL060e";
            }
        }

        public override string Query
        {
            get {
                #region Query String
                return "" +
                    "SELECT                     " + 
                    "    LM.LAPNO,              " + 
                    "    L.ID,                  " + 
                    "    LM.LAPMEI,             " + 
                    "    LM.BIKOU               " + 
                    "FROM                       " + 
                    "    TBL_LAP AS L,          " + 
                    "    TBL_LAP_MASTER AS LM,  " + 
                    "    TBL_KYOGI AS K         " + 
                    "WHERE                      " + 
                    "   K.TAIKAINO = @TAIKAINO  AND " + 
                    "   K.KYOGINO = @KYOGINO    AND " + 
                    "   K.SYUMOKUNO = L.SYUMOKUNO   AND " + 
                    "   L.LAPNO = LM.LAPNO              " + 
                    "ORDER BY                           " +
                    "   L.ID";
                #endregion
            }
        }

        public SQL_SEL060eParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL060eUnit this[int index] {
            get {
                return (Items[index]);
            }
        }

        #region IEnumerable

        IEnumerator<SQL_SEL060eUnit> IEnumerable<SQL_SEL060eUnit>.GetEnumerator()
        {
            foreach (SQL_SEL060eUnit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL060eUnit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL060e(SQL_SEL060eParameters parameters)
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
                SqlParameterCollection parameters = command.Parameters;

                    parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                    sda.Fill(resultSet);

                    List<SQL_SEL060eUnit> list = new List<SQL_SEL060eUnit>();

                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL060eUnit u = new SQL_SEL060eUnit();
                            list.Add (u);
                            u.LAPNO = ConvertToInt32(row["LAPNO"]);
                            u.ID = ConvertToInt32(row["ID"]);
                            u.LAPMEI = ConvertToString(row["LAPMEI"]);
                            u.BIKOU = ConvertToString(row["BIKOU"]);
                        }
                        Items = list.ToArray();
                    }
                
            }
            catch (Exception e)
            {
                throw;
            }

            return 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL060eUnit[] Items
        {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }

    public class SQL_SEL060eParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
    }
}
