/*
 * Checks that Configuration writes its defaults into the registry when its settings are missing,
 * and that a changed setting reads back. The first test works on HKLM\SOFTWARE\macX\Interface, so
 * it needs write access to the local machine hive. It saves every value there, deletes the key,
 * runs the static constructor again and, in the finally block, puts the saved values back whether
 * or not the asserts pass.
 */
using System.Collections.Generic;
using System.Linq;
using CALRETEC.macX.Interfaces.POS;
using Microsoft.Win32;
using Xunit;

namespace CALRETEC.macX.Interfaces.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void DefaultsAreWrittenOnFirstUse()
        {
            using (RegistryKey software = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\macX"))
            {
                Dictionary<string, object> saved;
                using (RegistryKey key = software.CreateSubKey("Interface"))
                    saved = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
                software.DeleteSubKeyTree("Interface");
                try
                {
                    // First use on a machine without settings: the static constructor runs again.
                    typeof(Configuration).TypeInitializer.Invoke(null, null);

                    var stored = Configuration.MacXRegistryAccess;
                    // Value<object> passes the stored object through Convert.ChangeType
                    // unconverted, so Equal(1, ...) also checks that the ports and the layout id
                    // were stored as numbers and not as the text "1".
                    Assert.Equal("Practical", stored.Value<object>("PrinterType"));
                    Assert.Equal(1, stored.Value<object>("PrinterComPort"));
                    Assert.Equal(1, stored.Value<object>("ReaderComPort"));
                    Assert.Equal("KurTCPClient", stored.Value<object>("Adapter"));
                    Assert.Equal(1, stored.Value<object>("TicketLayoutId"));
                    Assert.False(Configuration.IsTerminalServerMode);
                }
                finally
                {
                    software.DeleteSubKeyTree("Interface", false);
                    using (RegistryKey key = software.CreateSubKey("Interface"))
                        foreach (var value in saved)
                            key.SetValue(value.Key, value.Value);
                }
            }
        }

        [Fact]
        public void ChangedSettingIsReadBack()
        {
            int comPort = Configuration.PrinterComPort;
            try
            {
                // Adding 4 makes the written value differ from the current one (a port of 1
                // becomes 5), so reading 5 back shows the setter took effect; the finally block
                // writes the old port back.
                Configuration.PrinterComPort = comPort + 4;
                Assert.Equal(comPort + 4, Configuration.PrinterComPort);
            }
            finally
            {
                Configuration.PrinterComPort = comPort;
            }
        }
    }
}
