/*
 * Loads a group's attempt data from the result queries and turns numeric and coded values into
 * zero-padded text for output records and file names. GetDataForPressJumpOfHeight runs one query
 * for the group's rows and a second query per lane, and passes each row's comment numbers through
 * GetCommentString. IsEndSigiForPressJumpOfHeight reads attempt lists of the type that method
 * builds. The query-backed methods read m_TaikaiNo and m_Data, so both must be set before they are
 * called; the other helpers only transform their arguments.
 */
namespace MiteVio.DRADEBEX.CM01700 {
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient {

        /// <summary>
        /// Zero or a negative value gives an empty string. For a positive value, the parts from
        /// RecordConverter are left-padded to three and two digits, so parts "2" and "5" become
        /// "00205". At least two parts are needed, and any further parts are joined unpadded.
        /// </summary>
        private string MakeKirokuStringForPressJumpOfHeight(decimal dcmParamKiroku, int intParamKirokuKB) {
            string str = string.Empty;
            if (dcmParamKiroku == 0) {
                return str;
            }
            if (dcmParamKiroku > 0M) {
                string[] strArray = RecordConverter.ConvertToStringArray(intParamKirokuKB, 0, dcmParamKiroku);
                strArray[0] = strArray[0].PadLeft(3, '0');
                strArray[1] = strArray[1].PadLeft(2, '0');
                return string.Join(string.Empty, strArray);
            }
            return str;
        }

        /// <summary>
        /// With intParamShigiNo of -1, or a number matching no SIGINO, every entry is scanned;
        /// otherwise only the entries before the first match are, so the matching entry's own
        /// attempts are not counted.
        /// </summary>
        private bool IsEndSigiForPressJumpOfHeight(List<CM03000DataUnitSub> lstParamShigiInf, int intParamShigiNo) {
            int num = 0;
            int count = lstParamShigiInf.Count;
            if (intParamShigiNo != -1) {
                for (int j = 0; j < lstParamShigiInf.Count; j++) {
                    if (lstParamShigiInf[j].SIGINO == intParamShigiNo) {
                        count = j;
                        break;
                    }
                }
            }
            // The failure count carries across entries and resets only on a clear code. Failure,
            // Failure in one entry and Failure in the next returns true, while Failure, Clear,
            // Failure, Failure returns false. An abstention returns true at once, and other codes
            // leave the count unchanged.
            for (int i = 0; i < count; i++) {
                for (int m = 0; m < lstParamShigiInf[i].SIGI.Length; m++) {
                    if (lstParamShigiInf[i].SIGI[m] == GenericCodeMap.GroupOf("AttemptResult")["Clear"].Code) {
                        num = 0;
                    }
                    if (lstParamShigiInf[i].SIGI[m] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code) {
                        num++;
                    }
                    if (lstParamShigiInf[i].SIGI[m] == GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code) {
                        return true;
                    }
                    if (num >= 3) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses round m_Data.PREROUNDNO and runs one extra query per row, keyed by that row's lane;
        /// no rows gives an empty list.
        /// </summary>
        private List<CM03000DataUnit> GetDataForPressJumpOfHeight(int intParamKumiNo) {
            List<CM03000DataUnit> list = new List<CM03000DataUnit>();
            SQL_SEL0636Parameters parameters = new SQL_SEL0636Parameters {
                TAIKAINO = m_TaikaiNo,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.PREROUNDNO,
                KUMINO = intParamKumiNo
            };
            SQL_SEL0636 evaluator = ResultRegistration.ExecuteSQL_SEL0636(parameters);
            foreach (SQL_SEL0636Unit unit2 in evaluator) {
                CM03000DataUnit item = new CM03000DataUnit(unit2);
                item.COMMENTRYAKU = GetCommentString(unit2.RCOMMENT);
                List<CM03000DataUnitSub> list2 = new List<CM03000DataUnitSub>();
                SQL_SEL0635Parameters parameters2 = new SQL_SEL0635Parameters {
                    TAIKAINO = m_TaikaiNo,
                    KYOGINO = m_Data.KYOGINO,
                    SUBNO = m_Data.SUBNO,
                    ROUNDNO = m_Data.PREROUNDNO,
                    KUMINO = intParamKumiNo,
                    LANE = unit2.LANE
                };
                SQL_SEL0635 sel2 = ResultRegistration.ExecuteSQL_SEL0635(parameters2);
                foreach (SQL_SEL0635Unit unit3 in sel2) {
                    CM03000DataUnitSub sub = new CM03000DataUnitSub();
                    sub.SetData(unit3);
                    sub.KYOGISYANO = unit2.KYOGISYANO;
                    list2.Add(sub);
                }
                item.SIGILIST = list2;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Concatenates the caller's type code, SYUMOKUNO to six digits, SUBNO to two, SYUBETUNO to
        /// five plus SEIBETUNO, the status code, a one-digit round code, the group to two digits
        /// and the timestamp. SYUMOKUNO 12, SUBNO 3, SYUBETUNO 7, SEIBETUNO 1, a quarterfinal and
        /// group 4 give type + "00001203" + "000071" + status + "2" + "04" + timestamp. PadLeft
        /// never truncates.
        /// </summary>
        private string GetPressFileName(string strParamFileShubetsuKB, string strParamJoukyouKB, int intParamKumiNo, string strParamDateTimeNow) {
            SQL_SEL1601Parameters parameters = new SQL_SEL1601Parameters {
                TAIKAINO = m_TaikaiNo,
                KYOGINO = m_Data.KYOGINO
            };
            SQL_SEL1601Unit unit = Press.ExecuteSQL_SEL1601(parameters)[0];
            string str = unit.SYUMOKUNO.ToString();
            str = str.PadLeft(6, '0');
            string str2 = m_Data.SUBNO.ToString();
            str2 = str2.PadLeft(2, '0');
            str = str + str2;
            string str3 = unit.SYUBETUNO.ToString();
            str3 = str3.PadLeft(5, '0');
            str3 = str3 + unit.SEIBETUNO.ToString();
            string str4 = string.Empty;
            // All three preliminary rounds share code 1, and any round not listed gets 0.
            if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code) {
                str4 = "1";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code) {
                str4 = "1";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code) {
                str4 = "1";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code) {
                str4 = "2";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code) {
                str4 = "3";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code) {
                str4 = "4";
            }
            else if (m_Data.PREROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) {
                str4 = "5";
            }
            else {
                str4 = "0";
            }
            string str5 = intParamKumiNo.ToString();
            str5 = str5.PadLeft(2, '0');
            return $"{strParamFileShubetsuKB}{str}{str3}{strParamJoukyouKB}{str4}{str5}{strParamDateTimeNow}";
        }

        /// <summary>
        /// For a listed type, comment "X" becomes that type's title + ",X", and an empty comment
        /// still leaves the comma; any other type returns the comment unchanged.
        /// </summary>
        private string MakePlusString(string strParamComment, int intParamPlus) {
            if (intParamPlus == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code) {
                strParamComment = string.Join(",", new string[] { GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title, strParamComment });
            }
            else if (intParamPlus == GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Code) {
                strParamComment = string.Join(",", new string[] { GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Title, strParamComment });
            }
            else if (intParamPlus == GenericCodeMap.GroupOf("AdvancingType")["Salvage"].Code) {
                strParamComment = string.Join(",", new string[] { GenericCodeMap.GroupOf("AdvancingType")["Salvage"].Title, strParamComment });
            }
            return strParamComment;
        }

        /// <summary>
        /// "+1.2" becomes "+012", "-0.5" becomes "-005" and "0.0" becomes "000" with no sign. Text
        /// that Convert.ToDecimal cannot parse throws.
        /// </summary>
        private string MakeKazeString(string strParamkaze) {
            if (string.IsNullOrEmpty(strParamkaze)) {
                return string.Empty;
            }
            // The sign comes from the parsed value, so a positive value without a "+" still gets
            // one.
            decimal d = Convert.ToDecimal(strParamkaze);
            strParamkaze = strParamkaze.Replace(".", string.Empty);
            if (d > 0M) {
                strParamkaze = strParamkaze.Replace("+", string.Empty);
                strParamkaze = strParamkaze.PadLeft(3, '0');
                strParamkaze = "+" + strParamkaze;
            }
            else if (d < 0M) {
                strParamkaze = strParamkaze.Replace("-", string.Empty);
                strParamkaze = strParamkaze.PadLeft(3, '0');
                strParamkaze = "-" + strParamkaze;
            }
            else {
                strParamkaze = strParamkaze.PadLeft(3, '0');
            }
            return strParamkaze;
        }

        /// <summary>
        /// "A,BC" becomes "A  ,BC ", and longer items stay as they are.
        /// </summary>
        private string RemakeCommentString(string strParamComment) {
            string[] strArray = strParamComment.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++) {
                strArray[i] = strArray[i].PadRight(3, ' ');
            }
            return string.Join(",", strArray);
        }

        /// <summary>
        /// Empty items and numbers with no SEL060a row are dropped, and the others keep their input
        /// order. For example, "3,,7" where only 3 is found gives just that one abbreviation. A
        /// non-numeric item makes Convert.ToInt32 throw.
        /// </summary>
        private string GetCommentString(string strParamCommentNo) {
            if ((strParamCommentNo != null) && (strParamCommentNo.Length > 0)) {
                SQL_SEL060a a = ResultRegistration.ExecuteSQL_SEL060a();
                string[] strArray = strParamCommentNo.Split(new char[] { ',' });
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < strArray.Length; i++) {
                    if (!string.IsNullOrEmpty(strArray[i])) {
                        foreach (SQL_SEL060aUnit unit in a) {
                            if (unit.COMMENTNO == Convert.ToInt32(strArray[i])) {
                                // Each match is written with a leading comma, and the first comma
                                // is stripped afterwards.
                                builder.Append(",");
                                builder.Append(unit.COMMENTRYAKU);
                                break;
                            }
                        }
                    }
                }
                string str = builder.ToString();
                if (str.Length > 0) {
                    str = str.Remove(0, 1);
                }
                return str;
            }
            return string.Empty;
        }

        /// <summary>
        /// When the flag is true, every item except the last is followed by a newline, so
        /// {"a","b","c"} gives three lines with no trailing newline.
        /// </summary>
        private string MakeString(string[] strParamSource, bool blnParamIsAddBrank) {
            if (strParamSource == null) {
                return string.Empty;
            }
            if (strParamSource.Length == 0) {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < strParamSource.Length; i++) {
                if (blnParamIsAddBrank && (i != (strParamSource.Length - 1))) {
                    builder.AppendLine(strParamSource[i]);
                }
                else {
                    builder.Append(strParamSource[i]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// The components are disposed only when disposing is true, but the base dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
