/*
 * Wraps one SZAMFEJT record and derives from it the period bounds, day calendars and day counts
 * that subclasses use in their own computation through the abstract members. Queries for earlier
 * records of the same employment, of the same person, and for SZEJUT rows are built lazily and
 * cached in fields; only the SZEJUT one can be reset. Day calendars hold one string code per day
 * at index day minus one. NaptarFrissit refills the paid or unpaid calendar from the record's
 * SZTAVOL rows, and the counting methods read those calendars together with NaptipusNaptar.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        public bool? ReszletezettLevonasokFixen;

        /// <summary>
        /// Set only by the constructor and read everywhere through szDB, so every query and
        /// calendar here follows this one record.
        /// </summary>
        private SZAMFEJT _szamfejtesDB;

        /// <summary>
        /// Null means not built yet; once built it is kept, so later changes to szDB's JOGAZON or
        /// IDOSZAK do not reach it.
        /// </summary>
        protected IQueryable<SZAMFEJT> _elozoSzamfejtesek = null;

        protected IQueryable<SZAMFEJT> _elozoSzamfejtesekSzemely = null;

        protected IQueryable<SZEJUT> _elozoEsEhaviEgyebJuttatasok = null;

        public SZAMFEJT szDB
        {
            get { return _szamfejtesDB; }
        }

        /// <summary>
        /// The month always comes from the record's IDOSZAK, not from the constructor's Honap
        /// argument.
        /// </summary>
        protected short honap { get { return szDB.IDOSZAK; } }

        protected IQueryable<SZAMFEJT> elozoSzamfejtesek
        {
            get
            {
                // Matches records with the same JOGAZON that are AKTUALIS and not HOKOZI, excludes
                // this record by SZAMFAZON and keeps strictly earlier periods; the query runs
                // again on each enumeration.
                if (_elozoSzamfejtesek == null)
                    _elozoSzamfejtesek = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(k => k.JOGAZON == szDB.JOGAZON && k.AKTUALIS == true && k.HOKOZI == false && k.SZAMFAZON != szDB.SZAMFAZON && k.IDOSZAK < this.honap);
                return _elozoSzamfejtesek;
            }
        }
        protected IQueryable<SZAMFEJT> elozoSzamfejtesekSzemely
        {
            get
            {
                // Same filter, but matched through JOGVISZONY.SZEMELYAZ, so records from other
                // employments of the same person are included.
                if (_elozoSzamfejtesekSzemely == null)
                    _elozoSzamfejtesekSzemely = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(k => k.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ && k.AKTUALIS == true && k.HOKOZI == false && k.SZAMFAZON != szDB.SZAMFAZON && k.IDOSZAK < this.honap);
                return _elozoSzamfejtesekSzemely;
            }
        }

        public void InitializalelozoEsEhaviEgyebJuttatasok()
        {
            // Clearing the cache makes the next read of elozoSzamfejtesEhaviEgyebJuttatasok build
            // a new query.
            this._elozoEsEhaviEgyebJuttatasok = null;
        }

        protected IQueryable<SZEJUT> elozoEsEhaviEgyebJuttatasok
        {
            get
            {
                // Uses <= so the current month is included, and does not exclude this record;
                // SZEJUT rows of all matching records are flattened into one sequence.
                if (_elozoEsEhaviEgyebJuttatasok == null)
                    _elozoEsEhaviEgyebJuttatasok = Adatbazis.DB.PellaLorBer.SZAMFEJT.Where(k => k.JOGAZON == this.szDB.JOGAZON && k.AKTUALIS == true && k.HOKOZI == false && k.IDOSZAK <= honap).SelectMany(sz => sz.SZEJUT);
                return this._elozoEsEhaviEgyebJuttatasok;
            }
        }

        public DateTime SzamfejtesKezdet
        {
            get { return szamfejtesKezdet; }
            // Writes both the field and the record so the two never differ.
            set
            {
                this.szamfejtesKezdet = value;
                this.szDB.SzamfejtesKezdet = value;
            }
        }

        public DateTime SzamfejtesVeg
        {
            get { return szamfejtesVeg; }
            set
            {
                this.szamfejtesVeg = value;
                this.szDB.SzamfejtesVeg = value;
            }
        }

        protected DateTime szamfejtesKezdet;
        protected DateTime szamfejtesVeg;
        protected SzamfejtesNaptar[] _Naptarak;
        /// <summary>
        /// Each calendar is created with 31 day slots.
        /// </summary>
        protected SzamfejtesNaptar NaptipusNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.Naptar, 31);
        protected SzamfejtesNaptar NemFizetettTavolletNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.NemFizetettTavollet, 31);
        protected SzamfejtesNaptar FizetettTavolletNaptar = new SzamfejtesNaptar(SzamfejtesNaptar.FizetettTavollet, 31);

        public SzamfejtesNaptar[] Naptarak
        {
            get { return _Naptarak; }
        }

        public decimal? KifizetendoLevonasElott { get; protected set; }

        public Szamfejtes(SZAMFEJT Szamfejtes, short Honap)
        {
            this._szamfejtesDB = Szamfejtes;
        }

        public abstract decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap);

        protected abstract void UjSzamfejtesAdatokMasolasa();

        /// <summary>
        /// Clears the named calendar to empty strings and then fills it from SZTAVOL rows;
        /// kivetelID skips one row by ID, and any other name leaves both calendars untouched.
        /// </summary>
        public void NaptarFrissit(string nev, int kivetelID = -1)
        {
            if (nev == SzamfejtesNaptar.FizetettTavollet)
                for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
                    FizetettTavolletNaptar.Napok[i] = "";
            else if (nev == SzamfejtesNaptar.NemFizetettTavollet)
                for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
                    NemFizetettTavolletNaptar.Napok[i] = "";

            // Rows with TOL or IG outside 1..MaxNapok or without TAVOK.RNEV are skipped; a null
            // TOL or IG passes the range check and is read as 1. Example: TOL 3, IG 5 writes RNEV
            // into slots 2, 3 and 4.
            if (nev == SzamfejtesNaptar.FizetettTavollet)
                foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => t.FIZETETT == true && t.TOL != 0))
                {
                    if (t.ID != kivetelID)
                        if (!(t.TOL < 1 || t.TOL > FizetettTavolletNaptar.MaxNapok || t.IG < 1 || t.IG > FizetettTavolletNaptar.MaxNapok))
                            if (t.TAVOK != null && t.TAVOK.RNEV != null)
                                for (int i = (t.TOL ?? 1); i <= (t.IG ?? 1); i++)
                                    FizetettTavolletNaptar.Napok[i - 1] = t.TAVOK.RNEV;
                }
            else if (nev == SzamfejtesNaptar.NemFizetettTavollet)
                foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => t.FIZETETT == false))
                {
                    if (t.ID != kivetelID)
                        if (!(t.TOL < 1 || t.TOL > NemFizetettTavolletNaptar.MaxNapok || t.IG < 1 || t.IG > NemFizetettTavolletNaptar.MaxNapok))
                            if (t.TAVOK != null && t.TAVOK.RNEV != null)
                                for (int i = (t.TOL ?? 1); i <= (t.IG ?? 1); i++)
                                    NemFizetettTavolletNaptar.Napok[i - 1] = t.TAVOK.RNEV;
                }
        }

        /// <summary>
        /// Returns true when no calendar in _Naptarak has a blocking code on any day from tol to
        /// ig. Empty, "M", "P" and "S" never block, nor does "U" in the Naptar calendar; with
        /// NemFizetettTavolletHiv every non-"0" code there is also allowed. A day outside 1..31
        /// gives false, and tol greater than ig gives true.
        /// </summary>
        public bool UtkozoIdoszak(int tol, int ig, string kod, bool NemFizetettTavolletHiv)
        {
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31) return false;
            for (int i = tol; i <= ig; i++)
            {
                foreach (SzamfejtesNaptar snm in this._Naptarak)
                {
                    if (snm.Napok[i - 1] != "M" && snm.Napok[i - 1] != "P" && snm.Napok[i - 1] != "S" && snm.Napok[i - 1] != "")
                    {
                        if (NemFizetettTavolletHiv && snm.NaptarNev == SzamfejtesNaptar.Naptar && snm.Napok[i - 1] != "0")
                        {

                        }
                        else
                            if (snm.NaptarNev == SzamfejtesNaptar.Naptar && snm.Napok[i - 1] == "U" )
                            {

                            }
                            else
                                return false;
                    }
                }
            }
            return true;
        }

        protected void SzamfejtesKezdetEsVegMeghatarozasa()
        {
            // The start is the later of Belepes and the first day of the month, so an entry on the
            // 10th starts the period on the 10th.
            if (szDB.Belepes > new DateTime(Globalis.SzamfejtesiEvInt, honap, 1))
                SzamfejtesKezdet = szDB.Belepes;
            else
                SzamfejtesKezdet = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
            // The end is Kilepes when it falls on or before the month's last day, otherwise the
            // last day, e.g. the 30th in a 30-day month.
            if (szDB.Kilepes != null && szDB.Kilepes <= new DateTime(Globalis.SzamfejtesiEvInt, honap, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap)))
            {
                SzamfejtesVeg = (DateTime)szDB.Kilepes;
            }
            else
                SzamfejtesVeg = new DateTime(Globalis.SzamfejtesiEvInt, honap, DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));
        }

        public abstract bool Szamol();

        protected abstract decimal OsszesBer();

        /// <summary>
        /// Counts days from tol to ig whose NaptipusNaptar code is "M", plus "U" unless
        /// UnnepnapNemKell is set. Example: codes M,M,U,M,M give 5, or 4 with the flag. Both bounds
        /// 0 give 0, and any other bound outside 1..31 gives -1.
        /// </summary>
        public int MunkaEsUnnepnapokSzamaTavollethez(int tol, int ig, int tavolletAzon = 0, bool UnnepnapNemKell=false)
        {
            int Ret = 0;
            if (tol == 0 && ig == 0) return 0;
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31) return -1;
            for (int i = tol; i <= ig; i++)
            {
                // For tavolletAzon 20 with zero OraBer, only "M" counts regardless of
                // UnnepnapNemKell.
                if(tavolletAzon == 20 && this.szDB.OraBer == 0)
                {
                    if (NaptipusNaptar.Napok[i - 1] == "M")
                        Ret++;
                    continue;
                }

                if (UnnepnapNemKell)
                {
                    if (NaptipusNaptar.Napok[i - 1] == "M")
                        Ret++;
                }
                else
                    if (NaptipusNaptar.Napok[i - 1] == "M" || NaptipusNaptar.Napok[i - 1] == "U")
                        Ret++;
            }
            return Ret;
        }

        /// <summary>
        /// Same bounds rules as above, counting only "M" days.
        /// </summary>
        public int MunkanapokSzamaSzemelyesNaptarbol(int tol, int ig)
        {
            int Ret = 0;

            if (tol == 0 && ig == 0) return 0;
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31) return -1;
            for (int i = tol; i <= ig; i++)
            {
                if (NaptipusNaptar.Napok[i - 1] == "M")
                    Ret++;
            }
            return Ret;
        }

        public int NapokSzamaNemFizetettTavollethez(int tol, int ig)//naptár
        {
            try
            {
                // Counts calendar days inclusively, so tol 3 and ig 10 give 8; a day that does not
                // exist in the month makes DateTime throw, which is logged and returns 0, and ig
                // below tol gives zero or less.
                TimeSpan diff = new DateTime(Globalis.SzamfejtesiEvInt, honap, ig) - new DateTime(Globalis.SzamfejtesiEvInt, honap, tol);
                return (int)diff.TotalDays + 1;
            }
            catch (Exception e)
            {
                log.Error(e);
                return 0;
            }
        }

        protected int NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban()
        {
            // A missing NAPTAR row for the month stops the computation with an exception.
            NAPTAR n_temp = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (n_temp == null) throw new Exception("Nincs céges naptár!");

            NaptarForm.NaptarStringbe(n_temp);
            int res = 0;
            // No kivetelID is passed, so every unpaid SZTAVOL row is marked before counting days
            // that are also "M" in NaptipusNaptar.
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
                if (NemFizetettTavolletNaptar.Napok[i] != "" && NaptipusNaptar.Napok[i] == "M")
                    res++;
            return res;
        }

        protected int NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban()
        {
            NAPTAR n_temp = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (n_temp == null) throw new Exception("Nincs céges naptár!");

            // Here each day's code is read from the month's NAPTAR row rendered as a string, not
            // from NaptipusNaptar, so that string needs at least MaxNapok characters or indexing
            // throws.
            string tmpNaptarString = NaptarForm.NaptarStringbe(n_temp);
            int res = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
                if (NemFizetettTavolletNaptar.Napok[i] != "")
                    if (tmpNaptarString[i].ToString() == "M")
                        res++;
            return res;
        }

    }
}
