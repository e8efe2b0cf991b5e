using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Popup of a settlement form that edits one list of the settlement's items (absences,
    /// supplements, benefits, deductions, ...) in a grid. It is created once and reused: OK (or
    /// closing) writes the rows back into the settlement, hides the form and raises BezarEvent.
    /// </summary>
    public class SzamfejtesTetelForm<T> : OsForm where T : EntityObject, new()
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        protected readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AllowUserToAddRows = false };
        protected readonly Button ujGomb = new Button { Text = "Új tétel", Dock = DockStyle.Bottom };
        /// <summary>The code list that a new row's code is chosen from (see Kodlista).</summary>
        readonly ListaUserControl kodLista = new ListaUserControl { Dock = DockStyle.Bottom, AzonositoLatszik = true, Visible = false };
        readonly bool csakMegtekintes;
        readonly Func<EntityCollection<T>> gyujtemeny;
        readonly Func<T, bool> szuro;
        protected BindingList<T> sorok;
        string kodMezo;

        /// <param name="oszlopok">"property:header" pairs; the columns named in szamitott are computed, not typed.</param>
        protected SzamfejtesTetelForm(string cim, bool CsakMegtekintes, Func<EntityCollection<T>> tetelek, Func<T, bool> feltetel, string[] oszlopok, params string[] szamitott)
        {
            Text = cim;
            Size = new Size(760, 380);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            csakMegtekintes = CsakMegtekintes;
            gyujtemeny = tetelek;
            szuro = feltetel;
            foreach (string o in oszlopok)
            {
                string[] r = o.Split(':');
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = r[0], Name = r[0], HeaderText = r[r.Length - 1], ReadOnly = szamitott.Contains(r[0]) });
            }
            grid.ReadOnly = csakMegtekintes;
            grid.AllowUserToDeleteRows = ujGomb.Visible = !csakMegtekintes;
            // A new row comes from this button, with the code chosen in the list above it: the grid's own
            // new-row line and its combo box cells fail under Mono.
            ujGomb.Click += (s, e) =>
            {
                grid.EndEdit();
                T t = new T();
                if (kodMezo != null)
                {
                    if (kodLista.KivalasztottAzon == "") return;
                    typeof(T).GetProperty(kodMezo).SetValue(t, int.Parse(kodLista.KivalasztottAzon), null);
                    SorSzamitas(t, kodMezo);
                }
                sorok.Add(t);
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
            };
            grid.CellValueChanged += (s, e) =>
            {
                T t = e.RowIndex < 0 ? null : grid.Rows[e.RowIndex].DataBoundItem as T;
                if (t != null)
                    SorSzamitas(t, grid.Columns[e.ColumnIndex].DataPropertyName);
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Bezar();
            Controls.Add(grid);
            Controls.Add(kodLista);
            Controls.Add(ujGomb);
            Controls.Add(ok);
            BillentyukezelesOsFormon = true;
            EscGomb = CtrlEnterGomb = ok;
            VisibleChanged += (s, e) => { if (Visible) Betolt(); };
            FormClosing += (s, e) =>
            {
                if (e.CloseReason != CloseReason.UserClosing) return;
                e.Cancel = true;
                Bezar();
            };
        }

        void Betolt()
        {
            sorok = new BindingList<T>(gyujtemeny().Where(szuro).ToList()) { AllowNew = !csakMegtekintes };
            grid.DataSource = sorok;
        }

        /// <summary>A new row's code (mezo) is chosen from the code list (its rows hold the code under the same name); it is not typed.</summary>
        protected void Kodlista(string mezo, IQueryable lista, string nevMezo)
        {
            kodMezo = mezo;
            grid.Columns[mezo].ReadOnly = true;
            kodLista.Visible = !csakMegtekintes;
            kodLista.ListaMegadas(lista, mezo, nevMezo);
        }

        /// <summary>Fills a new row's fixed fields (type flags, modifier) before it joins the settlement.</summary>
        protected virtual void UjSor(T t) { }

        /// <summary>Recomputes the derived fields of a row after the named field changed.</summary>
        protected virtual void SorSzamitas(T t, string mezo) { }

        /// <summary>Runs after the rows were written back, before the owner recalculates.</summary>
        protected virtual void Lezaras() { }

        /// <summary>Removed rows are deleted, new rows are added to the settlement, then the owner is told.</summary>
        void Bezar()
        {
            grid.EndEdit();
            if (!csakMegtekintes && sorok != null)
            {
                EntityCollection<T> tetelek = gyujtemeny();
                foreach (T t in tetelek.Where(szuro).Except(sorok).ToList())
                    Adatbazis.DB.PellaLorBer.DeleteObject(t);
                foreach (T t in sorok.Where(t => !tetelek.Contains(t)))
                {
                    UjSor(t);
                    tetelek.Add(t);
                }
                Lezaras();
            }
            Hide();
            BezarEvent?.Invoke();
        }
    }

    /// <summary>Paid absences (SZTAVOL with FIZETETT): the days are counted from the personal calendar.</summary>
    public class SzamfejtesAlkalmazottak_FizTavol : SzamfejtesTetelForm<SZTAVOL>
    {
        readonly SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazottak_FizTavol(SzamfejtesAlkalmazott sz, bool CsakMegtekintes)
            : base("Fizetett távollétek", CsakMegtekintes, () => sz.szDB.SZTAVOL, t => t.FIZETETT == true,
                  new[] { "TAVOKAZ:Kód", "TOL:Naptól", "IG:Napig", "NapokSzama:Napok", "OrakSzama:Órák", "OSSZEG:Összeg", "KeziOsszeg:Kézi összeg" }, "NapokSzama", "OSSZEG")
        {
            szamfejtes = sz;
            Kodlista("TAVOKAZ", Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.FIZETETT == true).OrderBy(t => t.TAVOKAZ), "NEV");
        }

        protected override void UjSor(SZTAVOL t)
        {
            t.FIZETETT = true;
            t.MODDATE = DateTime.Now;
            t.MODNEV = Globalis.Felhasznalo.Nev;
        }

        protected override void SorSzamitas(SZTAVOL t, string mezo)
        {
            if (mezo != "TOL" && mezo != "IG" && mezo != "TAVOKAZ") return;
            Szamfejtes_NemFizTavol.UtkozoIdoszakElutasitasa(szamfejtes, t, mezo, false, sorok);
            t.NapokSzama = Math.Max(0, szamfejtes.MunkaEsUnnepnapokSzamaTavollethez(t.TOL ?? 0, t.IG ?? 0, t.TAVOKAZ));
            t.OrakSzama = t.NapokSzama * szamfejtes.NapiMunkaido();
        }

        protected override void Lezaras()
        {
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet);
        }
    }

    /// <summary>Unpaid absences (SZTAVOL without FIZETETT): every calendar day of the range counts.</summary>
    public class Szamfejtes_NemFizTavol : SzamfejtesTetelForm<SZTAVOL>
    {
        readonly Szamfejtes szamfejtes;

        public Szamfejtes_NemFizTavol(Szamfejtes sz, bool CsakMegtekintes)
            : base("Nem fizetett távollétek", CsakMegtekintes, () => sz.szDB.SZTAVOL, t => t.FIZETETT == false,
                  new[] { "TAVOKAZ:Kód", "TOL:Naptól", "IG:Napig", "NapokSzama:Napok" }, "NapokSzama")
        {
            szamfejtes = sz;
            Kodlista("TAVOKAZ", Adatbazis.DB.PellaLorBer.TAVOK.Where(t => t.FIZETETT != true).OrderBy(t => t.TAVOKAZ), "NEV");
        }

        protected override void UjSor(SZTAVOL t)
        {
            t.FIZETETT = false;
            t.MODDATE = DateTime.Now;
            t.MODNEV = Globalis.Felhasznalo.Nev;
        }

        protected override void SorSzamitas(SZTAVOL t, string mezo)
        {
            if (mezo == "TOL" || mezo == "IG")
            {
                UtkozoIdoszakElutasitasa(szamfejtes, t, mezo, true, sorok);
                t.NapokSzama = Math.Max(0, szamfejtes.NapokSzamaNemFizetettTavollethez(t.TOL ?? 0, t.IG ?? 0));
            }
        }

        /// <summary>A row's range that the payroll's clash check (UtkozoIdoszak) rejects, as it overlaps another absence or leaves
        /// the payroll's days, is refused with a message: the day just typed is cleared. The calendar of the window's own kind
        /// holds the window's other rows as they stand (typed or deleted in this opening), the other kind the payroll's rows.</summary>
        internal static void UtkozoIdoszakElutasitasa(Szamfejtes sz, SZTAVOL t, string mezo, bool nemFizetett, IEnumerable<SZTAVOL> ablakSorai)
        {
            if ((mezo != "TOL" && mezo != "IG") || t.TOL == null || t.IG == null) return;
            sz.NaptarFrissit(nemFizetett ? SzamfejtesNaptar.FizetettTavollet : SzamfejtesNaptar.NemFizetettTavollet);
            SzamfejtesNaptar sajat = sz.Naptarak.First(n => n.NaptarNev == (nemFizetett ? SzamfejtesNaptar.NemFizetettTavollet : SzamfejtesNaptar.FizetettTavollet));
            for (int i = 0; i < sajat.MaxNapok; i++)
                sajat.Napok[i] = "";
            foreach (SZTAVOL s in ablakSorai.Where(s => s != t && s.TOL >= 1 && s.IG <= sajat.MaxNapok))
            {
                string jel = Adatbazis.DB.PellaLorBer.TAVOK.First(x => x.TAVOKAZ == s.TAVOKAZ).RNEV ?? "";
                for (int i = s.TOL.Value; i <= s.IG; i++)
                    sajat.Napok[i - 1] = jel;
            }
            if (sz.UtkozoIdoszak(t.TOL.Value, t.IG.Value, Convert.ToString(t.TAVOKAZ), nemFizetett)) return;
            MsgBox.Figyelmeztetes("A(z) " + t.TOL + "-" + t.IG + ". napi távollét ütközik egy másik távolléttel, vagy kívül esik a számfejtés napjain.", "Figyelmeztetés");
            if (mezo == "TOL") t.TOL = null; else t.IG = null;
        }

        protected override void Lezaras()
        {
            szamfejtes.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
        }
    }

    /// <summary>Other benefits of the month (SZEJUT); the settlement computes their amounts.</summary>
    public class Szamfejtes_EgyebJuttat : SzamfejtesTetelForm<SZEJUT>
    {
        public Szamfejtes_EgyebJuttat(Szamfejtes sz, bool CsakMegtekintes)
            : base("Egyéb juttatások", CsakMegtekintes, () => sz.szDB.SZEJUT, t => true,
                  new[] { "EGYEBAZ:Kód", "JogviszonyOsszeg:Összeg (jogviszony)", "OSSZEG:Számított összeg", "KeziOsszeg:Kézi összeg" }, "OSSZEG")
        {
            Kodlista("EGYEBAZ", Adatbazis.DB.PellaLorBer.EGYEBJUT.OrderBy(e => e.EGYEBAZ), "EGYEBNEV");
        }

        /// <summary>The benefit's settings come from its code-list entry (EGYEBJUT).</summary>
        protected override void UjSor(SZEJUT t)
        {
            EGYEBJUT ej = Adatbazis.DB.PellaLorBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == t.EGYEBAZ);
            if (ej != null)
                Szamfejtes.MasolEgyebJut2Szamf(ej, ref t);
        }
    }

    /// <summary>Non-regular income of the month (SZNEMREND).</summary>
    public class SzamfejtesAlkalmazott_NemRendszeres : SzamfejtesTetelForm<SZNEMREND>
    {
        public SzamfejtesAlkalmazott_NemRendszeres(SzamfejtesAlkalmazott sz, bool CsakMegtekintes)
            : base("Nem rendszeres jövedelmek", CsakMegtekintes, () => sz.szDB.SZNEMREND, t => true,
                  new[] { "NEMRAZ:Kód", "NAPOK:Napok", "OSSZEG:Összeg", "KeziOsszeg:Kézi összeg" })
        {
            Kodlista("NEMRAZ", Adatbazis.DB.PellaLorBer.NemRend.OrderBy(n => n.NEMRAZ), "NEMRNEV");
        }

        /// <summary>The type's flags come from its code-list entry (NemRend).</summary>
        protected override void UjSor(SZNEMREND t)
        {
            NemRend nr = Adatbazis.DB.PellaLorBer.NemRend.FirstOrDefault(n => n.NEMRAZ == t.NEMRAZ);
            if (nr == null) return;
            t.NEMRJELL = nr.NEMRJELL;
            t.AdatlapSor = nr.ADLAPSOR;
            t.EgBiztJarulekKoteles = nr.EBKOT;
            t.NyugdijJarulekKoteles = nr.NYJKOT;
            t.SzocHoKoteles = nr.SZOCHOKOT;
        }
    }

    /// <summary>Social-insurance benefits of the month (SZTBEL).</summary>
    public class Szamfejtes_TBEllatas : SzamfejtesTetelForm<SZTBEL>
    {
        readonly Szamfejtes szamfejtes;

        public Szamfejtes_TBEllatas(Szamfejtes sz, bool CsakMegtekintes)
            : base("TB ellátások", CsakMegtekintes, () => sz.szDB.SZTBEL, t => true,
                  new[] { "ELLAZON:Kód", "EVHO:Év/hó", "ELLATAS:Összeg" })
        {
            szamfejtes = sz;
            Kodlista("ELLAZON", Adatbazis.DB.PellaLorBer.TBELLATAS.OrderBy(t => t.ELLAZON), "ELLNEV");
        }

        /// <summary>The benefit's settings come from its code-list entry (TBELLATAS).</summary>
        protected override void UjSor(SZTBEL t)
        {
            TBELLATAS tb = Adatbazis.DB.PellaLorBer.TBELLATAS.FirstOrDefault(e => e.ELLAZON == t.ELLAZON);
            if (tb != null)
                Szamfejtes.MasolTBEll2Szamf(tb, ref t);
            // Év/hó is required (SZTBEL.EVHO): left empty, it is the payroll's month, as MasolTBEllJog2Szamf writes it.
            if (t.EVHO == null)
                t.EVHO = Globalis.szamfejtesiEv.Substring(Globalis.szamfejtesiEv.Length - 2) + szamfejtes.szDB.IDOSZAK.ToString("00");
        }
    }

    /// <summary>Deductions of the month (SZLEVON), in the order they are taken.</summary>
    public class Szamfejtes_Levonas : SzamfejtesTetelForm<SZLEVON>
    {
        public Szamfejtes_Levonas(Szamfejtes sz, bool CsakMegtekintes)
            : base("Levonások", CsakMegtekintes, () => sz.szDB.SZLEVON, t => true,
                  new[] { "Sorrend:Sorrend", "LEVAZON:Kód", "LEVFT:Összeg", "LEVSZAZ:Százalék", "TENYLEV:Levont összeg" }, "TENYLEV")
        {
            Kodlista("LEVAZON", Adatbazis.DB.PellaLorBer.Levonas.OrderBy(l => l.LEVAZON), "LEVNEV");
        }

        /// <summary>The deduction's settings come from its code-list entry (Levonas).</summary>
        protected override void UjSor(SZLEVON t)
        {
            Levonas lev = Adatbazis.DB.PellaLorBer.Levonas.FirstOrDefault(l => l.LEVAZON == t.LEVAZON);
            if (lev != null)
            {
                t.AdoalapotCsokkenti = lev.ADOACSOKK ?? false;
                t.NemKevesebbOregNyugdij = lev.KIFKORLAT ?? false;
                t.BruttoNettoKifiz = lev.BRUNET;
                t.AdatlapSor = lev.ADLAPSOR;
            }
            t.MODDATE = DateTime.Now;
            t.MODNEV = Globalis.Felhasznalo.Nev;
        }
    }

    /// <summary>Wage supplements of the month (SZBERPOT); the settings come from the supplement's code-list entry.</summary>
    public class SzamfejtesAlkalmazott_Berpotlek : SzamfejtesTetelForm<SZBERPOT>
    {
        readonly SzamfejtesAlkalmazott szamfejtes;

        public SzamfejtesAlkalmazott_Berpotlek(SzamfejtesAlkalmazott sz, bool CsakMegtekintes)
            : base("Bérpótlékok", CsakMegtekintes, () => sz.szDB.SZBERPOT, t => true,
                  new[] { "POTAZON:Kód", "Mertek:Mérték", "ORA:Órák", "Nap:Napok", "Osszeg:Összeg", "KeziOsszeg:Kézi összeg" }, "Osszeg")
        {
            szamfejtes = sz;
            Kodlista("POTAZON", Adatbazis.DB.PellaLorBer.POTLEK.OrderBy(p => p.POTAZON), "POTNEV");
        }

        protected override void UjSor(SZBERPOT t)
        {
            t.MODDATE = DateTime.Now;
            t.MODNEV = Globalis.Felhasznalo.Nev;
        }

        protected override void SorSzamitas(SZBERPOT t, string mezo)
        {
            if (mezo == "POTAZON")
            {
                POTLEK p = Adatbazis.DB.PellaLorBer.POTLEK.FirstOrDefault(x => x.POTAZON == t.POTAZON);
                if (p == null) return;
                t.TulorabaSzamit = p.TULORABA;
                t.SzamitasoMod = p.POTMOD;
                t.TavolletiDijbaSzamit = p.TAVDIJBA ?? int.Parse((string)Allando.BerpotlekTavolletTipus.NemSzamit0);
                t.Szorzo = p.POTSZORZO;
                t.Tulora100AlattAltMunkarend = p.Tulora100AlattAltMunkarend;
            }
            if (t.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                t.ORABER = szamfejtes.OraberBerpotlekhoz(t.Szorzo ?? 1, t.Tulora100AlattAltMunkarend);
            szamfejtes.BerpotlekOsszegKiszamitas(t);
        }
    }

    /// <summary>Performance pay: the hours paid by performance and the amount earned.</summary>
    public class SzamfejtesAlkalmazott_TeljBer : SzamfejtesTetelForm<SZAMFEJT>
    {
        public SzamfejtesAlkalmazott_TeljBer(SzamfejtesAlkalmazott sz)
            : base("Teljesítménybér", false, () => sz.szDB.JOGVISZONY.SZAMFEJT, t => t == sz.szDB,
                  new[] { "TeljesitemenyBeresOra:Teljesítménybéres órák", "TeljesitmenySzazalek:Teljesítmény %", "TeljesitmenyBer:Teljesítménybér" })
        {
            grid.AllowUserToDeleteRows = ujGomb.Visible = false;
        }
    }
}
