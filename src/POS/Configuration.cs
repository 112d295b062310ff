/*
 * Reads and writes interface settings under an "Interface" registry subkey, with each getter
 * falling back to a default when its value is absent. The static constructor writes a set of
 * defaults the first time that subkey is missing from the local-machine key. MacXRegistryAccess
 * caches the key it resolves, choosing MacXUserRegistry or MacXRegistry from IsTerminalServerMode,
 * and setting the mode clears that cache so the next access resolves it again.
 * IsTerminalServerMode itself is always read from and written to the local-machine key, because it
 * decides where the other settings are read.
 */
using CALRETEC.Common.Registry;
using Microsoft.Win32;
using System;

namespace CALRETEC.macX.Interfaces.POS
{
    public static class Configuration
    {
		/// <summary>
		/// Key resolved for the current mode; null until first use or after the mode setter clears
		/// it.
		/// </summary>
		private static CALRETEC.Common.Registry.RegistryKey _macX;

        static Configuration()
		{
			// Defaults are written only when the whole subkey is missing; an existing subkey with
			// gaps is left as is, and the getters' fallbacks, which match these defaults, cover
			// those gaps.
			if (!CALRETEC.Common.Registry.RegistryAccess.MacXLocalMachine.SubKeyExists("Interface"))
			{
				// Set Default Values
                CALRETEC.Common.Registry.RegistryAccess.MacXLocalMachine["Interface"].TrySetValue("IsTerminalServerMode", false, RegistryValueKind.DWord);
				// IsTerminalServerMode is set to false just above, before MacXRegistryAccess first
				// resolves its key from that mode, so these defaults go to the MacXRegistry key.
				MacXRegistryAccess.TrySetValue("PrinterType", "Practical", RegistryValueKind.String);
				MacXRegistryAccess.TrySetValue("PrinterComPort", 1, RegistryValueKind.DWord);
				MacXRegistryAccess.TrySetValue("Adapter", "KurTCPClient", RegistryValueKind.String);
				MacXRegistryAccess.TrySetValue("MacXSystemName", "Example Access Systems Ltd", RegistryValueKind.String);
                MacXRegistryAccess.TrySetValue("TicketLayoutId", 1, RegistryValueKind.DWord);
                MacXRegistryAccess.TrySetValue("ReaderComPort", 1, RegistryValueKind.DWord);
			}
		}

		
		public static CALRETEC.Common.Registry.RegistryKey MacXRegistryAccess
		{
			get
			{
			    if (_macX == null)
			    {
			        if (IsTerminalServerMode)
			            _macX = new MacXUserRegistry(RegistryAccess.KeyName)["Interface"];
			        else
			            _macX = new MacXRegistry(RegistryAccess.KeyName)["Interface"];
			    }
			    return _macX;
			}
		}

		public static bool IsTerminalServerMode
		{
			get
			{
				return RegistryAccess.MacXLocalMachine["Interface"].Value<bool>("IsTerminalServerMode");
			}
			set
			{
				// Clearing the cache first makes the next MacXRegistryAccess read resolve the key
				// again for the new mode.
				_macX = null;
				RegistryAccess.MacXLocalMachine["Interface"].TrySetValue("IsTerminalServerMode", value, RegistryValueKind.DWord);
			}
		}

        /// <summary>
        /// ClientSystemname, PrinterEnabled and ReaderEnabled are not seeded by the static
        /// constructor, so until set they read as "Standard", true and true.
        /// </summary>
        public static string ClientSystemname
		{
			get
			{
				return MacXRegistryAccess.Value("ClientSystemname", "Standard");
			}
			set
			{
				MacXRegistryAccess.TrySetValue("ClientSystemname", value, RegistryValueKind.String);
			}
		}

		public static string PrinterType {
			get {
				return MacXRegistryAccess.Value("PrinterType", "Practical");
			}
			set {
				MacXRegistryAccess.TrySetValue("PrinterType", value, RegistryValueKind.String);
			}
		}

		public static int PrinterComPort {
			get {
				return MacXRegistryAccess.Value("PrinterComPort", 1);
			}
			set {
				MacXRegistryAccess.TrySetValue("PrinterComPort", value, RegistryValueKind.DWord);
			}
		}

        public static int ReaderComPort {
            get {
                return MacXRegistryAccess.Value("ReaderComPort", 1);
            }
            set {
                MacXRegistryAccess.TrySetValue("ReaderComPort", value, RegistryValueKind.DWord);
            }
        }
        
		public static string Adapter {
			get {
				return MacXRegistryAccess.Value("Adapter", "KurTCPClient");
			}
			set {
				MacXRegistryAccess.TrySetValue("Adapter", value, RegistryValueKind.String);
			}
		}

		public static string MacXSystemName {
			get {
				return MacXRegistryAccess.Value("MacXSystemName", "Example Access Systems Ltd");
			}
			set {
				MacXRegistryAccess.TrySetValue("MacXSystemName", value, RegistryValueKind.String);
			}
		}

        public static int TicketLayoutId
		{
			get
			{
                return MacXRegistryAccess.Value("TicketLayoutId", 1);
			}
			set
			{
                MacXRegistryAccess.TrySetValue("TicketLayoutId", value, RegistryValueKind.DWord);
			}
		}

		public static bool PrinterEnabled
		{
			get
			{
				return MacXRegistryAccess.Value("PrinterEnabled", true);
			}
			set
			{
                MacXRegistryAccess.TrySetValue("PrinterEnabled", value, RegistryValueKind.DWord);
			}
		}

        public static bool ReaderEnabled
        {
            get
            {
                return MacXRegistryAccess.Value("ReaderEnabled", true);
            }
            set
            {
                MacXRegistryAccess.TrySetValue("ReaderEnabled", value, RegistryValueKind.DWord);
            }
        }
    }
}
