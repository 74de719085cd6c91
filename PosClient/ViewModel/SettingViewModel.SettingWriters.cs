/*
 * Saves single settings into the current seller's system-parameter rows. Each nested writer holds
 * one value in a public field, and its save method looks up one row by the seller id in
 * StaticVariables and a key taken from StringTable, overwrites KeyValue and passes the row back to
 * the SysParms business layer. Flag writers store one of two StringTable strings, number writers
 * store the number's text, and text writers store the string as given. Callers must set the field
 * before saving, and a missing row makes the save do nothing, so no row is ever created.
 */
namespace PosClient.ViewModel
{
	using GalaSoft.MvvmLight;
	using PosClient.Common.DB.BLL;
	using PosClient.Common.DB.Model;
	using PosClient.Common.Static;
	using PosClient.Common.Utility;
	using PosClient.Model.Common;
	using System.Windows;
	using PosClient.View;
	using PosClient.Common.Controls;
	
	
	///<Summary>
	///设置界面ViewModel
	///</Summary>
	public partial class SettingViewModel : PosClient.ViewModel.BaseViewModel.PosViewModelBase
	{
		
		/// <summary>
		/// Writes a true/false flag by turning it into one of two StringTable strings, the same
		/// pair that all the flag writers in this file use.
		/// </summary>
		private sealed class FirstBoolSettingWriter
		{
			
			public bool Enabled;
			
			/// <summary>
			/// The flag is read only here, so set Enabled before calling.
			/// </summary>
			internal void SaveFirstSetting()
			{
				// A new business-layer object is created on each save, so nothing is cached
				// between calls.
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				// The row is chosen by the seller id read at call time together with a fixed key
				// string, so the seller id must already be set when this runs.
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43056));
				// When no row matches, the save is skipped without error and nothing is inserted.
				if (parms != null)
				{
					// True stores StringTable entry 14346 and false stores 11836, so any code that
					// reads this row must compare against those same entries.
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					// Only KeyValue is changed on the fetched row before it is passed back.
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Works like the first flag writer, with the same lookup, the same mapping and the same
		/// skip when the row is missing; only the key differs.
		/// </summary>
		private sealed class SecondBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveSecondSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43094));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		private sealed class ThirdBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveThirdSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43132));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Another flag writer that keeps the same rules under its own key.
		/// </summary>
		private sealed class FourthBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveFourthSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43170));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		private sealed class FifthBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveFifthSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43208));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// The flag writers up to the eighth differ only in the key passed to GetModel.
		/// </summary>
		private sealed class SixthBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveSixthSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43246));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		private sealed class SeventhBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveSeventhSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43284));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		private sealed class EighthBoolSettingWriter
		{
			
			public bool Enabled;
			
			internal void SaveEighthSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43322));
				if (parms != null)
				{
					parms.KeyValue = Enabled ? StringTable.Get(14346) : StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Stores a whole number as its decimal text, so a Value of 15 is saved as "15".
		/// </summary>
		private sealed class IntSettingWriter
		{
			
			public int Value;
			
			internal void SaveIntSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(43382));
				if (parms != null)
				{
					// Zero is still written as "0"; no value is treated as "unset".
					parms.KeyValue = Value.ToString();
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Uses an if/else rather than a conditional expression, but stores the same two strings as
		/// the other flag writers.
		/// </summary>
		private sealed class BoolSettingWriter2
		{
			
			public bool Enabled;
			
			internal void SaveBoolSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(41494));
				if (parms != null)
				{
					if (Enabled)
						parms.KeyValue = StringTable.Get(14346);
					else
						parms.KeyValue = StringTable.Get(11836);
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Works like the integer writer under a different key: a Count of 7 is saved as "7".
		/// </summary>
		private sealed class CountSettingWriter
		{
			
			public int Count;
			
			internal void SaveCountSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(41476));
				if (parms != null)
				{
					parms.KeyValue = Count.ToString();
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Stores Text unchanged, with no trimming or checks, so an empty or null Text goes
		/// straight into KeyValue.
		/// </summary>
		private sealed class StringValueSettingWriter
		{
			
			public string Text;
			
			internal void SaveStringSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(41428));
				if (parms != null)
				{
					parms.KeyValue = Text;
					parmsBll.Update(parms);
				}
			}
		}
		
		/// <summary>
		/// Behaves like the previous text writer, but against its own key.
		/// </summary>
		private sealed class TextSettingWriter
		{
			
			public string Text;
			
			internal void SaveTextSetting()
			{
				PosClient.Common.DB.BLL.SysParms parmsBll = new PosClient.Common.DB.BLL.SysParms();
				PosClient.Common.DB.Model.SysParms parms = parmsBll.GetModel(PosClient.Common.Static.StaticVariables.seller_id, StringTable.Get(41410));
				if (parms != null)
				{
					parms.KeyValue = Text;
					parmsBll.Update(parms);
				}
			}
		}
	}
}
