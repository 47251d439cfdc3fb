#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL100e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL100eUnit> {

        public override string Id {
            get {
                return "SQL_SEL100e";
            }
        }

        public override string Query {
            get {
                return "SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUTINO,C.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,C.PRINTNO " +
                    "FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO " +
                    "LEFT JOIN TBL_SYOZOKUTI AS C ON B.SYOZOKU = C.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO ORDER BY B.JYUNI,B.TOKUTEN,C.PRINTNO";
            }
        }

        public SQL_SEL100eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL100eUnit> System.Collections.Generic.IEnumerable<SQL_SEL100eUnit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this.Items[index];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL100eUnit>)(this)).GetEnumerator();
        }
    }
}

#pragma warning restore 1591
