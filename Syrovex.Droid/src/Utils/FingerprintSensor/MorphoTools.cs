/*
 * Decides whether a USB device is a supported fingerprint sensor by looking up its vendor and
 * product ids in a static table. The first IsSupported call that finds the table empty fills it.
 * Each lookup logs whether a match was found.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syrovex.Droid.Utils.FingerprintSensor
{
    public static class MorphoTools
    {
        /// <summary>
        /// Keyed by the pair (vendor id, product id); the name strings are stored, but IsSupported
        /// compares only the keys.
        /// </summary>
        private static readonly Dictionary<System.Tuple<int, int>, string> supportedDevices
            = new Dictionary<System.Tuple<int, int>, string>();

        static readonly string SOFTWAREID_MSO100 = "MSO100";
        static readonly string SOFTWAREID_MSO300 = "MSO300";
        static readonly string SOFTWAREID_MSO350 = "MSO350";
        static readonly string SOFTWAREID_CBM = "CBM";
        static readonly string SOFTWAREID_MSO1350 = "MSO1350";
        static readonly string SOFTWAREID_FVP = "MSO FVP";
        static readonly string SOFTWAREID_FVP_C = "MSO FVP_C";
        static readonly string SOFTWAREID_FVP_CL = "MSO FVP_CL";
        static readonly string SOFTWAREID_MEP = "MEPUSB";
        static readonly string SOFTWAREID_CBME3 = "CBM-E3";
        static readonly string SOFTWAREID_CBMV3 = "CBM-V3";
        static readonly string SOFTWAREID_MSO1300E3 = "MSO1300-E3";
        static readonly string SOFTWAREID_MSO1300V3 = "MSO1300-V3";
        static readonly string SOFTWAREID_MSO1350E3 = "MSO1350-E3";
        static readonly string SOFTWAREID_MSO1350V3 = "MSO1350-V3";
        static readonly string SOFTWAREID_MASIGMA = "MA SIGMA";

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so this must run only on an
        /// empty table. IsSupported guards its own call that way, but a second direct call would
        /// throw.
        /// </summary>
        public static void AddSupportedDevices()
        {
            supportedDevices.Add(new System.Tuple<int, int>(0x079B, 0x0023), SOFTWAREID_MSO100);
            supportedDevices.Add(new System.Tuple<int, int>(0x079B, 0x0024), SOFTWAREID_MSO300);
            supportedDevices.Add(new System.Tuple<int, int>(0x079B, 0x0026), SOFTWAREID_MSO350);
            supportedDevices.Add(new System.Tuple<int, int>(0x079B, 0x0047), SOFTWAREID_CBM);
            supportedDevices.Add(new System.Tuple<int, int>(0x079B, 0x0052), SOFTWAREID_MSO1350);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x01), SOFTWAREID_FVP);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x02), SOFTWAREID_FVP_C);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x03), SOFTWAREID_FVP_CL);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x07), SOFTWAREID_MEP);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x08), SOFTWAREID_CBME3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x09), SOFTWAREID_CBMV3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x0A), SOFTWAREID_MSO1300E3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x0B), SOFTWAREID_MSO1300V3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x0C), SOFTWAREID_MSO1350E3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x0D), SOFTWAREID_MSO1350V3);
            supportedDevices.Add(new System.Tuple<int, int>(0x225D, 0x0E), SOFTWAREID_MASIGMA);
        }

        /// <summary>
        /// Compares each key field by field and returns true on the first match. For example,
        /// vendor 0x225D with product 0x0A matches and is logged with both ids written in decimal.
        /// Any pair not in the table logs FALSE and returns false.
        /// </summary>
        public static bool IsSupported(int vid, int pid)
        {
            if (!supportedDevices.Any())
            {
                AddSupportedDevices();
            }
            foreach (System.Tuple<int, int> key in supportedDevices.Keys)
            {
                if (key.Item1 == vid && key.Item2 == pid)
                {
                    global::Syrovex.Utils.Logging.LogEvent("Supported device: TRUE: Vendor Id = " + key.Item1
                                + ", product Id = " + key.Item2);
                    return true;
                }
            }
            global::Syrovex.Utils.Logging.LogEvent("Supported device: FALSE");
            return false;
        }

    }
}
