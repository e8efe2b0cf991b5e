using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Ber.Adatbazis
{
    /// <summary>
    /// Az aktuális évi adatbázis elérése: a kontextus, az aktuális vállalat és a gyakori lekérdezések
    /// (az "Aktualis..." lekérdezések az aktuális vállalat AKTUALIS számfejtéseit adják).
    /// </summary>
    static class DB
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DB));

        public static PellaLorBerEntities PellaLorBer;
        /// <summary>Ugyanaz a kontextus.</summary>
        public static PellaLorBerEntities DbGalnoDor { get { return PellaLorBer; } }
        public static VALLAL vallalat;
        /// <summary>A mintacég, ennek naptárát kapják az új ügyfelek; az ügyfelek között nem jelenik meg.</summary>
        public const string PeldaCegVAzon = "1000";
        public static IsolationLevel TransactionIsolationLevel { get { return IsolationLevel.ReadCommitted; } }

        /// <summary>
        /// Új kontextus a mentett beállításokból (mint az előző évi), nyitott kapcsolattal; a régit eldobja.
        /// vallalatUjra: az aktuális vállalatot az új kontextusból olvassa be újra.
        /// </summary>
        public static void AdatbazisContextReset(ref PellaLorBerEntities ctx, bool vallalatUjra = true)
        {
            var uj = new PellaLorBerEntities(ModelMetadata.Kapcsolodas(Kapcsolat("PellaLorBerEntities", Globalis.kozoasApplikaciosAdatok), "PellaLorBerModel"));
            uj.Connection.Open();
            if (ctx != null) ctx.Dispose();
            ctx = uj;
            if (vallalatUjra && vallalat != null)
            {
                string v = vallalat.VAzon;
                vallalat = uj.VALLAL.FirstOrDefault(x => x.VAzon == v);
            }
        }

        /// <summary>
        /// Helyi használatnál az App.config nev kapcsolata, szervernél a megadott szerver, adatbázis, felhasználó és jelszó.
        /// </summary>
        static string Kapcsolat(string nev, KozoasApplikaciosAdatok adatok)
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings[nev].ConnectionString };
            if (!adatok.LokalisHasznalat)
            {
                cs["Host"] = adatok.SQLServerConnectionString;
                cs["Database"] = adatok.SQLServerDBNev;
                cs["Username"] = adatok.SQLServerUserNev;
                cs["Password"] = adatok.SQLServerJelszo;
            }
            return cs.ConnectionString;
        }

        /// <summary>Az előző évi adatbázis kontextusa az előző év beállításaiból (App.config PellaLorBerElozoEvEntities).</summary>
        internal static bool AdatbazisContextFelepiteseElozoEvi(ref ElozoEviDB.PellaLorBerElozoEvEntities ctx, KozoasApplikaciosAdatok adatok)
        {
            var uj = new ElozoEviDB.PellaLorBerElozoEvEntities(ModelMetadata.Kapcsolodas(Kapcsolat("PellaLorBerElozoEvEntities", adatok), "PellaLorBerElozoEvModel", "DBGalnoDorElozoEvModel"));
            uj.Connection.Open();
            if (ctx != null) ctx.Dispose();
            ctx = uj;
            return ctx.Connection.State == ConnectionState.Open;
        }

        /// <summary>"" törli az aktuális vállalatot.</summary>
        public static void AktualisVallalatBeallitasa(string VAzon)
        {
            Globalis.AktualisVAzon = VAzon;
            vallalat = VAzon == "" ? null : PellaLorBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
        }

        /// <summary>
        /// Menti a kontextus változásait; a hiba a hívóhoz jut, a sikertelen változások elvesznek. naplozas: a hibát naplózza is;
        /// frissites: mentés után frissíti az alaptáblákat és a számfejtéseket (tetelekkel: a tételeiket is).
        /// </summary>
        public static bool SaveDB(bool naplozas = false, bool frissites = false, bool tetelekkel = false)
        {
            try
            {
                PellaLorBer.SaveChanges();
            }
            catch (Exception ex)
            {
                if (naplozas) log.Error(ex);
                // The failed changes are dropped, or every later save would fail on them too.
                foreach (ObjectStateEntry e in PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified).Where(e => !e.IsRelationship).ToList())
                    if (e.State == EntityState.Added) PellaLorBer.Detach(e.Entity); else PellaLorBer.Refresh(RefreshMode.StoreWins, e.Entity);
                throw;
            }
            if (frissites) AlaptablakSzamfejtesekFrissitese(tetelekkel);
            return true;
        }

        /// <summary>Az adatbázisból újraolvassa a sort (a még nem mentett újat nem).</summary>
        public static void Ujratolt(object sor)
        {
            Ujratolt(new[] { sor });
        }

        /// <summary>Az adatbázisból újraolvassa a sorokat (lekérdezésnél az új sorokat is beolvassa).</summary>
        public static void Ujratolt(IEnumerable sorok)
        {
            var lista = sorok.OfType<EntityObject>().Where(e => e.EntityState != EntityState.Added && e.EntityState != EntityState.Detached).ToList();
            if (lista.Count > 0) PellaLorBer.Refresh(RefreshMode.StoreWins, lista);
        }

        /// <summary>
        /// A betöltött, változatlan vállalatok, személyek, jogviszonyok és számfejtések újraolvasása (a más
        /// gépen végzett változások miatt); tetelekkel: minden ilyen sor, a számfejtések tételei is.
        /// </summary>
        public static void AlaptablakSzamfejtesekFrissitese(bool tetelekkel = false)
        {
            Ujratolt(PellaLorBer.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged).Select(e => e.Entity)
                .Where(e => tetelekkel || e is VALLAL || e is SZEMELY || e is JOGVISZONY || e is SZAMFEJT));
        }

        /// <summary>A személy, jogviszonyai és számfejtései újraolvasása.</summary>
        public static void AlaptablakSzamfejtesekFrissitese(SZEMELY szemely)
        {
            Ujratolt(szemely);
            Ujratolt(szemely.JOGVISZONY);
            Ujratolt(AktualisSzamfejtesekSzemely(szemely.SZEMELYAZ, 1, 12));
        }

        public static void JogviszonyokFrissitese()
        {
            Ujratolt(Jogviszonyok());
        }

        /// <summary>Az aktuális vállalat személyei; csakErvenyes: akiknek az aktuális hónapban van érvényes jogviszonya.</summary>
        public static IQueryable<SZEMELY> Szemelyek(bool csakErvenyes)
        {
            string v = Globalis.AktualisVAzon;
            var q = PellaLorBer.SZEMELY.Where(s => s.VAzon == v);
            if (!csakErvenyes) return q;
            var jogviszonyok = Jogviszonyok(true);
            return q.Where(s => jogviszonyok.Any(j => j.SZEMELYAZ == s.SZEMELYAZ));
        }

        public static IQueryable<JOGVISZONY> Jogviszonyok(bool csakErvenyes = false, bool csakSzamfejtettek = false)
        {
            return Jogviszonyok(null, csakErvenyes, 0, 0, "", csakSzamfejtettek);
        }

        /// <summary>
        /// A vállalat (vazon; "": az aktuális) tipus szerinti (null: minden) jogviszonyai. csakErvenyes: a tol..ig
        /// hónapokban (0: az aktuális hónap) érvényesek; csakSzamfejtettek: akiknek ezekben a hónapokban van számfejtése.
        /// </summary>
        public static IQueryable<JOGVISZONY> Jogviszonyok(Szamfejtes.Tipus? tipus, bool csakErvenyes = false, short tol = 0, short ig = 0, string vazon = "", bool csakSzamfejtettek = false)
        {
            string v = vazon == "" ? Globalis.AktualisVAzon : vazon;
            if (tol == 0) tol = (short)Globalis.AktualisHonapInt;
            if (ig == 0) ig = tol;
            var q = PellaLorBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == v);
            if (tipus != null)
            {
                var jellegek = Szamfejtes.JellegekTipusbol(tipus);
                q = q.Where(j => jellegek.Contains(j.FoglalkozasJellege));
            }
            if (csakErvenyes)
            {
                DateTime kezdet = new DateTime(Globalis.SzamfejtesiEvInt, tol, 1), veg = new DateTime(Globalis.SzamfejtesiEvInt, ig, 1).AddMonths(1).AddDays(-1);
                q = q.Where(j => (j.BELEPES == null || j.BELEPES <= veg) && (j.KILEPES == null || j.KILEPES >= kezdet));
            }
            if (csakSzamfejtettek) q = q.Where(j => j.SZAMFEJT.Any(sz => sz.AKTUALIS && sz.IDOSZAK >= tol && sz.IDOSZAK <= ig));
            return q;
        }

        /// <summary>
        /// A vállalat (vazon; "": az aktuális) AKTUALIS számfejtései a tol..ig hónapokban, tipus szerint (null: minden).
        /// hokozi: a hóközi (bérelőleg) számfejtések, különben a többiek; csakOnell: csak az önellenőrzöttek.
        /// </summary>
        public static IQueryable<SZAMFEJT> Szamfejtesek(Szamfejtes.Tipus? tipus, short tol, short ig, bool hokozi, string vazon, bool csakOnell)
        {
            string v = vazon == "" ? Globalis.AktualisVAzon : vazon;
            var q = PellaLorBer.SZAMFEJT.Where(sz => sz.GyorsVAzon == v && sz.AKTUALIS && sz.IDOSZAK >= tol && sz.IDOSZAK <= ig && sz.HOKOZI == hokozi);
            if (tipus != null)
            {
                var jellegek = Szamfejtes.JellegekTipusbol(tipus);
                q = q.Where(sz => jellegek.Contains(sz.FOGJEL));
            }
            return csakOnell ? q.Where(sz => sz.ONELL) : q;
        }

        public static IEnumerable<SZAMFEJT> Szamfejtesek(int tol, int ig)
        {
            return AktualisSzamfejtesek((short)tol, (short)ig);
        }

        public static IQueryable<SZAMFEJT> AktualisSzamfejtesek(short tol = 1, short ig = 12, bool hokozi = false, bool csakOnell = false)
        {
            return Szamfejtesek(null, tol, ig, hokozi, "", csakOnell);
        }

        public static IQueryable<SZAMFEJT> AktualisSzamfejtesek(Szamfejtes.Tipus tipus, short tol, short ig)
        {
            return Szamfejtesek(tipus, tol, ig, false, "", false);
        }

        public static IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(int jogazon, short tol = 1, short ig = 12, bool hokozi = false)
        {
            return AktualisSzamfejtesek(tol, ig, hokozi).Where(sz => sz.JOGAZON == jogazon);
        }

        public static IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(int szemelyaz, short tol, short ig)
        {
            return AktualisSzamfejtesek(tol, ig).Where(sz => sz.JOGVISZONY.SZEMELYAZ == szemelyaz);
        }

        public static IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemelyek(List<SZEMELY> szemelyek)
        {
            var azonositok = szemelyek.Select(s => s.SZEMELYAZ).ToList();
            return AktualisSzamfejtesek().Where(sz => azonositok.Contains(sz.JOGVISZONY.SZEMELYAZ));
        }

        /// <summary>A sorok másolatait a kulcsNev oszlopban ujKulcs értékkel új sorként a kontextushoz adja.</summary>
        public static void SorokKlonozasa<T>(IQueryable<T> sorok, string ujKulcs, string kulcsNev) where T : EntityObject
        {
            var oszlop = typeof(T).GetProperty(kulcsNev);
            var halmaz = PellaLorBer.CreateObjectSet<T>();
            foreach (T sor in sorok.ToList())
            {
                var uj = (T)EntityKapcsolat.Masol(sor);
                oszlop.SetValue(uj, ujKulcs, null);
                halmaz.AddObject(uj);
            }
        }
    }
}
