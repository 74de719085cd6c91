/*
 * Saves individual settings for the current seller into system-parameter rows, with one small
 * nested writer class per setting. The caller sets the writer's single public field and then calls
 * its write method. That method creates a fresh SysParms object and loads the row keyed by
 * StaticVariables.seller_id and a key text from StringTable. It replaces KeyValue with a text form
 * of the field and saves the row with Update. Flag writers turn true/false into one of two shared
 * StringTable texts, the number writer uses Int32.ToString, and text writers store the string.
 * Some writers catch and log failures while others let exceptions reach the caller.
 */
using System;

using PosClient.Common.DB.BLL;
using PosClient.Common.Static;
using SysParmsModel = PosClient.Common.DB.Model.SysParms;

namespace PosClient.ViewModel
{

    public partial class SettingViewModel : BaseViewModel.PosViewModelBase
    {
        /// <summary>
        /// The caller sets IsEnabled and then calls WriteFirstSetting. The instance holds no other
        /// state, so one object can be reused by changing the field between calls.
        /// </summary>
        private sealed class FirstFlagWriter
        {
            /// <summary>
            /// A bool field defaults to false, so calling the write method without setting it
            /// stores the text chosen for the false branch.
            /// </summary>
            public bool IsEnabled;

            internal void WriteFirstSetting()
            {
                // Construction, lookup and save all sit inside this try. A failure in any of them
                // is logged and swallowed, and the caller gets no sign that the setting was not
                // stored.
                try
                {
                    SysParms param = new SysParms();
                    // The seller id is read from StaticVariables when the method runs, not when
                    // the writer is created. If seller_id changes between setting IsEnabled and
                    // calling this method, a different seller's row is written.
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41870));
                    // When GetModel returns null, the method ends without any write. This code
                    // never inserts a missing parameter row, so it only updates settings whose
                    // rows already exist.
                    if (model != null)
                    {
                        // The value is stored as text, not as a boolean. True picks entry 14346
                        // and false picks entry 11836. Every flag writer in this file uses this
                        // same pair, so code reading these rows can compare against one pair of
                        // texts.
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        // Only KeyValue is changed on the loaded model. The other fields of the
                        // row go back to Update as GetModel returned them.
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    // Each writer passes its own StringTable message to Logs.Error, so a logged
                    // exception shows which setting failed to save.
                    Logs.Error(StringTable.Get(57098), ex);
                }
            }
        }

        /// <summary>
        /// Built like the first flag writer but addressed by a different key, and it logs a
        /// different message on failure.
        /// </summary>
        private sealed class SecondFlagWriter
        {
            public bool IsEnabled;

            internal void WriteSecondSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    // The key text is the only thing that sets this writer's row apart from the
                    // first one's. Two writers with the same key would overwrite each other's
                    // value.
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41906));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57170), ex);
                }
            }
        }

        /// <summary>
        /// Follows the same lookup, update and log pattern as the writers above, for its own key.
        /// </summary>
        private sealed class ThirdFlagWriter
        {
            public bool IsEnabled;

            internal void WriteThirdSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41940));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57240), ex);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern. The flag value is fixed when WriteFourthSetting reads
        /// IsEnabled, not when the field is set.
        /// </summary>
        private sealed class FourthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteFourthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41972));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57304), ex);
                }
            }
        }

        /// <summary>
        /// Follows the same catch-and-log pattern for another key.
        /// </summary>
        private sealed class FifthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteFifthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42022));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57386), ex);
                }
            }
        }

        /// <summary>
        /// Follows the same catch-and-log pattern for another key.
        /// </summary>
        private sealed class SixthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteSixthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42054));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57454), ex);
                }
            }
        }

        /// <summary>
        /// Follows the same catch-and-log pattern for another key.
        /// </summary>
        private sealed class SeventhFlagWriter
        {
            public bool IsEnabled;

            internal void WriteSeventhSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42088));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57520), ex);
                }
            }
        }

        /// <summary>
        /// Unlike the seven writers above, this one has no try/catch. An exception from
        /// constructing SysParms, GetModel or Update reaches the caller of WriteEighthSetting,
        /// which must handle it.
        /// </summary>
        private sealed class EighthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteEighthSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41820));
                // A missing row is still skipped quietly here. Only exceptions, not an absent row,
                // reach the caller.
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Stores an integer setting as text in KeyValue. Like the eighth writer, it lets
        /// exceptions reach the caller.
        /// </summary>
        private sealed class NinthNumberWriter
        {
            /// <summary>
            /// Defaults to 0, so a writer used without setting Number stores "0".
            /// </summary>
            public int Number;

            internal void WriteNinthSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41778));
                if (model != null)
                {
                    // Int32.ToString with no format gives plain decimal digits under the current
                    // culture. For example, Number = 15 is stored as "15", and -3 as "-3" where
                    // the culture uses the usual minus sign.
                    model.KeyValue = Number.ToString();
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Stores a string setting, with no try/catch around the write.
        /// </summary>
        private sealed class TenthTextWriter
        {
            /// <summary>
            /// Defaults to null. The write method calls ToString on it, so the caller must assign a
            /// string first.
            /// </summary>
            public string Text;

            internal void WriteTenthSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41736));
                if (model != null)
                {
                    // For a non-null Text, ToString returns that same string. If Text is null,
                    // this line throws NullReferenceException before Update runs, so the row is
                    // left unchanged and the exception reaches the caller.
                    model.KeyValue = Text.ToString();
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Writes a string setting like the tenth writer, but inside a try/catch.
        /// </summary>
        private sealed class EleventhTextWriter
        {
            public string Text;

            internal void WriteEleventhSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41706));
                    if (model != null)
                    {
                        // Here a null Text also throws on ToString, but inside the try. The
                        // failure is logged with this writer's message, the row stays unchanged,
                        // and the caller sees nothing.
                        model.KeyValue = Text.ToString();
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57578), ex);
                }
            }
        }

        /// <summary>
        /// Same as the eleventh writer: ToString on Text inside a try, so a null Text or a data
        /// error is logged rather than thrown.
        /// </summary>
        private sealed class TwelfthTextWriter
        {
            public string Text;

            internal void WriteTwelfthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41678));
                    if (model != null)
                    {
                        model.KeyValue = Text.ToString();
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57644), ex);
                }
            }
        }

        /// <summary>
        /// Same catch-and-log text pattern as the eleventh and twelfth writers, for another key.
        /// </summary>
        private sealed class ThirteenthTextWriter
        {
            public string Text;

            internal void WriteThirteenthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41652));
                    if (model != null)
                    {
                        model.KeyValue = Text.ToString();
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57708), ex);
                }
            }
        }

        /// <summary>
        /// A flag writer with catch-and-log handling, using the same two StringTable texts for true
        /// and false as the other flag writers.
        /// </summary>
        private sealed class FourteenthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteFourteenthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41618));
                    if (model != null)
                    {
                        model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57770), ex);
                }
            }
        }

        /// <summary>
        /// Writes a string setting without calling ToString. This changes how null input behaves
        /// compared with the eleventh to thirteenth writers.
        /// </summary>
        private sealed class FifteenthTextWriter
        {
            public string Text;

            internal void WriteFifteenthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41538));
                    if (model != null)
                    {
                        // Text is assigned directly, so a null Text does not throw here. It is
                        // passed to Update as the new KeyValue, and anything that happens then is
                        // up to Update and is logged by the catch below.
                        model.KeyValue = Text;
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    Logs.Error(StringTable.Get(57840), ex);
                }
            }
        }

        /// <summary>
        /// Same direct assignment as the fifteenth writer. A null Text reaches Update instead of
        /// failing on this line.
        /// </summary>
        private sealed class SixteenthTextWriter
        {
            public string Text;

            internal void WriteSixteenthSetting()
            {
                try
                {
                    SysParms param = new SysParms();
                    SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(41574));
                    if (model != null)
                    {
                        model.KeyValue = Text;
                        param.Update(model);
                    }
                }
                catch (Exception ex)
                {
                    // Failures from GetModel or Update are logged with this writer's own message
                    // and are not rethrown.
                    Logs.Error(StringTable.Get(57912), ex);
                }
            }
        }

        /// <summary>
        /// This and the four writers after it are flag writers without a try/catch. Exceptions from
        /// the lookup or the save reach the caller, as with the eighth writer.
        /// </summary>
        private sealed class SeventeenthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteSeventeenthSetting()
            {
                SysParms param = new SysParms();
                // Uses the same key pattern with its own StringTable key. A missing row is skipped
                // quietly, just as in the flag writers that catch.
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42862));
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Flag writer without exception handling. It writes the shared true or false text for its
        /// own key.
        /// </summary>
        private sealed class EighteenthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteEighteenthSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42888));
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Flag writer without exception handling. A null model skips the write, and any thrown
        /// error goes to the caller.
        /// </summary>
        private sealed class NineteenthFlagWriter
        {
            public bool IsEnabled;

            internal void WriteNineteenthSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42940));
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// Flag writer without exception handling, following the same seller-and-key lookup as the
        /// others.
        /// </summary>
        private sealed class TwentiethFlagWriter
        {
            public bool IsEnabled;

            internal void WriteTwentiethSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(42974));
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }

        /// <summary>
        /// The last flag writer. It shares the same true/false texts and the same rule of skipping
        /// a missing row, and its errors are not caught here.
        /// </summary>
        private sealed class TwentyFirstFlagWriter
        {
            public bool IsEnabled;

            internal void WriteTwentyFirstSetting()
            {
                SysParms param = new SysParms();
                SysParmsModel model = param.GetModel(StaticVariables.seller_id, StringTable.Get(43020));
                if (model != null)
                {
                    model.KeyValue = IsEnabled ? StringTable.Get(14346) : StringTable.Get(11836);
                    param.Update(model);
                }
            }
        }
    }
}
