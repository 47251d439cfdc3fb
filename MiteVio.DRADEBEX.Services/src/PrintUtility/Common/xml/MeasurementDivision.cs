/*
 * Wraps the MeasurementDivision code group with its Auto and Manual IDs, which RecordingUnits uses
 * to choose hundredths or tenths when rounding times.
 */
using System;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
	/// <summary>
	/// XMLカテゴリグループのサブクラス定義テンプレート
	/// <para>定義名 計測区分リスト</para>
	/// </summary>
	internal class MeasurementDivision : XmlGroup
	{

		private const string GroupTitle = "MeasurementDivision";
		// ＩＤ定義
		internal const string ID_Auto = "Auto";
		internal const string ID_Manual = "Manual";
		internal MeasurementDivision()
		{
			try {
				// The group is loaded by name so that GetCode and GetId resolve the Auto and
				// Manual codes.
				GetXmlList(GroupTitle);
			} catch (Exception ex) {
				throw ex;
			}
		}

        /// <summary>
        /// 計測区分のコードを取得する
        /// </summary>
        /// <param name="MainView">データテーブル</param>
        /// <param name="FirldKiroku">記録のフィールド名</param>
        /// <param name="FieldKirokuFLG">記録フラグのフィールド名</param>
        internal void ConvertKiroku(System.Data.DataView MainView, string FirldKiroku, string FieldKirokuFLG) {
            try {
                // 計測区分のコードを取得
                int Manual = GetCode(ID_Manual);
                int Auto = GetCode(ID_Auto);
            } catch (Exception ex) {
                throw ex;
            }
        }
	}
}
