/*
 * Checks that each of the four print-test commands on SettingViewModel sends
 * PrintBusinessType.TestLabel through the shared MvvmLight messenger under the "PrintTestLabel"
 * token. It expects exactly four messages, all TestLabel.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using PosClient.Common.Static;
using PosClient.ViewModel;
using Xunit;

namespace PosClient.Tests
{
    public class SettingViewModelTests
    {
        [Fact]
        public void EachTestCommand_SendsTestLabelOnThePrintTestLabelToken()
        {
            var received = new List<PrintBusinessType>();
            // The list is the recipient, so Unregister(received) removes just this subscription;
            // only messages sent with this same token reach the handler.
            Messenger.Default.Register<PrintBusinessType>(received, "PrintTestLabel", received.Add);
            try
            {
                var settings = new SettingViewModel();

                settings.SavePrintTest_BenDiCommand.Execute(null);
                settings.SavePrintTest_WaiMaiCommand.Execute(null);
                settings.SavePrintTest_ShoppingCarCommand.Execute(null);
                settings.SavePrintTest_LabelCommand.Execute(null);

                Assert.Equal(4, received.Count);
                Assert.All(received, type => Assert.Equal(PrintBusinessType.TestLabel, type));
            }
            finally
            {
                // Messenger.Default is process-wide, so without this the handler would keep
                // collecting messages that other tests send.
                Messenger.Default.Unregister(received);
            }
        }
    }
}
