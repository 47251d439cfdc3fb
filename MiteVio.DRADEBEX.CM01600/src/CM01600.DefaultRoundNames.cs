/*
 * Builds three lookup tables of round names (a default one plus English track and English field
 * ones), each keyed by round ID and read once from the RoundTitle, RoundTitleETrack and
 * RoundTitleEField sections of the mission settings. The static getters return a whole list or one
 * name by position from the matching table, with no fallback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01600
{
	public partial class CM01600 : Form, IPage
	{
		/// <summary>
		/// 既定の種目名(競技会初期登録用)
		/// </summary>
		private class DefaultRoundNames
		{
			/// <summary>
			/// 既定の種目名
			/// </summary>
			static private Dictionary<string, List<string>> dictionary =
				new Dictionary<string, List<string>>();

			/// <summary>
			/// 「英語_トラック」の種目名
			/// </summary>
			static private Dictionary<string, List<string>>
				dictionary_english_track = new Dictionary<string, List<string>>();

			/// <summary>
			/// 「英語_フィールド」の種目名
			/// </summary>
			static private Dictionary<string, List<string>>
				dictionary_english_field = new Dictionary<string, List<string>>();

			/// <summary>
			/// Runs once, before the first getter call; if reading a settings section throws, the
			/// error surfaces as TypeInitializationException and the class stays unusable.
			/// </summary>
			static DefaultRoundNames()
			{
				dictionary.Clear();
				foreach (PrivateProfileValue value
					in PrimaryGears.MissionSettings["RoundTitle"].Values)
				{
					// When a key repeats within a section, the first entry wins and later ones are
					// ignored.
					if (!dictionary.ContainsKey(value.Key))
					{
						// Entries are not trimmed and empty ones are kept, so "100m, 200m," yields
						// "100m", " 200m" and "".
						dictionary.Add(value.Key,
							new List<string>(value.Value.Split(',')));
					}
				}

				dictionary_english_track.Clear();
				foreach (PrivateProfileValue value
					in PrimaryGears.MissionSettings["RoundTitleETrack"].Values)
				{
					if (!dictionary_english_track.ContainsKey(value.Key))
					{
						dictionary_english_track.Add(value.Key,
							new List<string>(value.Value.Split(',')));
					}
				}

				dictionary_english_field.Clear();
				foreach (PrivateProfileValue value
					in PrimaryGears.MissionSettings["RoundTitleEField"].Values)
				{
					if (!dictionary_english_field.ContainsKey(value.Key))
					{
						dictionary_english_field.Add(value.Key,
							new List<string>(value.Value.Split(',')));
					}
				}
			}

			/// <summary>
			/// 種目名リストの取得
			/// </summary>
			static public List<string> GetRoundNames(string roundId)
			{
				// An unknown ID throws KeyNotFoundException; the stored list itself is returned,
				// so caller edits change later lookups.
				return dictionary[roundId];
			}

			/// <summary>
			/// 「英語_トラック」の種目名リストの取得
			/// </summary>
			static public List<string> GetRoundNamesEnglsihTrack(string roundId)
			{
				return dictionary_english_track[roundId];
			}

			/// <summary>
			/// 「英語_フィールド」の種目名リストの取得
			/// </summary>
			static public List<string> GetRoundNamesEnglsihField(string roundId)
			{
				return dictionary_english_field[roundId];
			}

			/// <summary>
			/// 種目名の取得
			/// </summary>
			static public string GetRoundName(string roundId, int index)
			{
				// For a value "A,B", index 1 gives "B" and index 2 throws
				// ArgumentOutOfRangeException.
				return dictionary[roundId][index];
			}

			/// <summary>
			/// 「英語_トラック」の種目名の取得
			/// </summary>
			static public string GetRoundNameEnglsihTrack(string roundId, int index)
			{
				return dictionary_english_track[roundId][index];
			}

			/// <summary>
			/// 「英語_フィールド」の種目名の取得
			/// </summary>
			static public string GetRoundNameEnglsihField(string roundId, int index)
			{
				return dictionary_english_field[roundId][index];
			}
		}
	}
}
