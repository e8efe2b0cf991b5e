/*
 * Copies shared master data from the previous year's database (elozoEviDB) into the current one
 * (Adatbazis.DB.PellaLorBer), and lists any problems in an on-form message grid. When the form
 * appears, the selection grid is loaded only for an admin whose previous-year database connects
 * and has the expected version. Otherwise OK is disabled. KozosTorzsadatokAtvetele runs in a
 * single transaction: it can first clear the current shared tables, then copies each kind of row,
 * with SorMasolasa and HozzaadTorzsBejegyzes doing the per-row work. Non-fatal issues are added to
 * HibaGridView through Uzenet, and HibaListaButton_Click prints that list as a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel.Security;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using ClassExtensions;

namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        #region Load + felepites

        private void AdatokAtveteleElozoEvForm_MegjelentEvent()
        {
            // Non-admin users can open the form but cannot start the transfer, and nothing is
            // loaded for them.
            if (!Globalis.Felhasznalo.Admin())
            {
                OKButton.Enabled = false;
                return;
            }
            // The version check and grid load happen only when the connection setup returns true.
            if (AdatbaziskapcsolatFelepeteseEsANYKHelye())
            {
                // Only the first VERZIO row is checked. Any Verzio1 value other than 5 blocks the
                // transfer.
                if (elozoEviDB.VERZIO.First().Verzio1 != 5)
                {
                    MsgBox.Hiba("Az előző évi program verziója nem az aktuális legfrissebb verzió. Csak a legfrissebb verzióból lehetséges átvenni adatokat, frissítse az előző évi programot!", "Hiba!");
                    OKButton.Enabled = false;
                }
                else
                    GridBetoltese();
            }
        }

        /// <summary>
        /// Kiválasztja az összes sort ahol tud, vagy törli a kijelöléseket az eseménynek köszönhetően
        /// </summary>
        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing CurrentCell ends any edit in progress before the values are changed
            // programmatically, and the saved cell is restored at the end.
            var savecurrentCell = GridView.CurrentCell;
            GridView.CurrentCell = null;
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                // Each editable checkbox is inverted rather than set, so a mixed selection flips.
                // For example, rows checked/unchecked become unchecked/checked. Read-only rows
                // keep their value.
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        row.Cells["KIVALASZT"].Value = !(bool)row.Cells["KIVALASZT"].FormattedValue;
                    }
                }
            }
            GridView.CurrentCell = savecurrentCell;
        }

        #endregion

        #region Átvevő programok
        /// <summary>
        /// Returns true only after every change is saved and the transaction is committed. Any
        /// failure rolls back, resets the context and returns false. Both phases share one
        /// transaction, so a successful delete stays uncommitted until the copy phase also
        /// succeeds.
        /// </summary>
        private bool KozosTorzsadatokAtvetele()
        {
            // The transaction is opened directly on the context's connection, so both the delete
            // save and the copy save take part in it.
            using (var tran = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try
                {
                    // The delete phase runs only when the user ticks TorzsadatokTolreseChBox.
                    // Otherwise the copy phase merges into the existing data.
                    if (TorzsadatokTolreseChBox.Checked)
                    {
                        Program.foForm.InfoSav = "Közös törzsadatok törlése...";
                        foreach (Biztosito item in Adatbazis.DB.PellaLorBer.Biztosito.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (EGYEBJUT item in Adatbazis.DB.PellaLorBer.EGYEBJUT.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (Levonas item in Adatbazis.DB.PellaLorBer.Levonas.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (NemRend item in Adatbazis.DB.PellaLorBer.NemRend.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (POTLEK item in Adatbazis.DB.PellaLorBer.POTLEK.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (TBELLATAS item in Adatbazis.DB.PellaLorBer.TBELLATAS.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        // ParamRiportMezo rows are deleted before their parent ParamRiport rows.
                        foreach (ParamRiportMezo item in Adatbazis.DB.PellaLorBer.ParamRiportMezo.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        foreach (ParamRiport item in Adatbazis.DB.PellaLorBer.ParamRiport.ToList())
                        {
                            Adatbazis.DB.PellaLorBer.DeleteObject(item);
                        }
                        // Saves the deletions within the open transaction, so a reference from
                        // existing records makes this call throw and leads to the catch below.
                        Adatbazis.DB.SaveDB(false, true, false);
                    }
                }
                catch (Exception ex)
                {
                    // On a failed delete, the method returns before anything is copied. The
                    // message goes to the on-form list instead of a message box.
                    tran.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    Ber.AdatokAtveteleElozoEvForm.log.Error(ex);
                    Uzenet("A közös törzsadatok törlése nem sikeres! A közös törzsadatok csak akkor törölhetők ha sem jogviszony vagy számfejtés nem hivatkozik rájuk!", false);
                    Cursor = Cursors.Default;
                    return false;
                }
                finally
                {
                    // This finally also runs after a successful delete phase, clearing the status
                    // text before the copy phase sets its own.
                    Program.foForm.InfoSav = "";
                    Cursor = Cursors.Default;
                }
                try
                {
                    Program.foForm.InfoSav = "Közös törzsadatok másolása...";

                    foreach (var elem in elozoEviDB.POTLEK)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Berpotlek);
                    }

                    // Only transfers of type EgyediE are copied, and a row is skipped when a
                    // current row matches all six compared fields.
                    foreach (var elem in elozoEviDB.Atutalas.Where(a => a.Tipus == Allando.BankszamlaTipus.EgyediE))
                    {
                        if (Adatbazis.DB.PellaLorBer.Atutalas.FirstOrDefault(a => a.AdonemKod == elem.AdonemKod && a.AdonemMegnevezes == elem.AdonemMegnevezes &&
                                    a.AdonemRovidNev == elem.AdonemRovidNev && a.Bizsonylatszam == elem.Bizsonylatszam && a.Kozlemeny == elem.Kozlemeny && a.Szamlaszam == elem.Szamlaszam) == null)
                            SorMasolasa(elem, Type.GetType("Ber.Atutalas"), true);
                    }

                    foreach (var elem in elozoEviDB.Levonas)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Levonas);
                    }
                    foreach (var elem in elozoEviDB.NemRend)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.NemRendszeresJovedelem);
                    }
                    foreach (var elem in elozoEviDB.TBELLATAS)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.TBellatas);
                    }
                    foreach (var elem in elozoEviDB.Biztosito)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.Biztosito);
                    }
                    foreach (var elem in elozoEviDB.EGYEBJUT)
                    {
                        HozzaadTorzsBejegyzes(elem, Allando.TorzsTipus.EgyebJuttatas);
                    }
                    // Users are always fully replaced, whether or not the delete checkbox is
                    // ticked. Every current Felhasznalo row is deleted and each previous-year row
                    // is copied in.
                    foreach (var item in Adatbazis.DB.PellaLorBer.Felhasznalo.ToList())
                    {
                        Adatbazis.DB.PellaLorBer.DeleteObject(item);
                    }
                    foreach (var elem in elozoEviDB.Felhasznalo)
                    {
                        SorMasolasa(elem, Type.GetType("Ber.Felhasznalo"), true);
                    }
                    foreach (var elem in elozoEviDB.EgyediListak)
                    {
                        // Custom lists are matched by FileNev. An existing name keeps the current
                        // row, and the previous-year one is ignored.
                        if (Adatbazis.DB.PellaLorBer.EgyediListak.FirstOrDefault(r => r.FileNev == elem.FileNev) == null)
                        {
                            var e = new EgyediListak();
                            e.CopyDifferentType(elem);
                            Adatbazis.DB.PellaLorBer.AddToEgyediListak(e);
                        }
                    }

                    foreach (var elem in elozoEviDB.ParamRiport)
                    {
                        // Reports are matched by Nev. An existing report is left untouched,
                        // including its fields.
                        if (Adatbazis.DB.PellaLorBer.ParamRiport.FirstOrDefault(r => r.Nev == elem.Nev) == null)
                        {
                            var e = new ParamRiport();
                            e.CopyDifferentType(elem);
                            Adatbazis.DB.PellaLorBer.AddToParamRiport(e);
                            foreach (var alElem in elem.ParamRiportMezo)
                            {
                                // A field is copied only if its field type identifier still exists
                                // in the current ParamRiportMezoTipus table. Other fields are
                                // dropped with a non-critical message, while the report itself is
                                // still added.
                                if (Adatbazis.DB.PellaLorBer.ParamRiportMezoTipus.FirstOrDefault(ma => ma.Azonosito == alElem.MezoTipusAzonosito) != null)
                                {
                                    var eAlElem = new ParamRiportMezo();
                                    eAlElem.CopyDifferentType(alElem);
                                    e.ParamRiportMezo.Add(eAlElem);
                                }
                                else
                                {
                                    Uzenet("A(z) " + elem.Nev + " nevű riport nem minden mezője vehető át, mert " + alElem.NevRiporton + " nevű mezőt nem lehet már használni.", false);
                                }
                            }
                        }
                    }
                    // The save and the commit happen only once every copy loop has finished, so a
                    // partial copy is never committed.
                    Adatbazis.DB.SaveDB(false, false, false);
                    tran.Commit();
                    return true;
                }
                catch (Exception E)
                {
                    // The context is reset after the rollback, so entities added or deleted in
                    // memory do not linger in the shared context.
                    tran.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    Ber.AdatokAtveteleElozoEvForm.log.Error(E);
                    MsgBox.Hiba("Hiba az átvételi folyamat alatt! Az átvétel nem sikeres!", "Hiba!");
                    return false;
                }
                finally
                {
                    Program.foForm.InfoSav = "";
                    Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region Hibalista

        /// <summary>
        /// Appends a line to HibaGridView, colours it red when kritikus is true, and scrolls so the
        /// new line is the first one shown. DoEvents lets the grid repaint while a long transfer is
        /// still running.
        /// </summary>
        private void Uzenet(string uzenet, bool kritikus = false)
        {
            int index = HibaGridView.Rows.Add(uzenet);
            if (kritikus)
                HibaGridView.Rows[index].DefaultCellStyle.BackColor = Color.Red;
            HibaGridView.FirstDisplayedCell = HibaGridView.Rows[index].Cells[0];
            Application.DoEvents();
        }

        private void HibaListaButton_Click(object sender, EventArgs e)
        {
            var hibaLista = new List<object>();
            // The report is built from the formatted text of the UZENET column of every row, in
            // grid order.
            foreach (DataGridViewRow row in HibaGridView.Rows)
            {
                hibaLista.Add(new w<string>(row.Cells["UZENET"].FormattedValue.ToString()));
            }
            var f = new ReportForm(new RiportEgyszeru("DataSet", "EsemenyRiport.rdlc", hibaLista.AsQueryable()), null);
            // The form stays disabled until VarAmigKeszenlesz returns, and then it is re-enabled
            // and focused.
            Enabled = false;
            OsForm.PopupFormBeallitas(f, OsForm.MegjelenitesiMod.Lentrol, false, true);
            f.VarAmigKeszenlesz();
            Enabled = true;
            Focus();
        }
        #endregion

        #region Static metodusok

        /// <summary>
        /// Creates an object of sorTipus by reflection and fills it from sor with
        /// CopyDifferentType, after loading the source's children. When Hozzzad is true, the new
        /// object is added to the entity set whose name matches the source row's entity set.
        /// Callers pass names like "Ber.Atutalas" to Type.GetType, which resolves an unqualified
        /// name only from the calling assembly or mscorlib. An unresolved name gives null, and
        /// Activator.CreateInstance then throws.
        /// </summary>
        private object SorMasolasa(EntityObject sor, Type sorTipus, bool Hozzzad = false)
        {
            Clonehelper.LoadAllChild(sor);
            var mentettSor = Activator.CreateInstance(sorTipus);
            ((EntityObject)mentettSor).CopyDifferentType(sor);
            if (Hozzzad) Adatbazis.DB.PellaLorBer.AddObject(sor.EntityKey.EntitySetName, mentettSor);
            return mentettSor;
        }
        #endregion
    }
}
