using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ber.Adatbazis;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// A bevallások, adatszolgáltatások közös kerete: fent a beállítások, alatta az ÁNYK-átadás.
    /// A Bevallás (Ctrl-Ent) elkészíti a nyomtatványt, kiírja hibáit, és az ÁNYK import mappájába
    /// menti: év két jegye + kód + "_" + hónap + "_" + cég azonosító + "_" + cégnév + ".xml".
    /// </summary>
    public abstract class BevallasKeretForm : KeretForm
    {
        protected readonly ANYKControl anykControl = new ANYKControl { Dock = DockStyle.Fill };
        protected readonly FlowLayoutPanel beallitasok = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(10) };
        private readonly string kod;

        protected BevallasKeretForm(string cim, string kod) : base(cim, null, new Panel { Dock = DockStyle.Fill })
        {
            this.kod = kod;
            Size = new Size(680, 480);
            Controls[0].Controls.Add(anykControl);
            Controls[0].Controls.Add(beallitasok);
            CtrlEnterGomb = Gomb("Bevallás (Ctrl-Ent)", (s, e) => Bevall());
        }

        /// <summary>A kitöltendő nyomtatvány a beállítások szerint; null: nincs mit elkészíteni.</summary>
        internal abstract NyomtatvanyAlap UjNyomtatvany();

        protected virtual void Bevall()
        {
            NyomtatvanyAlap ny = UjNyomtatvany();
            if (ny == null) return;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            ny.Letrehoz();
            Cursor = Cursors.Default;
            anykControl.HibaLista(ny.HibaLista, ny.FigyelmeztetsLista, true);
            // The file is saved even when errors were listed.
            anykControl.FileNev = FileNev();
            ny.LemezreMent(anykControl.FileNev);
        }

        protected string FileNev()
        {
            return Path.Combine(anykControl.ImportMappa(), Segedeszkoz.SzamfDatumEv + kod + "_" + Globalis.AktualisHonapInt.ToString("D2")
                + "_" + Segedeszkoz.VAzonMegjelenitFormara(DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(DB.vallalat.VNEV) + ".xml");
        }

        /// <summary>Címkés beállítás a felső sávban.</summary>
        protected T Beallitas<T>(string cimke, T c) where T : Control
        {
            beallitasok.Controls.Add(new Label { Text = cimke, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            beallitasok.Controls.Add(c);
            return c;
        }

        /// <summary>A cég személyei, akiknek van SZJA adatlapjuk (a feltételnek megfelelő első adatlappal).</summary>
        internal static List<SZEMELY> SZJASzemelyek(Func<SzemelySZJAAdat, bool> feltetel)
        {
            return DB.PellaLorBer.SzemelySZJAAdat.Where(s => s.SZEMELY.VAzon == Globalis.AktualisVAzon).AsEnumerable()
                .Where(feltetel).Select(s => s.SZEMELY).Distinct().OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ToList();
        }
    }

    /// <summary>SZJA adatszolgáltatás (K37, K71, K91) a cég SZJA adatlapos személyeiről; helyesbítéskor csak a helyesbítendőkről.</summary>
    public class SZJAAdatszolgForm : BevallasKeretForm
    {
        private readonly CheckBox helyesbites = new CheckBox { AutoSize = true };
        private readonly Func<List<SZEMELY>, bool, NyomtatvanyAlap> nyomtatvany;
        private readonly Func<SzemelySZJAAdat, bool> helyesbitendo;

        internal SZJAAdatszolgForm(string kod, Func<List<SZEMELY>, bool, NyomtatvanyAlap> nyomtatvany, Func<SzemelySZJAAdat, bool> helyesbitendo)
            : base(kod + " adatszolgáltatás", kod)
        {
            this.nyomtatvany = nyomtatvany;
            this.helyesbitendo = helyesbitendo;
            Beallitas("Helyesbítés:", helyesbites);
            DB.AlaptablakSzamfejtesekFrissitese(false);
        }

        internal override NyomtatvanyAlap UjNyomtatvany()
        {
            return nyomtatvany(SZJASzemelyek(a => !helyesbites.Checked || helyesbitendo(a)), helyesbites.Checked);
        }
    }

    public class SZJAK37AdatszolgForm : SZJAAdatszolgForm
    {
        public SZJAK37AdatszolgForm() : base("K37", (l, h) => new NyomtatvanyK37(l, h), a => a.K37Helyesbit) { }
    }

    public class SZJAK71AdatszolgForm : SZJAAdatszolgForm
    {
        public SZJAK71AdatszolgForm() : base("K71", (l, h) => new NyomtatvanyK71(l, h), a => a.K71Helyesbit) { }
    }

    public class SZJAK91AdatszolgForm : SZJAAdatszolgForm
    {
        public SZJAK91AdatszolgForm() : base("K91", (l, h) => new NyomtatvanyK91(l, h), a => a.K91Helyesbit) { }
    }
}
