/*
 * Holds the program's licence state: owner name, tax number, single or multi-company, local or
 * networked database, demo flag and module flags. It also manages the registration files that
 * state comes from. A registration code is the Base64 text of a marshalled RegisztraciosAdat
 * struct passed through RSACodec. RegisztraciosKod builds and encodes such a struct for this
 * machine. Authorizal decodes one, checks its hardware id and program id, and copies its fields
 * into the properties. Codes are stored as fs.dat files with an indexed postfix in the data
 * directory; the constructor starts in demo mode, and a failed non-query check falls back to demo
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Management;
using log4net;
using System.Reflection;

namespace Ber
{
    using ClassExtensions;

    /// <summary>
    /// Tulajdonos adatok és regisztrációs kód kezelése
    /// </summary>
    class Tulajdonos
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Forgalmazó által kiadott regisztrációs kód
        /// </summary>
        public struct RegisztraciosAdat
        {
            /// <summary>
            /// ByValTStr buffers hold SizeConst characters including the terminating null, so 41
            /// allows at most 40 characters (CegNevHossz) and 16 allows 15 (AdoszamHossz,
            /// UniqueHWIDHossz).
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string Cegnev;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string Adoszam;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string UniqueHWID;

            /// <summary>
            /// Set from the ujpc argument when a code is built; Authorizal does not read it.
            /// </summary>
            public bool UjPCAktivalas;

            public int ProgramId;

            public bool Egyceges;

            public bool LokalisAdatbazis;

            /// <summary>
            /// Not read or written here, but they are part of the marshalled layout. Removing or
            /// reordering any field changes Marshal.SizeOf and the byte positions, so existing
            /// codes would no longer decode.
            /// </summary>
            public bool Fenntartva1;
            public bool Fenntartva2;

            public int Fenntartva4;

            public RegisztraciosModulok Modulok;
                        
            /// <summary>
            /// Not taken from the code's meaning; Licenszek overwrites it with the file's index.
            /// </summary>
            public int Sorszam;
        }
        /// <summary>
        /// Character limits applied with Left before marshalling; each is one less than the
        /// matching SizeConst.
        /// </summary>
        const int CegNevHossz = 40;
        const int AdoszamHossz = 15;
        const int AdoszamElotagHossz = 8;
        const int UniqueHWIDHossz = 15;
        /// <summary>
        /// 7 + 8 = 15 = UniqueHWIDHossz, so the compared hardware id is exactly the CPU part
        /// followed by the board part.
        /// </summary>
        const int CPUIDHossz = 7;
        const int MBIDHossz = 8;
                
        /// <summary>
        /// Owner name and tax number, filled from a successfully checked code.
        /// </summary>
        public string Nev { get; private set; }
        public string Adoszam { get; private set; }
        public bool BankiModul { get; private set; }
        public bool EVZARModul { get; private set; }

        /// <summary>
        /// Helyettesítő érték, ha a CPU azonosító nem kérdezhető le
        /// </summary>
        const string HelyettesCPUID = "NOCPUID";
        /// <summary>
        /// Helyettesítő érték, ha az alaplap azonosító nem kérdezhető le
        /// </summary>
        const string HelyettesAlaplapID = "NOMBOAID";
        /// <summary>
        /// Helyettesítő érték, ha az operációs rendszer azonosító nem kérdezhető le
        /// </summary>
        const string HelyettesOSID = "NOOSID  ";
        
        /// <summary>
        /// Display text built from the flags, e.g. the default state gives "DEMO egycéges lokális
        /// verzió", and a registered multi-company networked licence gives "többcéges hálózatos
        /// verzió".
        /// </summary>
        public string ProgramTipusa
        {
            get
            {
                return
                    ((Demo) ? "DEMO " : "") +
                    ((Egyceges) ? "egycéges " : "többcéges ") +
                    ((LokalisAdatbazis) ? "lokális " : "hálózatos ") + "verzió";
            }
        }

        public bool Egyceges { get; private set; }
        public bool LokalisAdatbazis { get; private set; }

        /// <summary>
        /// Hálózatos verzióban vagy demo módban elérhetők a maximum verziós funkciók
        /// </summary>
        public bool MaxVerziosFunkciok { get { return !LokalisAdatbazis || Demo; } }
        public bool Demo { get; private set; }

        const string NemRegisztraltTulNev = "DEMO";

        /// <summary>
        /// A munkáltatói adaminisztrációs modul (bér) tulajdonosai
        /// </summary>
        public Tulajdonos()
        {
            // Starting state until Authorizal succeeds: demo, single-company, local database and
            // the placeholder name, with both module flags false.
            Demo = true;
            Egyceges = true;
            LokalisAdatbazis = true;
            Nev = Tulajdonos.NemRegisztraltTulNev;
        }

        /// <summary>
        /// A regisztrációs kód decryptálásáért felelős.
        /// A lokális ellenőrzéshez tartozik
        /// </summary>
        /// <param name="sorszam">A regisztrációs fájl sorszáma</param>
        public bool Authorizal(int sorszam)
        {
            // A missing file yields null without a message, and the overload then returns false
            // without changing the state; other read errors show a message box first.
            string registrCode = RegisztraciosFileBetoltese(sorszam, true);
            RegisztraciosAdat adat;
            return Authorizal(registrCode, out adat, false);
        }

        /// <summary>
        /// A regisztrációs kód decryptálásáért felelős.
        /// A lokális ellenőrzéshez tartozik
        /// </summary>
        /// <param name="regisztracio">A titkosított regisztrációs kód</param>
        public bool Authorizal(string regisztracio, out RegisztraciosAdat adat, bool csakLekerdezes = false)
        {
            // adat is assigned up front so callers get a default struct on every early return.
            adat = new RegisztraciosAdat();
            try
            {
                // A null or empty code returns false without touching the current state and
                // without a message.
                if (regisztracio == null || regisztracio == "")
                    return false;

                // Invalid Base64 or a failed decoding throws and ends in the catch below.
                byte[] encryptedBytes = Convert.FromBase64String(regisztracio);

                RSACodec RSA = new RSACodec();
                byte[] decryptedBytes = RSA.DekodolKozponttol(encryptedBytes);
                // Copies Marshal.SizeOf(RegisztraciosAdat) bytes from the decoded buffer; a
                // shorter buffer makes Marshal.Copy throw.
                ByteArrayToStructure(decryptedBytes, ref adat);

                // Only the first 15 characters of this machine's id are compared, the same cut
                // RegisztraciosKod uses when it builds a code.
                string uniqueHWID = GetUniqueHwID().Left(UniqueHWIDHossz);
                if (adat.UniqueHWID == uniqueHWID && adat.ProgramId == (int)AzonositoSzamok.AzEv)
                {
                    // In query mode a matching code returns true and fills adat, but the
                    // properties are left as they were.
                    if (!csakLekerdezes)
                    {
                        this.Demo = false;
                        this.Egyceges = adat.Egyceges;
                        this.LokalisAdatbazis = adat.LokalisAdatbazis;
                        
                        this.Nev = adat.Cegnev;
                        this.Adoszam = adat.Adoszam;

                        // Modulok is a bit mask: value 3 enables both modules, 2 only EVZAR and 0
                        // neither.
                        if ((adat.Modulok & RegisztraciosModulok.BankiModul) == RegisztraciosModulok.BankiModul)
                            BankiModul = true;
                        else
                            BankiModul = false;

                        if ((adat.Modulok & RegisztraciosModulok.EVZAR) == RegisztraciosModulok.EVZAR)
                            EVZARModul = true;
                        else
                            EVZARModul = false;
                    }
                }
                else
                {
                    if (!csakLekerdezes)
                    {
                        // A code for another machine or another program id is rejected; outside
                        // query mode the user is told and the state falls back to demo values.
                        MsgBox.Show("A regisztrációs kód nem megfelelő!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);

                        this.Demo = true;
                        this.Egyceges = true;
                        this.LokalisAdatbazis = true;
                        this.Nev = Tulajdonos.NemRegisztraltTulNev;
                        BankiModul = true;
                    }
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception from Base64, decoding or marshalling is logged and resets to demo
                // values, unless the call is only a query.
                if (!csakLekerdezes)
                {
                    log.Error("regisztrációs hiba", ex);
                    MsgBox.Show("Hiba történt a regisztráció ellenőrzése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);

                    this.Demo = true;
                    this.Egyceges = true;
                    this.LokalisAdatbazis = true;
                    this.Nev = Tulajdonos.NemRegisztraltTulNev;
                }
                return false;
            }
        }

        /// <summary>
        /// A regisztrációs adat struktúrát konvertálja byte tömbbé
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private byte[] StructureToByteArray(RegisztraciosAdat obj)
        {
            // Marshal.SizeOf returns the unmanaged size, including the fixed string buffers, so
            // every struct has the same byte length before encoding.
            int len = Marshal.SizeOf(obj);

            byte[] arr = new byte[len];

            IntPtr ptr = Marshal.AllocHGlobal(len);

            Marshal.StructureToPtr(obj, ptr, true);

            Marshal.Copy(ptr, arr, 0, len);

            Marshal.FreeHGlobal(ptr);

            return arr;
        }

       
        /// <summary>
        /// A byte tömbbből visszanyerjük a regisztrációs adat struktúrát
        /// </summary>
        /// <param name="bytearray"></param>
        /// <param name="obj"></param>
        private void ByteArrayToStructure(byte[] bytearray, ref RegisztraciosAdat obj)
        {
            int len = Marshal.SizeOf(obj);

            IntPtr i = Marshal.AllocHGlobal(len);

            Marshal.Copy(bytearray, 0, i, len);

            // PtrToStructure builds a new struct from the unmanaged copy, which replaces the
            // caller's value through ref.
            obj = (RegisztraciosAdat)Marshal.PtrToStructure(i, obj.GetType());

            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// Reads the processor id, the baseboard serial and the OS serial through WMI and joins
        /// them into one machine id. When a class returns several instances, the last one wins.
        /// </summary>
        public static string GetUniqueHwID()
        {
            string CPUID = HelyettesCPUID;
            string AlaplapId = HelyettesAlaplapID;
            string OSId = HelyettesOSID;

            try
            {
                ManagementClass mc0 = new ManagementClass("win32_processor");
                ManagementObjectCollection moc0 = mc0.GetInstances();
                foreach (ManagementObject mo0 in moc0)
                {
                    CPUID = mo0.Properties["processorID"].Value.ToString();
                }

                ManagementClass mc1 = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc1 = mc1.GetInstances();

                foreach (ManagementObject mo1 in moc1)
                {
                    AlaplapId = mo1.Properties["SerialNumber"].Value.ToString();
                }

                // The OS query has its own catch, so its failure keeps the CPU and board values
                // and only the OS part stays at its fallback.
                try
                {
                    ManagementClass mc2 = new ManagementClass("Win32_OperatingSystem");
                    ManagementObjectCollection moc2 = mc2.GetInstances();

                    foreach (ManagementObject mo2 in moc2)
                    {
                        // The OS part is the decimal text of the serial's string hash. It sits
                        // after 16 spaces, outside the 15 characters that Authorizal compares.
                        OSId = mo2.Properties["SerialNumber"].Value.ToString().GetHashCode().ToString();
                    }
                }
                catch
                {
                    Tulajdonos.log.Debug("nincs OSID!");
                }
            }
            catch (Exception ex)
            {
                Tulajdonos.log.Error("Nincs HW id.", ex);
                // A failing CPU or board query resets all three parts to their fallbacks,
                // discarding values already read.
                CPUID = HelyettesCPUID;
                AlaplapId = HelyettesAlaplapID;
                OSId = HelyettesOSID;
            }

            Tulajdonos.log.Debug("HWID:" + CPUID.Left(CPUIDHossz) + AlaplapId.Left(MBIDHossz) + OSId);

            // The layout is 7 CPU characters, 8 board characters, 16 spaces and then the OS part.
            // For example, if every query fails, the first 15 characters are NOCPUIDNOMBOAID.
            return CPUID.Left(CPUIDHossz) + AlaplapId.Left(MBIDHossz) + "                " + OSId;
        }

        /// <summary>
        /// Returns the first processor's id, where GetUniqueHwID keeps the last; it falls back to
        /// the placeholder when there is no instance or the query throws.
        /// </summary>
        public static string GetCpuId()
        {
            try
            {
                ManagementClass mc0 = new ManagementClass("win32_processor");
                ManagementObjectCollection moc0 = mc0.GetInstances();
                foreach (ManagementObject mo0 in moc0)
                {
                    Tulajdonos.log.Debug("CID:" + mo0.Properties["processorID"].Value.ToString());
                                        
                    return mo0.Properties["processorID"].Value.ToString();
                }

                return HelyettesCPUID;
            }
            catch (Exception ex)
            {
                Tulajdonos.log.Error("Nincs HW id.", ex);
                Tulajdonos.log.Debug("CID:NOCPUID");

                return HelyettesCPUID;
            }
        }

        public int LicenszekSzama()
        {
            // Counts every file in the data directory whose name starts with fs.dat.
            return Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*").GetLength(0);
        }

        public List<RegisztraciosAdat> Licenszek(bool authorizacioval)
        {
            List<RegisztraciosAdat> lista = new List<RegisztraciosAdat>();

            foreach (string registFile in Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*"))
            {
                int sorszam;
                // The index comes from the file name's last character; fs.dat itself ends in a
                // letter, so it is read as index 1.
                if (!Int32.TryParse(registFile.Right(1), out sorszam))
                    sorszam = 1;

                // Reloaded by index without error boxes, so an unreadable file yields null here.
                string tartalom = RegisztraciosFileBetoltese(sorszam, false);
                
                RegisztraciosAdat radat = new RegisztraciosAdat();
                // Without authorizacioval every file is listed, even one that does not decode, as
                // a default struct. With it, only codes matching this machine and program are
                // listed, checked in query mode so the current licence state stays unchanged.
                if (!authorizacioval || Authorizal(tartalom, out radat, true))
                {
                    radat.Sorszam = sorszam;
                    lista.Add(radat);
                }
            }
            return lista;
        }

        [Flags]
        public enum RegisztraciosModulok
        {
            /// <summary>
            /// Flag values combine with | into the Modulok field.
            /// </summary>
            BankiModul = 1,
            EVZAR = 2
        }

        /// <summary>
        /// Builds a code for this machine from the truncated name and tax number, this machine's
        /// id, the program id and the option flags. It returns the encoded Base64 text, or an empty
        /// string on failure.
        /// </summary>
        public string RegisztraciosKod(string cegnev, string adoszam
            , bool egyceges, bool lokalis, bool ujpc, bool ersteElectra, ref string uniqHWID)
        {
            try
            {
                RegisztraciosAdat adat = new RegisztraciosAdat();
                adat.Cegnev = cegnev.Left(CegNevHossz);
                adat.Adoszam = adoszam.Left(AdoszamHossz);
                // The full machine id is handed back through the ref argument; only its first 15
                // characters go into the struct.
                uniqHWID = GetUniqueHwID();
                adat.UniqueHWID = uniqHWID.Left(UniqueHWIDHossz);
                adat.ProgramId = (int)AzonositoSzamok.AzEv;
                adat.Egyceges = egyceges;
                adat.LokalisAdatbazis = lokalis;
                adat.UjPCAktivalas = ujpc;
                // Only the bank module bit can be requested here; this method never sets EVZAR.
                adat.Modulok = 0;
                if (ersteElectra)
                    adat.Modulok |= RegisztraciosModulok.BankiModul;

                byte[] clearBytes = StructureToByteArray(adat);

                RSACodec RSA = new RSACodec();
                byte[] encryptedBytes = RSA.KodolKozpontnak(clearBytes);
                
                // A null result from the encoder shows a message and returns an empty string;
                // exceptions are only logged and also end with an empty string.
                if (encryptedBytes == null)
                {
                    MsgBox.Hiba("Nem sikerült regisztrációs kód dekódolása, próbálja újra úgy, hogy adminisztrátorként indítja el a programot!", "Hiba!");

                    return "";
                }

                return Convert.ToBase64String(encryptedBytes);
            }
            catch (Exception ex)
            {
                log.Error("Regisztrációs kód dekódolási hiba", ex);
            }
            return "";
        }

        public bool RegisztraciosFileMentese(string tartalom,int sorszam)
        {
            try
            {
                string filePath = Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));

                Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletKodFile(sorszam);
                // false means any existing file with this index is overwritten.
                using (StreamWriter outfile = new StreamWriter(filePath, false))
                {
                    outfile.Write(tartalom, 0, tartalom.Length);
                    outfile.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Nem sikerült a regisztrációs kód mentése!", ex);
                MsgBox.Show(String.Format("Nem sikerült a regisztrációs kód mentése!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""),
                                "Hiba", MsgButtons.OK, MsgBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Returns the whole file text, or null on any error. A missing file is never reported, and
        /// other errors are reported only when kellHibaUzenet is true.
        /// </summary>
        public string RegisztraciosFileBetoltese(int sorszam,bool kellHibaUzenet = true)
        {
            try
            {
                string filePath = Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));

                using (StreamReader fileBe = new StreamReader(filePath, true))
                {
                    string reg = fileBe.ReadToEnd();
                    fileBe.Close();
                    return reg;
                }
            }
            catch (Exception ex)
            {
                if (!(ex is FileNotFoundException) & kellHibaUzenet)
                {
                    log.Error("Nem sikerült a regisztrációs kód betöltése!", ex);
                    MsgBox.Show(
                        String.Format("Nem sikerült a regisztrációs kód betöltése!: {0}({1})", ex.Message, ex.InnerException != null ? ex.InnerException.Message : "")
                       , "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                }
            }
            return null;
        }

        /// <summary>
        /// Tesztüzemmódban kompakt (lokális adatbázisú) módra vált.
        /// </summary>
        public void KompaktModTeszteles()
        {
            // Acts only in test mode, switching to the local-database mode without changing the
            // other licence fields.
            if (Program.TestMod)
            {
                LokalisAdatbazis = true;
                log.Debug("Kompakt modú tesztüzemmoód.");
                MsgBox.Informacio("Kompakt modú tesztüzemmódra váltott.", "Információ");
            }
        }
        
        public void LicenszTorles(int index)
        {
            try
            {
                // File.Delete does not throw for a missing file; other errors are logged only,
                // without a message to the user.
                File.Delete(Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(index)));
            }
            catch(Exception ex)
            {
                log.Error(ex);
            }
        }
        
    }
}
