/*
 * Gathers the tournament name, period and two INI "Html" settings into a Hashtable and writes it
 * out as Taikai.json, logging each stage through the shared Logger. The caller's delegates get a
 * status label first and a progress value last.
 */
using DRANERIO.DRANERIO.Module;
using System;
using System.Collections;

namespace DRANERIO.DRANERIO.ModuleJson
{
	public class JsonTaikai
	{
		public JsonTaikai(ref Logger p_LogOutput)
		{
			this.PLogOutput = p_LogOutput;
		}

		public void OutputJson(TaikaiInfo p_TaikaiInfo, JsonTaikai.DelSetPgbOutput p_pgbOutputTask, JsonTaikai.DelSetLblOutputFile p_pgbOutputFileTask, bool p_bolForcedFlg = false)
		{
			try
			{
				// The label callback runs before any data is read, so the caller's display changes
				// even if reading fails.
				p_pgbOutputFileTask("『大会情報』出力中");
				this.PLogOutput.OutputLog("「大会情報」\t出力開始");
				Hashtable jsonData = new Hashtable();
				try
				{
					jsonData.Add("TaikaiMei", p_TaikaiInfo.GetPTaikaimei());
					jsonData.Add("Kikan", p_TaikaiInfo.GetPKikan());
					// Joins name and period with a full-width space.
					jsonData.Add("TaikaiMeiKikan", p_TaikaiInfo.GetPTaikaimei() + "　" + p_TaikaiInfo.GetPKikan());
					jsonData.Add("PoweredByText", ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByText"));
					jsonData.Add("PoweredByColor", ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "PoweredByColor"));
				}
				catch (Exception ex)
				{
					throw ex;
				}
				try
				{
					ComFunc.OutputJson(jsonData, null, "Taikai.json", p_bolForcedFlg);
				}
				catch (Exception ex2)
				{
					throw ex2;
				}
				this.PLogOutput.OutputLog("「大会情報」\tエラー無");
			}
			catch (Exception ex3)
			{
				this.PLogOutput.ErrorLog("「大会情報」\tエラー有", ex3);
				// The failure is logged, then passed on to the caller.
				throw ex3;
			}
			finally
			{
				this.PLogOutput.OutputLog("「大会情報」\t出力終了");
				// This runs whether or not writing succeeded, so the caller always receives the
				// progress value 2.
				p_pgbOutputTask(2);
			}
		}

		private Logger PLogOutput;

		public delegate void DelSetPgbOutput(int p_intProgress);

		public delegate void DelSetLblOutputFile(string p_strFileName);
	}
}
