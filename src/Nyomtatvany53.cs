/*
 * Builds a single 1353 form for one person and then saves the database. The constructor stores the
 * person and that person's company. Letrehoz runs LetrehozSzemelyes, which creates the form and
 * fills its header from those stored fields. It then passes the form to the inherited
 * NyomtatvanybaFeltolt, and Letrehoz returns the number of collected error messages.
 */
namespace Ber
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xml.Serialization;

    internal class Nyomtatvany53 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set from the person's VALLAL in the constructor; the header reads the taxpayer name and
        /// tax number from it.
        /// </summary>
        private VALLAL vallalat;
        private SZEMELY szemely;


        // Nyomtatvány kitöltés kezdete

        public Nyomtatvany53(SZEMELY Szemely)
        {
            this.szemely = Szemely;
            vallalat = szemely.VALLAL;

            // Each instance starts with its own empty form container and list, which
            // LetrehozSzemelyes appends to.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        // 1353.számú nyomtatvány feltöltése

        private void FejlecKitoltes(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1353"; // XSD szerint Adóbevallási kódok

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = szemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv;

            // The message is added only when KellHiba is true; the only caller here passes false,
            // so this check adds nothing in this flow.
            if ((ny.nyomtatvanyinformacio.adozo.nev == ""
                 && ny.nyomtatvanyinformacio.adozo.adoszam == ""
                 && ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        // Új adófajták Ber19

        public override int Letrehoz()
        {
            LetrehozSzemelyes(szemely);
            // Saving happens after the form is filled. The return value is the number of messages
            // in hibaLista, so 0 means none were recorded.
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count;
        }

        public int LetrehozSzemelyes(SZEMELY szemely)
        {

            nyomtatvany sz = new nyomtatvany();
            nyomtatvanyLista.Add(sz);

            FejlecKitoltes(sz, false);
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("1353", this);
            szem.JogviszonySorszam = 1;
            NyomtatvanybaFeltolt(ref sz, ref szem, szemely, false);
            return hibaLista.Count;
        }
    }
}
