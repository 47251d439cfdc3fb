/*
 * Wraps a record in its stored decimal form and converts it to and from display strings and parts.
 * RecordConverter does the conversion, using the record unit and recording method passed in on
 * each call.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 競技記録 － 格納形式の記録（decimal）を保持し、記録区分と記録方法に従って表示に変換します。
    /// 変換の規則は RecordConverter と同じです。
    /// </summary>
    public class EventRecord
    {
        /// <summary>
        /// Zero when built with the parameterless constructor.
        /// </summary>
        private decimal value;

        public EventRecord()
        {
        }

        /// <param name="value">格納形式の記録</param>
        public EventRecord(decimal value)
        {
            this.value = value;
        }

        /// <summary>
        /// 表示の要素から記録を作ります（ToStringArray の結果を渡すと、表示の桁にそろえた記録になります）。
        /// </summary>
        public EventRecord(int recordUnit, int recordingMethod, string[] parts)
        {
            // Passing the parts from ToStringArray gives a value rounded to the digits shown, not
            // necessarily the original stored value.
            this.value = RecordConverter.ConvertToDecimal(recordUnit, recordingMethod, parts);
        }

        /// <summary>格納形式の記録です。</summary>
        public decimal Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>記録区分と記録方法に従って表示文字列に変換します。</summary>
        public string ToString(int recordUnit, int recordingMethod)
        {
            return RecordConverter.ConvertToString(recordUnit, recordingMethod, value);
        }

        /// <summary>記録区分の既定の表示で要素に分解します。</summary>
        public string[] ToStringArray(int recordUnit)
        {
            // Recording method 0 is used as the unit's default display.
            return RecordConverter.ConvertToStringArray(recordUnit, 0, value);
        }

        /// <summary>記録区分と記録方法に従って要素に分解します。</summary>
        public string[] ToStringArray(int recordUnit, int recordingMethod)
        {
            return RecordConverter.ConvertToStringArray(recordUnit, recordingMethod, value);
        }

        public override string ToString()
        {
            // Invariant culture keeps '.' as the decimal point on any machine; this is the stored
            // form, not the display form.
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
