using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ber
{
	public partial class SZAMFEJT { public object Clone() => EntityKapcsolat.Masol(this); }
	public partial class SZTBEL { public object Clone() => EntityKapcsolat.Masol(this); }
	public partial class SZTAVOL { public object Clone() => EntityKapcsolat.Masol(this); }
	public partial class SZBERPOT { public object Clone() => EntityKapcsolat.Masol(this); }
	public partial class SZNEMREND { public object Clone() => EntityKapcsolat.Masol(this); }
	public partial class SZLEVONReszletFizetes { public object Clone() => EntityKapcsolat.Masol(this); }

	public partial class SZEJUT
	{
		public object Clone() => EntityKapcsolat.Masol(this);

		/// <summary>Az ugyanilyen juttatásnál már kifizetett béren kívüli rész (számításkor gyűjtve, nem tárolt).</summary>
		public decimal? GongyolitettBerenKivuliOsszeg { get; set; }
	}

	public partial class JOGVISZONY
	{
		/// <summary>Az adott napon érvényes havibér: az első olyan előzmény, amely legalább eddig a napig élt, különben a mostani.</summary>
		public decimal? HaviberIdopontban(DateTime datum) => Idopontban(datum, h => h.HAVIBER, HAVIBER);

		public decimal? OraberIdopontban(DateTime datum) => Idopontban(datum, h => h.ORABER, ORABER);

		decimal? Idopontban(DateTime datum, Func<EHAVIBER, decimal?> ertek, decimal? mostani)
		{
			var h = EHAVIBER.Where(e => e.MEDDIG >= datum.Date).OrderBy(e => e.MEDDIG).FirstOrDefault();
			return h != null ? ertek(h) : mostani;
		}

		/// <summary>Őstermelő: a magasabb járulékalapot választotta, és a hónap a választás negyedévében vagy utána van.</summary>
		public bool OstermeloMAgasabbAlapotValasztott(short honap) => OSTMAGAS == true && (honap + 2) / 3 >= OstermeloMagasJarNegyedev.GetValueOrDefault(1);
	}

	public partial class SZEMELY
	{
		public string TeljesNev(Segedeszkoz.NevTipus tipus = Segedeszkoz.NevTipus.Mostani) => Segedeszkoz.TeljesNev(this, tipus);

		public string TeljesCim() => Segedeszkoz.TeljesCim(this);

		/// <summary>Az első oszlop neve, amelyben a két személy eltér (a kihagyottakon kívül); egyezésnél "".</summary>
		public string Compare(SZEMELY masik, List<string> kihagyott) => EntityKapcsolat.ElsoEltero(this, masik, kihagyott);
	}

	public partial class VALLAL { public string TeljesCim() => Segedeszkoz.TeljesCim(this); }

	public partial class ELTARTOTT
	{
		/// <summary>Az eltartott kódja a jogviszonyban az adott hónapra; ha nincs rá sor, nem számít.</summary>
		public string ELTKODHonap(int honap, int jogazon) =>
			JOGEltartott.Where(j => j.Honap == honap && j.JOGAZON == jogazon).Select(j => j.Tipus).FirstOrDefault() ?? Allando.EltartottTipus.NemSzamit0;
	}

	public partial class KozosParameter
	{
		/// <summary>A közös (gépek közötti) paraméter értéke; ha nincs ilyen, null, kötelezőnél kivétel.</summary>
		public static string Lekerdez(string nev, bool kotelezo)
		{
			var p = Adatbazis.DB.PellaLorBer.KozosParameter.FirstOrDefault(k => k.Nev == nev);
			if (p == null && kotelezo) throw new KeyNotFoundException(nev);
			return p?.Ertek;
		}

		public static DateTime? LekerdezDatum(string nev)
		{
			DateTime d;
			return DateTime.TryParse(Lekerdez(nev, false), CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
		}
	}

	public partial class JOGLevonasReszlet
	{
		IEnumerable<SZLEVONReszletFizetes> Fizetesek => SZLEVONReszletFizetes.Where(f => f.SZLEVON != null && f.SZLEVON.SZAMFEJT != null && f.SZLEVON.SZAMFEJT.AKTUALIS);

		/// <summary>Az adott hónap érvényes számfejtéseiben erre a tételre levont összeg.</summary>
		public decimal KifizetettOsszeg(int honap) => Fizetesek.Where(f => f.SZLEVON.SZAMFEJT.IDOSZAK == honap).Sum(f => f.Osszeg);

		/// <summary>Az adott hónapban e tétel után levont behajtási jutalék.</summary>
		public decimal Jutalek(int honap) => Fizetesek.Where(f => f.SZLEVON.SZAMFEJT.IDOSZAK == honap).Sum(f => f.Jutalek);

		/// <summary>A tételből még levonandó: összes levonandó, mínusz az előző években és idén már levont rész.</summary>
		public decimal OsszesHatralek => OsszesLevonandoOsszeg - (ElozoEvekKifizetettOsszeg ?? 0) - Fizetesek.Sum(f => f.Osszeg);
	}

	public partial class SZLEVON
	{
		public object Clone() => EntityKapcsolat.Masol(this);

		/// <summary>
		/// A ténylegesen levont összeg szétosztása a letiltás tételei között sorszám szerint: minden tétel a
		/// hátralékáig kap. Ha a levonáshoz behajtási jutalék tartozik, a jutalékalap tételekre jutó részből a
		/// jutalék aránya (összes jutalék / összes levonandó) a jutalék, a többi a tételé.
		/// </summary>
		public void SzetosztasSzamitas()
		{
			foreach (var f in SZLEVONReszletFizetes.ToList()) Adatbazis.DB.PellaLorBer.DeleteObject(f);
			if (JOGLEVON == null) return;
			decimal maradek = TENYLEV ?? 0;
			decimal arany = (OsszesenLevonando ?? 0) > 0 ? (OsszesFizetnedoJutalek ?? 0) / OsszesenLevonando.Value : 0;
			foreach (var t in JOGLEVON.JOGLevonasReszlet.OrderBy(t => t.Sorszam))
			{
				if (maradek <= 0) break;
				decimal jutalek = 0, osszeg = Math.Min(maradek, Math.Max(t.OsszesHatralek, 0));
				if (t.BehajtasiJutalekAlapja && arany > 0)
				{
					osszeg = Math.Min(osszeg, Math.Round(maradek / (1 + arany), 0));
					jutalek = Math.Round(osszeg * arany, 0);
				}
				if (osszeg + jutalek <= 0) continue;
				SZLEVONReszletFizetes.Add(new SZLEVONReszletFizetes { JOGLevonasReszlet = t, Osszeg = osszeg, Jutalek = jutalek });
				maradek -= osszeg + jutalek;
			}
		}
	}
}
