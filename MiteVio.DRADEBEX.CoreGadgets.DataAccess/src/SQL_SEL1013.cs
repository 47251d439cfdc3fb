#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1013 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1013Unit> {

        public override string Id {
            get {
                return "SQL_SEL1013";
            }
        }

        public override string Query {
            get {
                return @"SELECT A.KYOGINO,A.TOKUTEN,A.JYUNILIST FROM TBL_TAIKOU_KOBETU AS A WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO AND A.SYUKEINO = @SYUKEINO";
            }
        }

        public SQL_SEL1013Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1013Unit> System.Collections.Generic.IEnumerable<SQL_SEL1013Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this.Items[index];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1013Unit>)(this)).GetEnumerator();
        }
    }
}

#pragma warning restore 1591
