// Stand-in for System.Management (WMI), which Mono does not implement (NotImplementedException).
// It answers the two queries the code makes for its licence check (Hauptfenster.aktiviert,
// Aktivierung): win32_logicaldisk.VolumeSerialNumber and win32_processor.ProcessorId, read from
// this machine. It makes no key and lets nothing pass the check.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class PropertyData
    {
        private readonly object wert;

        internal PropertyData(object wert)
        {
            this.wert = wert;
        }

        public object Value
        {
            get { return wert; }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> werte = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal void Setze(string name, object wert)
        {
            werte[name] = wert;
        }

        public PropertyData this[string name]
        {
            get
            {
                if (!werte.ContainsKey(name))
                    throw new ManagementException("Nicht gefunden: " + name);
                return new PropertyData(werte[name]);
            }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string meldung) : base(meldung) { }
    }

    public class ManagementObject
    {
        private readonly string pfad;
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public ManagementObject()
        {
        }

        /// <summary>Object path such as win32_logicaldisk.deviceid="C:".</summary>
        public ManagementObject(string path)
        {
            pfad = path;
        }

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
        }

        /// <summary>Binds the object: the logical disk is the file system of "/".</summary>
        public void Get()
        {
            if (pfad != null && pfad.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
                properties.Setze("VolumeSerialNumber", Maschine.Datentraegernummer());
            else
                throw new ManagementException("Ungültige Klasse: " + pfad);
        }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string klasse;

        public ManagementClass(string path) : base(path)
        {
            klasse = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> liste = new List<ManagementObject>();
            if (string.Equals(klasse, "win32_processor", StringComparison.OrdinalIgnoreCase))
            {
                ManagementObject cpu = new ManagementObject();
                cpu.Properties.Setze("ProcessorId", Maschine.Prozessorkennung());
                liste.Add(cpu);
            }
            else
                throw new ManagementException("Ungültige Klasse: " + klasse);
            return new ManagementObjectCollection(liste);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objekte;

        internal ManagementObjectCollection(List<ManagementObject> objekte)
        {
            this.objekte = objekte;
        }

        public int Count
        {
            get { return objekte.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objekte.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>What WMI would read from the hardware, read here from Linux.</summary>
    internal static class Maschine
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string pfad, byte[] puffer);

        /// <summary>
        /// Like a Windows volume serial (8 hex digits): the file-system id of "/" (statvfs f_fsid,
        /// for ext4 taken from the file system's UUID), its low 32 bits.
        /// </summary>
        public static string Datentraegernummer()
        {
            byte[] puffer = new byte[256];
            if (statvfs("/", puffer) != 0)
                throw new ManagementException("statvfs(/) fehlgeschlagen: " + Marshal.GetLastWin32Error());
            // struct statvfs (glibc, 64 bit): eight unsigned longs, then f_fsid
            ulong fsid = BitConverter.ToUInt64(puffer, 64);
            return ((uint)fsid).ToString("X8");
        }

        /// <summary>
        /// Like Win32_Processor.ProcessorId: CPUID leaf 1 EDX (feature flags) and EAX (signature)
        /// as 16 hex digits, rebuilt from /proc/cpuinfo.
        /// </summary>
        public static string Prozessorkennung()
        {
            string[] edxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
            uint familie = 0, modell = 0, stepping = 0, edx = 0;
            foreach (string zeile in File.ReadAllLines("/proc/cpuinfo"))
            {
                int i = zeile.IndexOf(':');
                if (i < 0)
                {
                    if (zeile.Trim() == "")
                        break;          // nur der erste Prozessor
                    continue;
                }
                string name = zeile.Substring(0, i).Trim();
                string wert = zeile.Substring(i + 1).Trim();
                if (name == "cpu family")
                    familie = uint.Parse(wert);
                else if (name == "model")
                    modell = uint.Parse(wert);
                else if (name == "stepping")
                    uint.TryParse(wert, out stepping);
                else if (name == "flags")
                    foreach (string flag in wert.Split(' '))
                    {
                        int bit = Array.IndexOf(edxFlags, flag);
                        if (flag != "" && bit >= 0)
                            edx |= 1u << bit;
                    }
            }
            uint eax = (stepping & 0xF) | ((modell & 0xF) << 4) | ((Math.Min(familie, 0xF) & 0xF) << 8) | ((modell >> 4) << 16)
                | ((familie > 0xF ? familie - 0xF : 0) << 20);
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }
}
