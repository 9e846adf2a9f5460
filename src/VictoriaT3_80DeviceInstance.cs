/*
 * Describes one wired keyboard model through fixed identifiers, a display name and the keyboard
 * layouts it supports. Every property except Supported_Layouts returns a constant expression. The
 * layout list is built once in the constructor.
 */
using Common.Internal;
using Contract.Common;
using System.Collections.Generic;

namespace Configurator.VictoriaT3_80
{
    public class VictoriaT3_80DeviceInstance : IDeviceInstance, IKeyboardInstance
    {
        public uint Edition_ID => 128;

        public VictoriaT3_80DeviceInstance()
        {
            Supported_Layouts = new List<uint>();
            // Default_Layout is ENGLISH, so the finished list has six entries, with ENGLISH at
            // index 0 and again at index 5.
            Supported_Layouts.Add(Default_Layout);
            Supported_Layouts.Add(Layout.UNITEDKINGDOM);
            Supported_Layouts.Add(Layout.FRENCH);
            Supported_Layouts.Add(Layout.GERMAN);
            Supported_Layouts.Add(Layout.NORDIC);
            Supported_Layouts.Add(Layout.ENGLISH);
        }

        public uint Product_ID => 565;

        public string SKU_ID => string.Empty;

        public uint Vendor_ID => Constants.IXTELIN_VID;

        public uint Base_Product_ID => 0;

        public string Name => "Ixtelin BlackWidow Lite Mercury White";

        public uint Type => 2;

        public bool IsWireless => false;

        public uint Default_Layout => Layout.ENGLISH;

        /// <summary>
        /// The property is get-only, but the list it returns stays mutable.
        /// </summary>
        public List<uint> Supported_Layouts { get; }
    }
}
