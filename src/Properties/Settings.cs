/*
 * Holds the user's preferences as typed properties over ApplicationSettingsBase. Each property
 * reads and writes the base indexer under its own name. Its attribute marks it user-scoped and
 * gives the default as a string, which the settings infrastructure converts to the property's
 * type, for example "DarkRed" to a Color or "587" to an int. All code reaches the values through
 * the single Default instance, and changes stay in memory until Save is called. The string passed
 * to the indexer must stay equal to the property name, because the indexer looks the setting up by
 * that string.
 */
using System.Configuration;
using System.Drawing;

namespace Ber.Properties
{
    /// <summary>
    /// Felhasználói beállítások. Mono does not read user-scoped values from the exe.config, so the
    /// defaults live in the attributes.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access through the indexer is serialized across
        /// threads. The instance is built once, when the class is first used.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Mono stores a value still at its default as empty, which reads back as "" or an empty
        /// colour; assigning every value first makes it store the real one.
        /// </summary>
        public override void Save()
        {
            // Properties lists every property declared with a settings attribute in this class, so
            // a newly added setting takes part in this loop without any change here.
            foreach (SettingsProperty p in Properties)
                this[p.Name] = this[p.Name];
            // The base Save runs only after the loop, so it writes the values just reassigned.
            base.Save();
        }

        /// <summary>
        /// The getters cast the boxed value straight back, so each default string must be
        /// convertible to the property's declared type.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool CheckUpdates { get { return (bool)this["CheckUpdates"]; } set { this["CheckUpdates"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShowChanges { get { return (bool)this["ShowChanges"]; } set { this["ShowChanges"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool TopMost { get { return (bool)this["TopMost"]; } set { this["TopMost"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MaximizeStart { get { return (bool)this["MaximizeStart"]; } set { this["MaximizeStart"] = value; } }

        /// <summary>
        /// Theme is a free string, and nothing here checks it against a list of allowed names.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Zöld")]
        public string Theme { get { return (string)this["Theme"]; } set { this["Theme"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LatszanakGrafikonok { get { return (bool)this["LatszanakGrafikonok"]; } set { this["LatszanakGrafikonok"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool PgDnVegereVisz { get { return (bool)this["PgDnVegereVisz"]; } set { this["PgDnVegereVisz"] = value; } }

        /// <summary>
        /// Colours are stored by name, and the default must be a known colour name that the Color
        /// converter can turn into a Color value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("DarkRed")]
        public Color InfoTextColor { get { return (Color)this["InfoTextColor"]; } set { this["InfoTextColor"] = value; } }

        /// <summary>NyomtatasBeallitasForm.KimenetTipus: 1 printer, 2 PDF, 3 Word, 4 Excel.</summary>
        [UserScopedSetting, DefaultSettingValue("2")]
        public int UtolsoNyomtatasTipus { get { return (int)this["UtolsoNyomtatasTipus"]; } set { this["UtolsoNyomtatasTipus"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NyomtatMegnyitDialog { get { return (bool)this["NyomtatMegnyitDialog"]; } set { this["NyomtatMegnyitDialog"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NyomtatOsszefuz { get { return (bool)this["NyomtatOsszefuz"]; } set { this["NyomtatOsszefuz"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NyomtatJelszo { get { return (bool)this["NyomtatJelszo"]; } set { this["NyomtatJelszo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NyomtatMegnyit { get { return (bool)this["NyomtatMegnyit"]; } set { this["NyomtatMegnyit"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NyomtatFilenevRakerdez { get { return (bool)this["NyomtatFilenevRakerdez"]; } set { this["NyomtatFilenevRakerdez"] = value; } }

        /// <summary>
        /// These path and name settings start empty and stay empty until the program stores
        /// something in them.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoNyomtatasFileUtvonal { get { return (string)this["UtolsoNyomtatasFileUtvonal"]; } set { this["UtolsoNyomtatasFileUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int UtolsoBerelolegLevonasJogcimAzon { get { return (int)this["UtolsoBerelolegLevonasJogcimAzon"]; } set { this["UtolsoBerelolegLevonasJogcimAzon"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoDOSAtvetelUtvonal { get { return (string)this["UtolsoDOSAtvetelUtvonal"]; } set { this["UtolsoDOSAtvetelUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoEUtalasUtvonal { get { return (string)this["UtolsoEUtalasUtvonal"]; } set { this["UtolsoEUtalasUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoHasznaltEBankGomb { get { return (string)this["UtolsoHasznaltEBankGomb"]; } set { this["UtolsoHasznaltEBankGomb"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoFileAtvetelUtvonal { get { return (string)this["UtolsoFileAtvetelUtvonal"]; } set { this["UtolsoFileAtvetelUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoMentesUtvonal { get { return (string)this["UtolsoMentesUtvonal"]; } set { this["UtolsoMentesUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoOLMImportUtvonal { get { return (string)this["UtolsoOLMImportUtvonal"]; } set { this["UtolsoOLMImportUtvonal"] = value; } }

        // BeallitasokForm
        [UserScopedSetting, DefaultSettingValue("True")] public bool AutoUpdates { get { return (bool)this["AutoUpdates"]; } set { this["AutoUpdates"] = value; } }
        /// <summary>
        /// A default applies only while no stored value exists for the user; once Save has written
        /// a value, the stored value wins.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool EnableAnimation { get { return (bool)this["EnableAnimation"]; } set { this["EnableAnimation"] = value; } }
        /// <summary>
        /// Nothing here limits the range, so any int the program stores comes back unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10")] public int AnimacioSebesseg { get { return (int)this["AnimacioSebesseg"]; } set { this["AnimacioSebesseg"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ModernTema { get { return (bool)this["ModernTema"]; } set { this["ModernTema"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool BoldFont { get { return (bool)this["BoldFont"]; } set { this["BoldFont"] = value; } }
        /// <summary>
        /// Each window and menu colour is a separate setting, so a theme change must assign every
        /// one of them to take full effect.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("DarkSeaGreen")] public Color AblakElsoSzin { get { return (Color)this["AblakElsoSzin"]; } set { this["AblakElsoSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Honeydew")] public Color AblakMasodSzin { get { return (Color)this["AblakMasodSzin"]; } set { this["AblakMasodSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")] public Color FeliratBetuSzin { get { return (Color)this["FeliratBetuSzin"]; } set { this["FeliratBetuSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")] public Color SzovegdobozBetuSzin { get { return (Color)this["SzovegdobozBetuSzin"]; } set { this["SzovegdobozBetuSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Honeydew")] public Color LapokSzin { get { return (Color)this["LapokSzin"]; } set { this["LapokSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("PaleGreen")] public Color MenuHatterSzin { get { return (Color)this["MenuHatterSzin"]; } set { this["MenuHatterSzin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("DarkGreen")] public Color MenuCimsorBetuSzin { get { return (Color)this["MenuCimsorBetuSzin"]; } set { this["MenuCimsorBetuSzin"] = value; } }
        /// <summary>
        /// The chart selections are plain strings, and this class does not check their contents.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("L")] public string Grafikon1 { get { return (string)this["Grafikon1"]; } set { this["Grafikon1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Grafikon2 { get { return (string)this["Grafikon2"]; } set { this["Grafikon2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool LogoHasznalat { get { return (bool)this["LogoHasznalat"]; } set { this["LogoHasznalat"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string LogoHelye { get { return (string)this["LogoHelye"]; } set { this["LogoHelye"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string SMTPSrvNev { get { return (string)this["SMTPSrvNev"]; } set { this["SMTPSrvNev"] = value; } }
        /// <summary>
        /// 587 is the standard mail submission port, and it is paired by default with SSL switched
        /// on.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("587")] public int SMTPPort { get { return (int)this["SMTPPort"]; } set { this["SMTPPort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SMTPSSL { get { return (bool)this["SMTPSSL"]; } set { this["SMTPSSL"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string SMTPFeladoCim { get { return (string)this["SMTPFeladoCim"]; } set { this["SMTPFeladoCim"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string SMTPLogin { get { return (string)this["SMTPLogin"]; } set { this["SMTPLogin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string SMTPPwd { get { return (string)this["SMTPPwd"]; } set { this["SMTPPwd"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool EMailMasolat { get { return (bool)this["EMailMasolat"]; } set { this["EMailMasolat"] = value; } }
        [UserScopedSetting, DefaultSettingValue("F")] public string EMailFeladoAlairas { get { return (string)this["EMailFeladoAlairas"]; } set { this["EMailFeladoAlairas"] = value; } }
    }
}
